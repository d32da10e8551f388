// Stand-in for GeneXus.Utils.GxWSAddressing of GxClasses.dll, the runtime library of the generated
// programs: the WS-Addressing headers a location's client sends (null or empty: not sent).
namespace GeneXus.Utils
{
	public class GxWSAddressing
	{
		public string Action { get; set; }
		public GxWSAddressingEndPoint FaultTo { get; set; }
		public GxWSAddressingEndPoint From { get; set; }
		public string MessageID { get; set; }
		public string RelatesTo { get; set; }
		public GxWSAddressingEndPoint ReplyTo { get; set; }
		public string To { get; set; }
	}
}
