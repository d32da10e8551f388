/*
 * Builds the zip package for a Java Lambda deploy with DotNetZip and returns the package's full
 * path.
 */
using System;
using System.IO;
using Ionic.Zip;
using System.Linq;

namespace EldeRen.AWS.Tasks.Lambda
{
	public static class JavaLambdaPackageCreator
	{
		public static string CreateBundle(string sourceDirectory, string deployName)
		{
			// The zip goes in the parent of sourceDirectory, named after the last segment of
			// deployName, e.g. sourceDirectory C:\out\web and deployName "pkg\fn" give
			// C:\out\fn_lambda.zip.
			string deployFilePath = Path.GetFullPath(sourceDirectory + @"\..\" + Path.GetFileName(deployName) + "_lambda.zip");
			using (ZipFile deployZip = new ZipFile())
			{
				// Only top-level jar files are taken, and they are placed under lib in the
				// archive.
				foreach (string lib in Directory.GetFiles(sourceDirectory, "*.jar"))
				{
					deployZip.UpdateFile(lib, "lib");
				}

				// The first client.cfg found in any subfolder is copied over
				// sourceDirectory\server.cfg and added to the archive. With none found,
				// FirstOrDefault gives null and File.Exists(null) is false.
				string secondClientCfgPath = Directory.GetFiles(sourceDirectory, "client.cfg", SearchOption.AllDirectories).FirstOrDefault();

				if (File.Exists(secondClientCfgPath))
				{
					string destFile = Path.Combine(sourceDirectory, "server.cfg");
					File.Copy(secondClientCfgPath, destFile, true);
					deployZip.UpdateFile(destFile, string.Empty);
				}

				//Application key
				UpdateFile(Directory.GetFiles(sourceDirectory, "application.key",SearchOption.AllDirectories).FirstOrDefault(), string.Empty, deployZip);

				//Update Classes
				deployZip.UpdateDirectory(Path.Combine(sourceDirectory, "classes"));

				//Save file and return full path
				deployZip.Save(deployFilePath);
			}
			return deployFilePath;
		}

		/// <summary>
		/// Adds the file only when the path is non-empty and exists, and reports whether it did.
		/// </summary>
		public static bool UpdateFile(string filepath, string targetDirectory, ZipFile zip)
		{
			bool fileExists = false;
			if (!String.IsNullOrEmpty(filepath) && File.Exists(filepath))
			{
				zip.UpdateFile(filepath, targetDirectory);
				fileExists = true;
			}
			return fileExists;
		}
	}
}
