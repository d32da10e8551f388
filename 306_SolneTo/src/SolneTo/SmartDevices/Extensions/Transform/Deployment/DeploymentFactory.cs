/*
 * Maps the metadata's deploy target name to a deployment target. "DEVSERVER" gives null, "LOCAL"
 * and "AWSS3" give fixed targets, and every other name, including "DEFAULT" and "D2C", tries to
 * build a cloud target. That attempt also gives null when the host URL or the main panel name does
 * not match.
 */
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using Jalnora.Generators.Metadata.KB.Common;
using System;
using System.Text.RegularExpressions;
using Web.Generator.Services;

namespace SolneTo.SmartDevices.Extensions.Transform.Deployment
{
    public static class DeploymentFactory
    {
		public static string LOCAL_DEPLOYMENT = "LOCAL";
		public static DeploymentTarget Create(KBModelMetadata md)
		{
			switch (md.DeployTargetName)
			{
				case "DEVSERVER": return null;
				case "LOCAL": return new LocalDeployTarget();
				case "AWSS3": return new AWSS3DeployTarget();
				case "DEFAULT": 
				case "D2C":
				default: return DeployToCloudTarget.TryCreate(md);
			}
		}
	}

	public class LocalDeployTarget : DeploymentTarget
	{
		private static string PROVIDER_NAME = "local";
		public LocalDeployTarget()
		{
			IsLocal = true;
			Name = PROVIDER_NAME;
		}
	}
	public class AWSS3DeployTarget : DeploymentTarget
	{
		private static string PROVIDER_NAME = "awss3";
		public AWSS3DeployTarget()
		{
			IsAWSS3 = true;
			Name = PROVIDER_NAME;
			BaseHref = "/";
		}
	}

	/// <summary>
	/// Deriving from the AWSS3 target means its constructor runs first, setting IsAWSS3 and
	/// BaseHref "/". This constructor then replaces Name and sets IsD2C, and TryCreate's object
	/// initializer replaces BaseHref last.
	/// </summary>
	public class DeployToCloudTarget : AWSS3DeployTarget
	{
		private static string PROVIDER_NAME = "gxd2c";
		private static string ANGULAR_DEPLOY_HOST = "https://apps-angular.cloud.example";

		public static DeployToCloudTarget TryCreate(KBModelMetadata md)
		{
			DeployToCloudTarget ret = null;
			// Group 1 is the server prefix and group 2 the base path; Groups.Count includes the
			// whole match, hence 3.
			Regex rx = new Regex(@"https\:\/\/(.*)\.cloud.example\/([a-zA-Z0-9]+)\/?");
			Match m = rx.Match(md.TargetHostUrl);
			if (m.Success && m.Groups.Count == 3)
			{
				// Null when no panel's FullName equals the main object's, which leaves the result
				// null.
				string name = md.PanelsMain.Find(p => p.FullName == md.MainObjectFullName)?.Name;
				if (!string.IsNullOrEmpty(name))
				{
					string pathToName = $"{m.Groups[2]}/{name}";
					// Dots become underscores, e.g. base path "app1" and panel "Mod.Main" give
					// "app1/Mod_Main" and BaseHref "/app1/Mod_Main/".
					pathToName = pathToName.Replace(".", "_");
					ret = new DeployToCloudTarget()
					{
						BaseHref = "/" + pathToName + "/",
						ServicesURL = getCloudServicesUrl($"{m.Groups[1]}", $"{m.Groups[2]}"), 
						FolderName = pathToName,
						URL = ANGULAR_DEPLOY_HOST + "/" + pathToName
					};
				}
			}
			return ret;
		}

		private static string getCloudServicesUrl(string serverPfx, string basePath)
		{
			// e.g. prefix "srv" and base path "app1" give "/services/srv/app1/", returned as is or
			// after the deploy host, depending on a config property.
			string path = $"/services/{serverPfx}/{basePath}/";
			if (Services.Config.Property["ANGULAR_SERVICES_URL_TYPE"] == "HoastRelative")
			{
				return path;
			}
			return ANGULAR_DEPLOY_HOST + path; 
		}

		public DeployToCloudTarget() 
		{
			Name = PROVIDER_NAME;
			IsD2C = true;
		}
	}


}
