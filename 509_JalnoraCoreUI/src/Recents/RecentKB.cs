/*
 * Represents one recently opened knowledge base folder, keyed by its normalized path, and stores
 * it as a RecentKB element with Name, Path and LastAccess children. The constructors and the Path
 * setter both pass the path through PathToKey, so stored keys always share one form. Exists checks
 * the folder on disk, and Command builds a URI from the path.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Objects;

namespace Jalnora.Core.UI.Recents
{
	public class RecentKB : RecentObject, IRecentKB
	{
		#region Constructors

		public RecentKB() : this(string.Empty, string.Empty) {}

		public RecentKB(string name, string path) : this(name, path, DateTime.Now) {}

		public RecentKB(string name, string path, DateTime lastAccess) : base(PathToKey(path), lastAccess) {
			Name = name;
		}

		/// <summary>
		/// Turns forward slashes into the platform separator and drops trailing separators. For
		/// example, "C:/KBs/Sales/" becomes "C:\KBs\Sales" on Windows.
		/// </summary>
		static string PathToKey(string path)
		{
			return path.Replace('/', System.IO.Path.DirectorySeparatorChar).
						TrimEnd(new char[] {System.IO.Path.DirectorySeparatorChar});
		}
		#endregion
		#region Public Methods

		public string Path 
		{
			get
			{
				return Key;
			}
			set
			{
				// Writes the key field directly, normalized the same way the constructor
				// normalizes it.
				m_Key = PathToKey(value);
			}
		}

		public string Name { get; set; }

		public virtual string Command 
		{
			get 
			{
				return Jalnora.Architecture.Common.UriHelper.Build(Path);
			}
		}

		public override bool Exists
		{
			get 
			{
				// A folder counts only if it exists and holds at least one *.gxw file at its top
				// level.
				return (System.IO.Directory.Exists(Path) &&
						System.IO.Directory.GetFiles(Path, "*.gxw", System.IO.SearchOption.TopDirectoryOnly).Length > 0);
			}
		}

		#endregion

		#region Xml Serialization

		public override void ReadXml(System.Xml.XmlReader reader)
		{
			reader.ReadStartElement("RecentKB");
			Name = reader.ReadElementString("Name");
			// Elements are read in the exact order WriteXml writes them; any other order makes
			// ReadElementString throw.
			Path = reader.ReadElementString("Path");
			reader.ReadStartElement("LastAccess");
			// After ReadStartElement the reader sits on the text node, so Value holds the date.
			// Read then moves on to the closing tag.
			m_LastAccess = DateTime.Parse(reader.Value);
			reader.Read();
			reader.ReadEndElement();//</LastAccess>
			reader.ReadEndElement(); //</RecentKB>
		}

		public override void WriteXml(System.Xml.XmlWriter writer)
		{
			writer.WriteStartElement("RecentKB");
			writer.WriteElementString("Name", Name);
			writer.WriteElementString("Path", Path);

			///LastAccess
			writer.WriteStartElement("LastAccess");
			writer.WriteValue(LastAccess);
			writer.WriteEndElement();
			writer.WriteEndElement();
		}

		#endregion
    }
}
