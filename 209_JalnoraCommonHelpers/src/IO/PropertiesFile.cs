// Written from its callers: 318's BuildProcessService keeps the build times of the objects of a
// model in one ("Perf_<model>.dat": Count, ContainsKey, the indexer, SetProperty, Clear, Save).
using System.Collections.Generic;
using System.IO;

namespace Jalnora.Common.Helpers.IO
{
	/// <summary>
	/// A file of "name=value" lines read into a table when it is created and written back by Save.
	/// A missing file reads as empty.
	/// </summary>
	public class PropertiesFile
	{
		private readonly string m_FileName;
		private readonly Dictionary<string, string> m_Properties = new Dictionary<string, string>();

		public PropertiesFile(string fileName)
		{
			m_FileName = fileName;
			if (File.Exists(fileName))
			{
				foreach (string line in File.ReadAllLines(fileName))
				{
					int eq = line.IndexOf('=');
					if (eq > 0)
					{
						m_Properties[line.Substring(0, eq)] = line.Substring(eq + 1);
					}
				}
			}
		}

		public int Count
		{
			get { return m_Properties.Count; }
		}

		public bool ContainsKey(string name)
		{
			return m_Properties.ContainsKey(name);
		}

		/// <summary>The value of the named property; null when there is none.</summary>
		public string this[string name]
		{
			get
			{
				string value;
				return m_Properties.TryGetValue(name, out value) ? value : null;
			}
		}

		public void SetProperty(string name, string value)
		{
			m_Properties[name] = value;
		}

		public void Clear()
		{
			m_Properties.Clear();
		}

		public void Save()
		{
			string directory = Path.GetDirectoryName(m_FileName);
			if (!string.IsNullOrEmpty(directory))
			{
				Directory.CreateDirectory(directory);
			}
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> pair in m_Properties)
			{
				lines.Add(pair.Key + "=" + pair.Value);
			}
			File.WriteAllLines(m_FileName, lines);
		}
	}
}
