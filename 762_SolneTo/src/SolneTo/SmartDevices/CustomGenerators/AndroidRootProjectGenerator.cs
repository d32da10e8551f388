/*
 * Supplies values to the root Android project template: Gradle include paths for the app
 * subprojects, and file URIs of the Maven repository and Gradle distribution bundled under the
 * startup path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Helpers.IO;

namespace SolneTo.SmartDevices.CustomGenerators
{
	public class AndroidRootProjectGenerator
	{
		private readonly IEnumerable<string> _AppSubprojects;

		public AndroidRootProjectGenerator(IDictionary<string, object> context)
		{
			IEnumerable app = context["SubProjectsData"] as IEnumerable;

			if (app != null)
			{
				// Cast throws if any entry is not MainData; the Select is deferred, so paths are
				// read each time IncludeAppProjects is enumerated.
				_AppSubprojects = app.Cast<MainData>().Select(d => d.QualifiedPath);
			}
		}

		public IEnumerable<string> IncludeAppProjects
		{
			get
			{
				// Each path gets a leading colon, the Gradle project path form, so "app" becomes
				// ":app".
				return _AppSubprojects.Select(mainName => $":{mainName}");
			}
		}

		public string MavenRepositoriesUri
		{
			get
			{
				return new Uri(System.IO.Path.Combine(PathHelper.StartupPath, AndroidGenerator.AndroidSDKFolderName, AndroidGenerator.ApacheMavenDirName)).AbsoluteUri;
			}
		}

		public string GradleDistUri
		{
			get
			{
				return new Uri(System.IO.Path.Combine(PathHelper.StartupPath, AndroidGenerator.AndroidSDKFolderName, AndroidGenerator.GradleFileName)).AbsoluteUri;
			}
		}
	}
}
