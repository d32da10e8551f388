// Stand-in for GeneXus.Utils.GxSoapContext of GxClasses.dll, the runtime library of the generated
// programs: the SOAP messages a service received, each kept as its XML once it is ended.
using System.Collections.Generic;
using System.Text;

namespace GeneXus.Utils
{
	public class GxSoapContext
	{
		readonly StringBuilder m_current = new StringBuilder();
		readonly List<string> m_messages = new List<string>();

		public void AppendXml(string xml)
		{
			m_current.Append(xml);
		}

		/// <summary>Ends the message being written: it is kept and the next one starts empty.</summary>
		public void EndMessage()
		{
			m_messages.Add(m_current.ToString());
			m_current.Clear();
		}
	}
}
