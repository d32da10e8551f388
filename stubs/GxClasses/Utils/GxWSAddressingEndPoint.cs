// Stand-in for GeneXus.Utils.GxWSAddressingEndPoint of GxClasses.dll, the runtime library of the
// generated programs: an endpoint named in a WS-Addressing header (FaultTo, From, ReplyTo).
namespace GeneXus.Utils
{
	public class GxWSAddressingEndPoint
	{
		public string Address { get; set; }
	}
}
