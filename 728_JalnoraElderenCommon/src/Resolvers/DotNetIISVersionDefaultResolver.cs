/*
 * Chooses the default IIS version id. Cloud deployments of the environment's target model get the
 * IIS8 id, unless the deploy web root's host is one of two listed hosts, which get IIS7. Otherwise
 * the local registry's IIS MajorVersion decides.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Microsoft.Win32;
using System;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DotNetIISVersionDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// The IIS6 id remains when neither the cloud settings nor the registry give a version.
			value = "idIIS_VERSION_IIS6";
			KBModel target = ResolverHelper.GetModel(properties).Environment.TargetModel;
			if (target != null)
			{
				PropertiesObject genProps = target.GetAs<BeldeLia>().Generator.Properties;
				if (genProps.GetPropertyValue<string>("DEPLOY_CLOUD") == "Yes")
				{
					value = "idIIS_VERSION_IIS8";
					string dnsRoot = genProps.GetPropertyValue<string>("DEPLOY_WEBROOT");
					Uri result;
					if (Uri.TryCreate(dnsRoot, UriKind.Absolute, out result))
					{
						// Lowercasing makes the host comparison ignore case.
						string host = result.Host.ToLower();
						//IIS7 hosts
						if (host == "apps3.cloudhost.example" || host == "apps3.cloudhostx.example")
							value = "idIIS_VERSION_IIS7";
					}
					return true;
				}
			}
			RegistryKey hKLM = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\InetStp");
			if (hKLM != null && hKLM.GetValue("MajorVersion") != null)
			{
				// Example: MajorVersion 10 maps to the IIS8 id, 7 to IIS7, and 6 keeps IIS6.
				int majorVersion = (int)hKLM.GetValue("MajorVersion");
				if (majorVersion >= 8)
				{
					value = "idIIS_VERSION_IIS8";
				}
				else if (majorVersion == 7)
				{
					value = "idIIS_VERSION_IIS7";
				}

			}
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[0];
		}
	}
}
