// Stand-in for GX.ClientInformation of GxClasses.dll, the runtime library of the generated
// programs: what the device that calls a service says about itself, in the headers of its
// request (empty outside a request or when the device sends none).
using System.Web;

namespace GX
{
	public class ClientInformation
	{
		private static string Header(string name)
		{
			HttpContext http = HttpContext.Current;
			return http == null ? string.Empty : http.Request.Headers[name] ?? string.Empty;
		}

		public static string Id
		{
			get { return Header("DeviceId"); }
		}

		public static string OSName
		{
			get { return Header("DeviceOSName"); }
		}

		public static string OSVersion
		{
			get { return Header("DeviceOSVersion"); }
		}

		public static string NetworkID
		{
			get { return Header("DeviceNetworkId"); }
		}

		/// <summary>
		/// The device's language: its own header, else the first language the request accepts.
		/// </summary>
		public static string Language
		{
			get
			{
				string language = Header("DeviceLanguage");
				if (language.Length == 0)
					language = Header("Accept-Language").Split(',')[0].Split(';')[0].Trim();
				return language;
			}
		}
	}
}
