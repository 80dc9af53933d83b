/*
 * COM-visible record of a lock: who holds it, from which source, when it was created, and whether
 * it is foreign.
 */
using System;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api {

	[ComVisible(true)]
	public class LockTicket {

		private readonly int userId;
		
		private readonly string userName;
		
		private readonly string source;
		
		private readonly DateTime creationDatetime;

		/// <summary>
		/// Stored as given; the class does not derive it from userId or from any other field.
		/// </summary>
		private readonly bool foreignLock;
		
		/// <summary>
		/// Every field is readonly and set only here, so a ticket never changes after it is built.
		/// </summary>
		public LockTicket(int userId,string userName,string source,DateTime creationDatetime,bool foreignLock) {
			this.userId=userId;
			this.userName=userName;
			this.source=source;
			this.creationDatetime=creationDatetime;
			this.foreignLock=foreignLock;
		}

		[ComVisible(true)]
		public DateTime GetCreationDatetime() {
			return this.creationDatetime;
		}

		[ComVisible(true)]
		public string GetSource() {
			return this.source;
		}

		[ComVisible(true)]
		public int GetUserId() {
			return this.userId;
		}

		[ComVisible(true)]
		public string GetUserName() {
			return this.userName;
		}

		[ComVisible(true)]
		public bool IsForeignLock() {
			return this.foreignLock;
		}
	}
}
