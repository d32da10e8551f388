using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Resources;

namespace Jalnora.Common.Helpers.Resources
{
	/// <summary>
	/// The strings of a folder's resource files: baseName.resx, then baseName.&lt;culture&gt;.resx
	/// for the culture's parent and the culture itself, each overriding the one before.
	/// </summary>
	public class ResXReader
	{
		private readonly Dictionary<string, string> m_Resources = new Dictionary<string, string>();

		public ResXReader(string folderPath, string baseName, CultureInfo culture)
		{
			Load(Path.Combine(folderPath, baseName + ".resx"));
			if (culture != null && !string.IsNullOrEmpty(culture.Name))
			{
				if (!string.IsNullOrEmpty(culture.Parent.Name))
					Load(Path.Combine(folderPath, baseName + "." + culture.Parent.Name + ".resx"));
				Load(Path.Combine(folderPath, baseName + "." + culture.Name + ".resx"));
			}
		}

		private void Load(string file)
		{
			if (!File.Exists(file))
				return;
			using (ResXResourceReader reader = new ResXResourceReader(file))
			{
				foreach (DictionaryEntry entry in reader)
					m_Resources[(string)entry.Key] = entry.Value as string;
			}
		}

		/// <summary>
		/// The string named name, or name itself when no file gives it.
		/// </summary>
		public string GetResource(string name)
		{
			string value;
			return name != null && m_Resources.TryGetValue(name, out value) ? value : name;
		}
	}
}
