// Stand-in for GeneXus.Utils.GxHelpers of GxClasses.dll, the runtime library of the generated
// programs: the web service locations and SOAP context that 298's WCF behaviors use.
using System;
using System.ServiceModel;

namespace GeneXus.Utils
{
	public static class GxHelpers
	{
		[ThreadStatic]
		static GxSoapContext t_soapContext;

		/// <summary>The location of that name from the program's settings; null when none is set.</summary>
		public static GxLocation GetLocation(string name)
		{
			return new GxLocationCollection().GetItem(name);
		}

		public static bool UsingWSAddressing(GxLocation location)
		{
			return location != null && location.WSAddressing != null;
		}

		public static EndpointAddress BuildEndpointAddress(GxWSAddressingEndPoint endPoint)
		{
			return new EndpointAddress(endPoint.Address);
		}

		/// <summary>This thread's SOAP context.</summary>
		public static GxSoapContext GetSoapContext()
		{
			return t_soapContext ?? (t_soapContext = new GxSoapContext());
		}
	}
}
