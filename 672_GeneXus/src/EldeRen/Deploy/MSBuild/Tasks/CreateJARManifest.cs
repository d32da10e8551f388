/*
 * MSBuild task that writes a JAR manifest.txt into DeployFullPath and returns its path in
 * ManifestFile. The file is written only when both MainProgram and JarFile are set; otherwise the
 * task sets ExitCode to 1 and returns false. The Main-Class value is built by putting an "a" in
 * front of MainProgram inside MainProgramQualified, lowercasing it and prefixing JavaPackageName.
 * Class-Path lists JarFile, followed by each top-level *.jar file in DeployFullPath.
 */
using System;
using System.IO;
using Microsoft.Build.Utilities;
using Microsoft.Build.Framework;

namespace EldeRen.Deploy.MSBuild.Tasks
{
	public class CreateJARManifest : Task
	{
		private const string JAR_EXTENSION = "*.jar";
		private const string MANIFEST_FILE = "manifest.txt";
		private const string MANIFEST_VERSION = "Manifest-Version: 1.0";
		private const string MAIN_CLASS = "Main-Class:";
		private const string CLASS_PATH = "Class-Path:";
		private const string DoubleWhiteSpace = "  ";
		private const string MainPrefix = "a";
		public string DeployFullPath { get; set; }
		public string JavaPackageName { get; set; }
		public string MainProgram { get; set; }
		public string MainProgramQualified { get; set; }
		public string JarFile { get; set; }
		[Output]
		public string ManifestFile { get; set; }
		[Output]
		public int ExitCode { get; set; }

		public override bool Execute()
		{
			try
			{
				return GenerateManifest();
			}
			catch (Exception e)
			{
				Log.LogError(e.Message);
				return false;
			}
		}

		internal bool GenerateManifest()
		{
			if (!string.IsNullOrEmpty(MainProgram) && !string.IsNullOrEmpty(JarFile))
			{
				string manifestFile = Path.Combine(DeployFullPath, MANIFEST_FILE);
				// File.Delete does nothing when the file does not exist, so a first run works too.
				File.Delete(manifestFile);
				string mainProgramProperName = MainPrefix + MainProgram;
				// String.Replace changes every occurrence, and a null MainProgramQualified throws
				// here, which Execute logs as an error.
				MainProgramQualified = MainProgramQualified.Replace(MainProgram, mainProgramProperName);
				// Example: MainProgram "Main", MainProgramQualified "Main" and package "com.x"
				// give "com.x.amain"; without a package the result is "amain".
				string mainProgramIncPackage = (!string.IsNullOrEmpty(JavaPackageName) ?
													JavaPackageName + "." + MainProgramQualified.ToLower() :
													MainProgramQualified.ToLower() ?? "");
				using (StreamWriter writer = new StreamWriter(manifestFile))
				{
					writer.WriteLine(MANIFEST_VERSION);
					writer.WriteLine(MAIN_CLASS + " " + mainProgramIncPackage);
					writer.WriteLine(CLASS_PATH + " " + JarFile);
					if (Directory.Exists(DeployFullPath))
					{
						foreach (string jarFile in Directory.EnumerateFiles(DeployFullPath, JAR_EXTENSION, SearchOption.TopDirectoryOnly))
						{
							// In a JAR manifest a line starting with a space continues the
							// previous header, and the second space keeps this file name apart
							// from the value before it.
							writer.WriteLine(DoubleWhiteSpace + Path.GetFileName(jarFile));
						}
					}
				}
				ManifestFile = manifestFile;
				ExitCode = 0;
				return true;
			}
			else
			{
				ExitCode = 1;
				return false;
			}
		}
	}
}
