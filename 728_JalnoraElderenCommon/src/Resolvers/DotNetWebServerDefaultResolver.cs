/*
 * Chooses the default web server id in priority order. The RUBY_WEB generator gets WEBRICK, a
 * cloud deployment gets IIS, and the NETCORE generator gets KESTREL. After that, an installed IIS
 * gets IIS, and otherwise WebDev.WebServer.EXE in the runtime directory picks WEBDEV over WEBDEV2.
 */
using System.IO;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Microsoft.Win32;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DotNetWebServerDefaultResolver : IDefaultResolver
	{
		private const int RUBY_WEB = 22;
		private const int NETCORE = 41;

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBModel inst = ResolverHelper.GetModel(properties);
			if (inst == null)
			{
				value = null;
				return false;
			}

			BeldeLia beldeLia = inst.GetAs<BeldeLia>();

			bool found=false;
			if (beldeLia.Generator.Generator == RUBY_WEB)
			{
				value = "idWebServer_WEBRICK";
				return true;
			}

			// The cloud check reads DEPLOY_CLOUD from this property bag and runs before any
			// registry lookup.
			if (properties.GetPropertyValue<string>("DEPLOY_CLOUD") == "Yes")
			{
				value = "idWebServer_IIS";
				return true;
			}

			RegistryKey hKLM = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\InetStp");
			if (hKLM != null)
			{
				// IIS counts as installed only when the InetStp key has a MajorVersion value.
				found=hKLM.GetValue("MajorVersion") != null;
			}
			if (beldeLia.Generator.Generator == NETCORE)
			{
				value = "idWebServer_KESTREL";
			}
			else if (found)
			{
				value = "idWebServer_IIS";
			}
			else if (File.Exists(Path.Combine(RuntimeEnvironment.GetRuntimeDirectory(), "WebDev.WebServer.EXE")))
			{
				value = "idWebServer_WEBDEV";
			}
			else
			{
				value = "idWebServer_WEBDEV2";
			}

			return true;
		}

		public string[] GetDependencies()
		{
			return new string[0];
		}
	}
}
