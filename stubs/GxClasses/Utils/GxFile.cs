// Stand-in for GeneXus.Utils.GxFile of GxClasses.dll, the runtime library of the generated
// programs: a file named by its Source, a relative one taken from the base directory given (a
// backslash in it separates folders too).
using System.IO;

namespace GeneXus.Utils
{
	public partial class GxFile
	{
		readonly string baseDirectory;

		public GxFile(string baseDirectory)
		{
			this.baseDirectory = baseDirectory ?? string.Empty;
		}

		public string Source { get; set; } = string.Empty;

		public string Separator => Path.DirectorySeparatorChar.ToString();

		public string GetAbsoluteName()
		{
			return AbsoluteName(Source);
		}

		/// <summary>The full path of a name as a Source is taken: a relative one from the base directory.</summary>
		string AbsoluteName(string name)
		{
			string path = name.Replace('\\', Path.DirectorySeparatorChar);
			return Path.GetFullPath(Path.IsPathRooted(path) ? path : Path.Combine(baseDirectory, path));
		}

		public bool Exists()
		{
			return Source.Length > 0 && File.Exists(GetAbsoluteName());
		}
	
		/// <summary>Deletes the file; a file that isn't there is no error.</summary>
		public void Delete()
		{
			if (Exists())
			{
				File.Delete(GetAbsoluteName());
			}
		}

		/// <summary>Renames (moves) the file to the name given, taken as a Source is, which becomes its
		/// Source (321's pcaindexcon gives a blob file the extension of its stored name).</summary>
		public void Rename(string name)
		{
			File.Move(GetAbsoluteName(), AbsoluteName(name));
			Source = name;
		}

		/// <summary>
		/// The file's name with its extension, without its folder (a backslash separates folders
		/// too).
		/// </summary>
		public string GetName()
		{
			return Path.GetFileName(Source.Replace('\\', '/'));
		}
	}
}
