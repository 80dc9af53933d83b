// Stand-in for the braraVio CRM's documents: a document holds a copy of its file's content.
using System.IO;
using braraVio.Interop.DbServer;

namespace braraVio.StandIn
{
	public class CrmDocuments : Documents
	{
		/// <summary>Copies the file's content; the file may be deleted afterwards.</summary>
		public Document CreateDocumentFromTemplate(string bstrFileName) => new CrmDocument(File.ReadAllBytes(bstrFileName));
	}

	/// <summary>Assigned to a document field, its content is stored in that field.</summary>
	public class CrmDocument : Document
	{
		internal CrmDocument(byte[] content)
		{
			Content = content;
		}

		internal byte[] Content { get; }
	}
}
