// Stand-in for GeneXus.Utils.GxSoapContext of GxClasses.dll, the runtime library of the generated
// programs: the SOAP message a service received, kept as its XML once it is ended (the last one
// received; an earlier one is not kept, as a service thread takes one request after another).
using System.Text;

namespace GeneXus.Utils
{
	public class GxSoapContext
	{
		readonly StringBuilder m_current = new StringBuilder();
		string m_message = string.Empty;

		public void AppendXml(string xml)
		{
			m_current.Append(xml);
		}

		/// <summary>Ends the message being written: it is kept in place of the one before and the next one starts empty.</summary>
		public void EndMessage()
		{
			m_message = m_current.ToString();
			m_current.Clear();
		}
	}
}
