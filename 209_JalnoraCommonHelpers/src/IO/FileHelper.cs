using System;
using System.IO;

namespace Jalnora.Common.Helpers.IO
{
	/// <summary>
	/// File name parts of paths that may use either '\' or '/' (the knowledge bases and exports
	/// store Windows paths), file name clean-up, stream comparison and file checksums.
	/// </summary>
	public static class FileHelper
	{
		private static readonly char[] Separators = { '\\', '/' };

		/// <summary>
		/// A new empty file in the temporary folder, by its full name (731's ApplicationsSpecifier writes
		/// the applications file there first).
		/// </summary>
		public static string GetTempFileName()
		{
			return Path.GetTempFileName();
		}

		/// <summary>
		/// A file name in the temporary folder, the file made empty when create is set, else only named
		/// (161's KnowledgeManagerVersions writes a commit message there; written from its callers).
		/// </summary>
		public static string GetTempFileName(bool create)
		{
			return create ? Path.GetTempFileName() : Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		}

		/// <summary>
		/// The last part of the path.
		/// </summary>
		public static string GetFileName(string path)
		{
			return path.Substring(path.LastIndexOfAny(Separators) + 1);
		}

		public static string GetFileNameWithoutExtension(string path)
		{
			string name = GetFileName(path);
			int dot = name.LastIndexOf('.');
			return dot < 0 ? name : name.Substring(0, dot);
		}

		/// <summary>
		/// The extension with its dot, or an empty string.
		/// </summary>
		public static string GetExtension(string path)
		{
			string name = GetFileName(path);
			int dot = name.LastIndexOf('.');
			return dot < 0 ? string.Empty : name.Substring(dot);
		}

		/// <summary>
		/// The name, ending in the given extension (added when it ends in another or none; compared
		/// ignoring case unless caseSensitive). Written from its callers (279's export, import and
		/// propagate dialogs, which keep a file name ending in "xpz").
		/// </summary>
		public static string GetFileNameWithExtension(string name, string extension, bool caseSensitive)
		{
			if (string.IsNullOrEmpty(name))
				return name;
			string ending = "." + extension;
			return name.EndsWith(ending, caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase) ? name : name + ending;
		}

		/// <summary>
		/// The path without its last part (and without the separator before it); empty for a bare
		/// file name.
		/// </summary>
		public static string GetFolderName(string path)
		{
			int separator = path.LastIndexOfAny(Separators);
			return separator < 0 ? string.Empty : path.Substring(0, separator);
		}

		/// <summary>
		/// The name without the characters a file name may not hold.
		/// </summary>
		public static string RemoveInvalidChars(string name)
		{
			char[] invalid = Path.GetInvalidFileNameChars();
			System.Text.StringBuilder sb = new System.Text.StringBuilder(name.Length);
			foreach (char c in name)
				if (Array.IndexOf(invalid, c) < 0 && Array.IndexOf(Separators, c) < 0)
					sb.Append(c);
			return sb.ToString();
		}

		/// <summary>
		/// Whether both streams hold the same bytes, read from their start.
		/// </summary>
		public static bool StreamEquals(Stream first, Stream second)
		{
			if (first.Length != second.Length)
				return false;
			first.Position = 0;
			second.Position = 0;
			int a;
			while ((a = first.ReadByte()) >= 0)
				if (a != second.ReadByte())
					return false;
			return true;
		}

		/// <summary>
		/// The CRC-32 (IEEE) of the file's bytes.
		/// </summary>
		public static long ComputeCRC32(FileInfo file)
		{
			uint crc = 0xFFFFFFFF;
			using (FileStream stream = file.OpenRead())
			{
				int b;
				while ((b = stream.ReadByte()) >= 0)
				{
					crc ^= (uint)b;
					for (int i = 0; i < 8; i++)
						crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
				}
			}
			return ~crc;
		}
	}
}
