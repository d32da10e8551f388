// Stand-in for GeneXus.Utils.GxDirectory of GxClasses.dll, the runtime library of the generated
// programs: a folder named by its Source, a relative one taken from the base directory given.
using System.IO;

namespace GeneXus.Utils
{
	public class GxDirectory
	{
		readonly string baseDirectory;

		public GxDirectory(string baseDirectory)
		{
			this.baseDirectory = baseDirectory ?? string.Empty;
		}

		public string Source { get; set; } = string.Empty;

		/// <summary>The folder for temporary files of this user.</summary>
		public static string TemporaryFilesPath => Path.GetTempPath();

		/// <summary>The folder for the applications' data of this user.</summary>
		public static string ApplicationDataPath => System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

		public string GetAbsoluteName()
		{
			return Path.GetFullPath(Path.IsPathRooted(Source) ? Source : Path.Combine(baseDirectory, Source));
		}

		public bool Exists()
		{
			return Directory.Exists(GetAbsoluteName());
		}

		/// <summary>The folder's own name, without the path of the folder that holds it.</summary>
		public string GetName()
		{
			return Path.GetFileName(GetAbsoluteName().TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar));
		}

		/// <summary>0 when the last Create went well, 1 when the file system refused.</summary>
		public int ErrCode { get; private set; }

		public void Create()
		{
			ErrCode = 0;
			try
			{
				Directory.CreateDirectory(GetAbsoluteName());
			}
			catch (System.Exception e) when (e is IOException || e is System.UnauthorizedAccessException || e is System.ArgumentException || e is System.NotSupportedException)
			{
				ErrCode = 1;
			}
		}

		/// <summary>Deletes the folder when it is empty, as its callers delete the files first.</summary>
		public void Delete()
		{
			if (Exists())
			{
				Directory.Delete(GetAbsoluteName());
			}
		}

		/// <summary>
		/// The files of the folder that match the filter ("*.xml", a plain name, or "" for all),
		/// each named by its full path; none when the folder isn't there.
		/// </summary>
		public GxFileCollection GetFiles(string filter)
		{
			GxFileCollection files = new GxFileCollection();
			if (!Exists())
			{
				return files;
			}
			string path = GetAbsoluteName();
			foreach (string name in Directory.GetFiles(path, string.IsNullOrEmpty(filter) ? "*" : filter))
			{
				GxFile file = new GxFile(path);
				file.Source = name;
				files.Add(file);
			}
			return files;
		}

		/// <summary>
		/// The subfolders of the folder, each named by its full path; none when the folder isn't there.
		/// </summary>
		public GxDirectoryCollection GetDirectories()
		{
			GxDirectoryCollection directories = new GxDirectoryCollection();
			if (!Exists())
			{
				return directories;
			}
			string path = GetAbsoluteName();
			foreach (string name in Directory.GetDirectories(path))
			{
				GxDirectory directory = new GxDirectory(path);
				directory.Source = name;
				directories.Add(directory);
			}
			return directories;
		}
	}
}
