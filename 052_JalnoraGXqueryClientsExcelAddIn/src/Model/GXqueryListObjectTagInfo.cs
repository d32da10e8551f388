using System.Collections.Generic;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Model
{
	/// <summary>
	/// What a GXquery list object keeps in its comment (as JSON): the query's name, what the list
	/// object holds and the parameter values it was run with.
	/// </summary>
	public class GXqueryListObjectTagInfo
	{
		private List<KeyValuePair<string, string>> m_Parameters = new List<KeyValuePair<string, string>>();

		public string Name { get; set; }

		public GXqueryListObjectType Type { get; set; }

		public List<KeyValuePair<string, string>> Parameters
		{
			get { return m_Parameters; }
		}
	}
}
