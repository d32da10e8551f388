/*
 * Collects Java package references for external objects and writes them as Gradle dependencies
 * into GXExternalObjects.gradle in the model's web target folder. AddEXOPackageInfo scans the
 * ExternalObject references from an object, and GetEXOPackageInfo handles the case where the
 * object is itself an external object. Both fill the same dictionary, keyed by PackageName, and
 * keep the first package seen for each name. CreateGradleFileForEO writes the file from that
 * dictionary and reports whether it exists afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Packages.CalroRa.Services.RunServices
{
	public class RunJava
	{

		public static void AddEXOPackageInfo(KBModel model, EntityKey objKey, Dictionary<string, PackageReference> packages)
		{
			// Obtain Packages for each referenced external object
			foreach (var extObjRef in model.GetReferencesFrom(objKey, 1, new Guid[] { ObjClass.ExternalObject }))
			{
				// Get can return null for a referenced key, and such references are skipped.
				var externalObject = ExternalObject.Get(model, extObjRef.To.Id);
				if (externalObject != null)
				{
					var package = GeneratorHelper.GetEXOPackage(GeneratorType.Java, externalObject);
					// When a package name is already present, any later version of it is ignored.
					if (package != null && !packages.ContainsKey(package.PackageName))
						packages.Add(package.PackageName, package);
				}
			}
		}

		public static void GetEXOPackageInfo(KBModel model, EntityKey objKey, Dictionary<string, PackageReference> packages)
		{
			if (KBObject.Get(model, objKey) is ExternalObject externalObject)
			{
				var package = GeneratorHelper.GetEXOPackage(GeneratorType.Java, externalObject);
				if (package != null && !packages.ContainsKey(package.PackageName))
					packages.Add(package.PackageName, package);
			}
		}

		public static bool CreateGradleFileForEO(KBModel model, Dictionary<string, PackageReference> packages)
		{
			// A null or empty dictionary returns false without touching the file system.
			if (packages != null && packages.Count > 0)
			{
				CreatEOsGradleFile(model, packages);
				string localPath = model.GetAs<BeldeLia>().WebTargetFullPath;
				string localFile = "GXExternalObjects.gradle";
				// True only if the file is present in the web target folder after the write.
				if (File.Exists(Path.Combine(localPath, localFile)))
				{
					return true;
				}
			}
			return false;
		}

		public static void CreatEOsGradleFile(KBModel model, Dictionary<string, PackageReference> packages)
		{
			string localFile = "GXExternalObjects.gradle";
			string currentDir = Directory.GetCurrentDirectory();
			// Changes the process-wide current directory so that the relative file name resolves
			// inside the web target folder; the old directory is restored at the end.
			Directory.SetCurrentDirectory(model.GetAs<BeldeLia>().WebTargetFullPath);
			// With no packages nothing is written, and any existing file is left in place.
			if (packages.Count > 0)
			{
				if (File.Exists(localFile))
				{
					File.Delete(localFile);
				}
				using (var sw = File.CreateText(localFile))
				{
					sw.WriteLine("dependencies {");
					foreach (var package in packages.Values)
					{
						// For a package "a.b" at version "1.0", this writes: elderenConfiguration
						// ("a.b:1.0").
						sw.WriteLine("\t" + "elderenConfiguration (" + "\"" + package.PackageName + ":" + package.PackageVersion + "\"" + ")");
						// Leaves a blank line between dependency entries.
						sw.WriteLine("");
					}
					sw.WriteLine("}");
				}
			}
			Directory.SetCurrentDirectory(currentDir);
		}
	}
}
