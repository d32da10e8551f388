/*
 * Reads each file directly inside the folder given as the first argument, deserializes it as JSON
 * into a GenerateTemplateAction and plays it into an Output subfolder. An assembly-resolve hook,
 * registered first, loads assemblies the runtime cannot find from a Packages folder under the
 * startup path.
 */
using System;
using System.IO;
using System.Reflection;
using Jalnora.Common.Exceptions;
using SolneTo.SmartDevices.Win8;
using Jalnora.Common.Helpers.IO;
using Newtonsoft.Json;

namespace SolneTo.SmartDevices.Player
{
	class Program
	{
		static void Main(string[] args)
		{
			AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
			string path = args[0];
			string output = Path.Combine(path, "Output");

			try
			{
				// Subfolders are not searched, and the first exception ends the loop, so the
				// remaining files are skipped.
				foreach (string file in Directory.GetFiles(path))
				{
					JsonSerializer serializer = new JsonSerializer();
					using (StreamReader sr = new StreamReader(file))
					using (JsonTextReader reader = new JsonTextReader(sr))
					{
						GenerateTemplateAction actionGenerator = serializer.Deserialize<GenerateTemplateAction>(reader);
						actionGenerator.Play(output);
					}
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("ERROR:{0}", ex.StackTrace);
			}
		}

		private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			// The text before the first comma becomes the file name; for example, "Foo,
			// Version=1.0" gives Foo.dll.
			string[] texts = args.Name.Split(new char[] { ',' });
			if (texts.Length > 0)
			{
				string assemblyFile = texts[0].Trim() + ".dll";
				string pathAndFileNameToSearch = Path.Combine(PathHelper.StartupPath + @"\Packages", assemblyFile);
				if (File.Exists(pathAndFileNameToSearch))
				{
					try
					{
						return Assembly.LoadFile(pathAndFileNameToSearch);
					}
					catch (BadImageFormatException ex)
					{
						// assembly found is invalid, print exception and continue
						ExceptionManager.LogException(ex);
						// Returning null leaves the load failure to the runtime.
						return null;
					}
				}
			}
			return null;
		}
	}
}
