/*
 * Holds process-wide static settings for the web IDE proxy: handler names, revision-on-save
 * defaults, a debug flag and values passed through from server configuration. Assigning a new
 * value to DEFINE_IDEWEB swaps the loader on the KBManager singleton and, when it becomes true,
 * hooks assembly resolution. IsSecureServer reads the "secure" app setting once and caches the
 * result.
 */
using System;
using System.Configuration;
using Jalnora.Elderen.WebIdeProxy.Architecture;

namespace Jalnora.Elderen.WebIdeProxy
{
	public class ElderenConfiguration
	{
		public static string KBCatalog;

		public static string ServerFullVersion => global::NormeTra.Common.ServerConfig.FullVersion;

		public static bool ShowLicenseTab => global::NormeTra.Common.GXServicesHelper.ShowLicenseTab;

		public static string EmailReceiver => global::NormeTra.Common.GXServicesHelper.EmailReceiver;

		public static string GetImageHandler = "agetimageservice.aspx";
		public static string OpenDocumentHandler = "javascript:OpenDocument";
		public static string OpenDocumentCommandID = "6743BB0E-2C35-4669-8FFA-3B362A5DF00B";

		public static bool Debug = false;

		private static bool m_defineIdeWeb;
		public static bool DEFINE_IDEWEB
		{
			get { return m_defineIdeWeb; }
			set
			{
				// Only a real change swaps the KB loader, but the user-store flag below is written
				// on every assignment, even an unchanged one.
				if (value != m_defineIdeWeb)
				{
					m_defineIdeWeb = value;
					OnBLModeChanged();
				}
				Jalnora.Common.Properties.PropDefinition.IgnoreStoreValueByUserFlag = value;
			}
		}

		private static bool? m_SecureServer;

		public static bool IsSecureServer
		{
			get
			{
				// The config value is read only on first access; assigning through the setter
				// replaces it for the rest of the process.
				if (!m_SecureServer.HasValue)
				{
					// A missing key means true, but a present value that fails to parse leaves sec
					// false, e.g. "yes" gives false.
					var sec = true;
					if (ConfigurationManager.AppSettings["secure"] != null)
					{
						bool.TryParse(ConfigurationManager.AppSettings["secure"], out sec);
					}
					m_SecureServer = sec;
				}

				return m_SecureServer.Value;
			}

			set { m_SecureServer = value; }
		}

		public static bool CreateRevisionOnSave = true;

		public static string RevisionComment = "Saved by Web";

		private static void OnBLModeChanged()
		{
			if (DEFINE_IDEWEB)
			{
				KBManager.Instance.KBLoader = new IdeWebKBLoader();
				AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
			}
			else
			{
				KBManager.Instance.KBLoader = new DorveLiaKBLoader();
			}
		}

		private static System.Reflection.Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			string asmName = args.Name;
			if (asmName.IndexOf(',') != -1)
			{
				asmName = asmName.Substring(0, asmName.IndexOf(','));
			}
			asmName = asmName + ".dll";


			// Only this one assembly is located, under the web startup path; any other name
			// returns null and falls back to normal resolution failure.
			if (asmName == "Jalnora.Patterns.WorkWithDevices.dll")
			{
				var asmPathDevices = System.IO.Path.Combine(System.IO.Path.Combine(Jalnora.Common.Helpers.IO.PathHelper.WebStartupPath, "BinElderen\\Packages\\Patterns\\WorkWithDevices"), asmName);
				if (System.IO.File.Exists(asmPathDevices))
				{
					return System.Reflection.Assembly.LoadFrom(asmPathDevices);
				}
			}
			return null;
		}

	}
}
