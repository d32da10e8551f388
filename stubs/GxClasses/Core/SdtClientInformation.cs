// Stand-in for GeneXus.Core.genexus.client.SdtClientInformation, the client information object of
// the GeneXus module that the generated programs reference (outside code no registry serves): the
// kind of device that sent the request, as the device sends it in its DeviceType header (a number);
// 0 when the request carries none or the program runs without a request; and the device's id,
// read as 057's own client information SDT reads it (GX.ClientInformation.Id).
using GeneXus.Application;

namespace GeneXus.Core.genexus.client
{
	public class SdtClientInformation
	{
		readonly IGxContext context;

		public SdtClientInformation(IGxContext context)
		{
			this.context = context;
		}

		/// <summary>The name of the operating system the program runs on (Windows, Linux, MacOS).</summary>
		public string gxTpr_Osname
		{
			get
			{
				switch (System.Environment.OSVersion.Platform)
				{
					case System.PlatformID.Win32NT:
					case System.PlatformID.Win32Windows:
						return "Windows";
					case System.PlatformID.MacOSX:
						return "MacOS";
					default:
						return System.IO.Directory.Exists("/System/Library") ? "MacOS" : "Linux";
				}
			}
		}

		/// <summary>The id of the device that sent the request (empty without one).</summary>
		public string gxTpr_Id
		{
			get { return GX.ClientInformation.Id; }
		}

		public short gxTpr_Devicetype
		{
			get
			{
				string value = null;
				try
				{
					value = context?.HttpContext?.Request?.Headers["DeviceType"];
				}
				catch (System.Web.HttpException)
				{
					// no request behind the context (a program run from its start)
				}
				short type;
				return short.TryParse(value, out type) ? type : (short)0;
			}
		}
	}
}
