/*
 * COM-visible exception. The int constructor puts the given id at the end of a fixed not-found
 * message.
 */
using System;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api {

	[ComVisible(true)]
	public class DataException : System.Exception {

		public DataException(string msg) : base(msg) {
		}
		
		public DataException(int id) : base("business object not found - id: "+id) {
		}
	}
}
