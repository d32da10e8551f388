/*
 * Shows or hides the soft input panel through SipShowIM in coredll.dll, but only when the SIP
 * configuration value is auto; the settings are read once, in the static constructor.
 */
using System;
using System.Runtime.InteropServices;
using GeneXus.Configuration;

namespace com.elderen.ui
{
	public class SIP
	{
		const uint SIPF_ON  = 0x00000001;
		const uint SIPF_OFF = 0x00000000;

		static bool SIP_AUTO;
		public static bool SIP_FIX;

		static SIP()
		{
			string tmp;
			Config.GetValueOf("SIP", out tmp);
			// SIP is compared to auto without regard to case; SIP_FIX becomes true only when its
			// key is found and equals yes, also without regard to case.
			if (tmp.ToLower() == "auto")
				SIP_AUTO = true;
			if (Config.GetValueOf("SIP_FIX", out tmp))
			if (tmp.ToLower() == "yes")
				SIP_FIX= true;
		}

		[DllImport("coredll.dll", EntryPoint = "SipShowIM")]
		private static extern void SipShowIM(uint dwFlag);

		public static void Show()
		{
			if (SIP_AUTO)
			{
				SipShowIM(SIPF_ON);
			}
		}

		public static void Hide()
		{
			if (SIP_AUTO)
			{
				SipShowIM(SIPF_OFF);
			}
		}
	}
}
