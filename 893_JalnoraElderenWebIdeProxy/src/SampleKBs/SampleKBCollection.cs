/*
 * Keeps a catalog of sample knowledge bases in an XML file one directory above the web startup
 * path, loaded once into a static instance when the type is first used. GetByName and Save take
 * the same lock, and a missing or unreadable file yields an empty catalog that is written back at
 * once.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.IO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.WebIdeProxy.SampleKBs
{
	[Serializable]
	public class SampleKBCollection
	{
		private readonly List<SampleKB> m_list = new List<SampleKB>();
		private static readonly string KBCATALOG_DIR = Path.Combine(PathHelper.WebStartupPath, "..\\");
		private const string KBCATALOG_FILE = "SampleKBs.xml";
		private static readonly string KBCATALOG_PATH = Path.Combine(KBCATALOG_DIR, KBCATALOG_FILE);
		private static readonly object _root = new object();
		/// <summary>
		/// Static field initializers run in textual order, so the path fields above are set before
		/// Deserialize runs; placing this line above them would leave KBCATALOG_PATH null at that
		/// point.
		/// </summary>
		private static readonly SampleKBCollection m_kbCollection = Deserialize();

		public static SampleKBCollection Instance { get { return m_kbCollection; } }

		public SampleKB GetByName(string name)
		{
			lock (_root)
			{
				// Both sides are lowercased, so "Demo" matches "demo"; an unknown name returns a
				// new SampleKB whose fields are all null rather than returning null.
				name = name.ToLower();
				foreach (var item in m_list)
				{
					if (item.Name.ToLower() == name)
					{
						return item;
					}
				}
				return new SampleKB();
			}
		}

		public void Save()
		{
			try
			{
				lock (_root)
				{
					var xml = new XmlSerializer(typeof(SampleKBCollection));
					using (var stream = File.Open(KBCATALOG_PATH, FileMode.Create, FileAccess.Write))
					{
						xml.Serialize(stream, this);
					}
				}
			}
			catch (Exception ex)
			{
				((IOutputTargetPlus)CommonServices.Output).AddErrorLine(ex);
			}
		}

		private static SampleKBCollection Deserialize()
		{
			try
			{
				if (File.Exists(KBCATALOG_PATH))
				{
					XmlSerializer xml = new XmlSerializer(typeof(SampleKBCollection));
					using (StreamReader reader = File.OpenText(KBCATALOG_PATH))
					{
						return xml.Deserialize(reader) as SampleKBCollection;
					}
				}
			}
			catch (Exception ex)
			{
				((IOutputTargetPlus)CommonServices.Output).AddErrorLine(ex);
			}
			var instance = new SampleKBCollection();
			instance.Save();
			return instance;
		}

		public List<SampleKB> All { get { return m_list; } }
	}

	[Serializable]
	public class SampleKB
	{
		public string Name { get; set; }
		public string Icon { get; set; }
		public string Level { get; set; }
		public string Description { get; set; }
		public string XPZ { get; set; }
	}
}
