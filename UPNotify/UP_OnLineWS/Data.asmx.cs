/*
 * Exposes one web method that returns a company's SQL database information as XML, through a
 * manager from Services.NewManager.
 */
using System.Web.Services;
using System.Xml;

namespace UP_OnLineWS
{
	/// <summary>
	/// Web methods on the companies' databases.
	/// </summary>
	[WebService(Namespace = "urn:UP_OnLineWS/")]
	public class Data : WebService
	{
		[WebMethod]
		public XmlDocument GetSQLDatabase(string Company)
		{
			XmlDocument xmlResponse;
			// NewManager sets xmlResponse through its out parameter first, then GetSQLDatabase
			// gets that same document by ref.
			Services.NewManager(out xmlResponse, false).GetSQLDatabase(ref xmlResponse, Company);
			return xmlResponse;
		}
	}
}
