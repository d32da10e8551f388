using System;
using System.IO;
using System.Web;
using System.Windows.Forms;

namespace Jalnora.Common.Helpers.IO
{
	/// <summary>
	/// The folders the product reads and writes, and the path rules its callers share. The
	/// install folders are all under StartupPath, the folder the running program started from.
	/// </summary>
	public static class PathHelper
	{
		private static string startupPath;

		/// <summary>
		/// The program's own folder until a host sets another install folder.
		/// </summary>
		public static string StartupPath
		{
			get { return OverrideStartupPath ?? startupPath ?? AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar); }
			set { startupPath = value; }
		}

		/// <summary>
		/// A folder that stands for StartupPath while it is set (565's CreateKnowledgeBase sets its
		/// TemplatesPath for the creation and resets it to null after).
		/// </summary>
		public static string OverrideStartupPath { get; set; }

		public static string DefinitionsPath
		{
			get { return Path.Combine(StartupPath, "Definitions"); }
		}

		public static string TemplatesPath
		{
			get { return Path.Combine(StartupPath, "Templates"); }
		}

		public static string PackagesPath
		{
			get { return Path.Combine(StartupPath, "Packages"); }
		}

		/// <summary>
		/// The install folder of the files a new knowledge base is started from (e.g. the Web
		/// folder's .xpz files). The folder name is made for this build; nothing in the tree gives it.
		/// </summary>
		public static string KBStartupPath
		{
			get { return Path.Combine(StartupPath, "KBStartup"); }
		}

		/// <summary>
		/// The path with every character a path cannot hold replaced by replacement.
		/// </summary>
		public static string GetValidPath(string path, string replacement)
		{
			foreach (char c in Path.GetInvalidPathChars())
				path = path.Replace(c.ToString(), replacement);
			return path;
		}

		/// <summary>
		/// The install folder of a .NET Framework version, beside the running runtime's folder
		/// (Current gives the running runtime's own folder).
		/// </summary>
		public static string GetFrameworkPath(FrameworkVersion version)
		{
			string runtime = System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory().TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
			switch (version)
			{
				case FrameworkVersion.V11: return Path.Combine(Path.GetDirectoryName(runtime), "v1.1.4322");
				case FrameworkVersion.V20: return Path.Combine(Path.GetDirectoryName(runtime), "v2.0.50727");
				case FrameworkVersion.V30: return Path.Combine(Path.GetDirectoryName(runtime), "v3.0");
				case FrameworkVersion.V35: return Path.Combine(Path.GetDirectoryName(runtime), "v3.5");
				case FrameworkVersion.V40: return Path.Combine(Path.GetDirectoryName(runtime), "v4.0.30319");
				default: return runtime;
			}
		}

		/// <summary>
		/// The bin folder of the web application when the code runs inside one, else StartupPath.
		/// </summary>
		public static string WebBinPath
		{
			get { return System.Web.Hosting.HostingEnvironment.IsHosted ? HttpRuntime.BinDirectory : StartupPath; }
		}

		/// <summary>
		/// The root folder of the web application when the code runs inside one, else StartupPath.
		/// </summary>
		public static string WebStartupPath
		{
			get { return System.Web.Hosting.HostingEnvironment.IsHosted ? HttpRuntime.AppDomainAppPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) : StartupPath; }
		}

		/// <summary>
		/// The per-user folder of the product (company, product and version), created on first use.
		/// </summary>
		public static string UserAppDataPath
		{
			get { return Application.UserAppDataPath; }
		}

		/// <summary>
		/// The product's folder shared by all users (company, product and version), created on first use.
		/// </summary>
		public static string CommonAppDataPath
		{
			get { return Application.CommonAppDataPath; }
		}

		/// <summary>
		/// True when name is not empty and holds no character that a file name cannot hold.
		/// </summary>
		public static bool IsValidFileName(string name)
		{
			return !string.IsNullOrWhiteSpace(name) && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
		}

		/// <summary>
		/// True when path is not empty, holds no character that a path cannot hold and has a full path.
		/// </summary>
		public static bool IsValidPath(string path)
		{
			if (string.IsNullOrWhiteSpace(path) || path.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
				return false;
			try
			{
				Path.GetFullPath(path);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// The full path of path, or path itself when it has none (bad characters, too long).
		/// </summary>
		public static string SafeGetFullPath(string path)
		{
			try
			{
				return Path.GetFullPath(path);
			}
			catch (Exception)
			{
				return path;
			}
		}

		/// <summary>
		/// True when path names a file or folder of this machine (a plain path or a file: URI),
		/// false for a web address.
		/// </summary>
		public static bool IsLocal(string path)
		{
			Uri uri;
			return !Uri.TryCreate(path, UriKind.Absolute, out uri) || uri.IsFile;
		}

		/// <summary>
		/// The company, product and version that name the product's data folders (as in
		/// UserAppDataPath), passed on to the processes the product starts.
		/// </summary>
		public static string DataPathCompanyName
		{
			get { return s_CompanyName ?? Application.CompanyName; }
		}

		public static string DataPathProductName
		{
			get { return s_ProductName ?? Application.ProductName; }
		}

		public static string DataPathProductVersion
		{
			get { return s_ProductVersion ?? Application.ProductVersion; }
		}

		private static string s_CompanyName;
		private static string s_ProductName;
		private static string s_ProductVersion;

		/// <summary>
		/// The starting program names the company, product and version of the data folders in
		/// place of its assembly's; an empty product or version keeps the assembly's.
		/// </summary>
		public static void SetAssemblyInfo(string companyName, string productName, string productVersion)
		{
			s_CompanyName = string.IsNullOrEmpty(companyName) ? null : companyName;
			s_ProductName = string.IsNullOrEmpty(productName) ? null : productName;
			s_ProductVersion = string.IsNullOrEmpty(productVersion) ? null : productVersion;
		}

		/// <summary>
		/// The product flavor, empty unless the starting program sets one.
		/// </summary>
		public static string DataProductFlavor { get; set; } = string.Empty;

		/// <summary>
		/// The system temporary folder, ending with a separator (callers append names to it).
		/// </summary>
		public static string TemporaryPath
		{
			get { return Path.GetTempPath(); }
		}

		/// <summary>
		/// Makes and returns a new, empty folder under the system temporary folder, named after name.
		/// </summary>
		public static string CreateTemporaryPath(string name)
		{
			string path = Path.Combine(Path.GetTempPath(), name, Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(path);
			return path;
		}

		/// <summary>
		/// The full path of the folder, with one trailing separator when addSeparator is true and
		/// none otherwise.
		/// </summary>
		public static string NormalizeDirectory(string path, bool addSeparator)
		{
			string fullPath = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
			return addSeparator ? fullPath + Path.DirectorySeparatorChar : fullPath;
		}

		/// <summary>
		/// The path in its short (8.3) form, for tools that take no long names or spaces (776's
		/// AS/400 transfer runs); the path itself where the file system gives no short form.
		/// </summary>
		public static string ToShortPathName(string path)
		{
			if (Environment.OSVersion.Platform != PlatformID.Win32NT)
				return path;
			var buffer = new System.Text.StringBuilder(260);
			int length = GetShortPathName(path, buffer, buffer.Capacity);
			if (length > buffer.Capacity)
			{
				buffer.Capacity = length;
				length = GetShortPathName(path, buffer, buffer.Capacity);
			}
			return length == 0 ? path : buffer.ToString();
		}

		[System.Runtime.InteropServices.DllImport("kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		private static extern int GetShortPathName(string longPath, System.Text.StringBuilder shortPath, int bufferSize);

		/// <summary>
		/// True when path is basePath itself or lies under it, compared on full paths, ignoring case.
		/// </summary>
		public static bool IsSubPathOf(string basePath, string path)
		{
			string baseDirectory = NormalizeDirectory(basePath, true);
			string fullPath = NormalizeDirectory(path, true);
			return fullPath.StartsWith(baseDirectory, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// The name with every character that a file name cannot hold replaced by '_'.
		/// </summary>
		public static string NormalizeFileSystemName(string name)
		{
			foreach (char c in Path.GetInvalidFileNameChars())
				name = name.Replace(c, '_');
			return name;
		}
	
		public static string GetAssemblyDirectory(System.Reflection.Assembly assembly)
		{
			return Path.GetDirectoryName(assembly.Location);
		}

		/// <summary>
		/// The full path of the file as found in the current folder or one of the PATH folders, or
		/// null when it is in none of them.
		/// </summary>
		public static string GetAbsolutePath(string fileName)
		{
			if (File.Exists(fileName))
				return Path.GetFullPath(fileName);
			foreach (string folder in (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator))
			{
				string candidate = folder.Length == 0 ? null : Path.Combine(folder.Trim('"'), fileName);
				if (candidate != null && File.Exists(candidate))
					return candidate;
			}
			return null;
		}
}
}
