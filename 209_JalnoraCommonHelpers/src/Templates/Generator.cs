using System.Collections.Generic;
using System.IO;

namespace Jalnora.Common.Helpers.Templates
{
	/// <summary>
	/// The template generator. Holds the parameters a template runs with.
	/// </summary>
	public class Generator
	{
		private static readonly List<string> assemblyPaths = new List<string>();

		/// <summary>
		/// The folder the generator writes its temporary files to.
		/// </summary>
		public static string TempPath { get; set; }

		/// <summary>
		/// Adds a folder where the assemblies that templates reference are looked for.
		/// </summary>
		public static void AddAssemblyPath(string path)
		{
			if (!assemblyPaths.Contains(path))
				assemblyPaths.Add(path);
		}

		/// <summary>
		/// Empties the temporary folder, leaving the folder itself.
		/// </summary>
		public static void CleanTempPath()
		{
			DirectoryInfo temp = new DirectoryInfo(TempPath);
			if (!temp.Exists)
				return;
			foreach (FileInfo file in temp.GetFiles())
				file.Delete();
			foreach (DirectoryInfo dir in temp.GetDirectories())
				dir.Delete(true);
		}

		/// <summary>
		/// The named values a template reads; the entry source of a default is one of them.
		/// </summary>
		public class GeneratorParameters
		{
			public const string ParameterSource = "Source";

			public IDictionary<string, object> Properties { get; } = new Dictionary<string, object>();

			public void SetParameterValue(string name, object value)
			{
				Properties[name] = value;
			}
		}
	}
}
