// Stand-in for GeneXus.Utils.GxLocation of GxClasses.dll, the runtime library of the generated
// programs: where a web service named in the program's settings lives and how its client acts.
namespace GeneXus.Utils
{
	public class GxLocation
	{
		public string Host { get; set; }
		public int Port { get; set; }
		public string BaseURL { get; set; }
		/// <summary>1 for https, 0 for http.</summary>
		public short Secure { get; set; }
		/// <summary>0 or 1: a failed call throws; any other value leaves the error on the context.</summary>
		public short CancelOnError { get; set; }
		public string AuthenticationUser { get; set; }
		public string AuthenticationPassword { get; set; }
		/// <summary>The WS-Addressing headers its client sends; null when it sends none.</summary>
		public GxWSAddressing WSAddressing { get; set; }
	}
}
