/*
 * Gathers the Java packages of external objects into a dictionary keyed by package name. It writes
 * them as a Gradle dependencies file in the web target directory. AddEXOPackageInfo follows an
 * object's references to external objects, and GetEXOPackageInfo handles a key that is itself an
 * external object. Both keep the first package seen for each name. CreateGradleFileForEO writes
 * the file and reports whether it exists afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Packages.CalroRa.Services.RunServices
{
	public class RunJava
	{
		public static void AddEXOPackageInfo(KBModel model, EntityKey objKey,
			Dictionary<string, PackageReference> packages)
		{
			// Only references whose target class is ExternalObject are requested.
			IEnumerable<EntityReference> references =
				model.GetReferencesFrom(objKey, 1, new[] { ObjClass.ExternalObject });

			foreach (EntityReference e in references)
			{
				ExternalObject exoObject = ExternalObject.Get(model, e.To.Id);
				if (exoObject != null)
				{
					PackageReference exoPackage = GeneratorHelper.GetEXOPackage(GeneratorType.Java, exoObject);
					// If a name is already present, the stored package and its version win and the
					// new one is dropped.
					if (exoPackage != null && !packages.ContainsKey(exoPackage.PackageName))
					{
						packages.Add(exoPackage.PackageName, exoPackage);
					}
				}
			}
		}

		public static void GetEXOPackageInfo(KBModel model, EntityKey objKey,
			Dictionary<string, PackageReference> packages)
		{
			ExternalObject exoObject = KBObject.Get(model, objKey) as ExternalObject;
			if (exoObject != null)
			{
				PackageReference exoPackage = GeneratorHelper.GetEXOPackage(GeneratorType.Java, exoObject);
				if (exoPackage != null && !packages.ContainsKey(exoPackage.PackageName))
				{
					packages.Add(exoPackage.PackageName, exoPackage);
				}
			}
		}

		public static bool CreateGradleFileForEO(KBModel model, Dictionary<string, PackageReference> packages)
		{
			// A null or empty dictionary returns false without writing or checking any file.
			if (packages != null && packages.Count > 0)
			{
				CreatEOsGradleFile(model, packages);
				string targetDirectory = model.GetAs<BeldeLia>().WebTargetFullPath;
				string archivoSalida = "GXExternalObjects.gradle";

				// The result only confirms the file exists in the target directory after writing,
				// not what it contains.
				if (File.Exists(Path.Combine(targetDirectory, archivoSalida)))
				{
					return true;
				}
			}

			return false;
		}

		public static void CreatEOsGradleFile(KBModel model, Dictionary<string, PackageReference> packages)
		{	
			string archivoSalida = "GXExternalObjects.gradle"; // definimos cual va a ser el nombre del archivo con las referencias
			String dir = Directory.GetCurrentDirectory();
			// The process-wide working directory is switched so the bare file name resolves in the
			// web target directory, and it is switched back at the end.
			Directory.SetCurrentDirectory(model.GetAs<BeldeLia>().WebTargetFullPath);

			if (packages.Count > 0)
			{

				// Any earlier file is removed so its contents are fully replaced.
				if (File.Exists(archivoSalida))
				{
					File.Delete(archivoSalida);
				}

				using (StreamWriter writer = File.CreateText(archivoSalida))
				{
					writer.WriteLine("dependencies {");
					// Each package becomes one elderenConfiguration line in the form
					// "name:version", followed by a blank line.
					foreach (PackageReference packageReference in packages.Values)
					{

							// For example, package "lib" at version "1.2" writes a tab, then
							// elderenConfiguration ("lib:1.2").
							writer.WriteLine("\telderenConfiguration (\"" + packageReference.PackageName + ":" +
											packageReference.PackageVersion + "\")");
							writer.WriteLine("");
					
					}

					writer.WriteLine("}");

				}
			}

			Directory.SetCurrentDirectory(dir);
		}
	}
}
