using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// The indexes of a table. Each index is an object of its own; the part keeps which indexes
	/// belong to the table, stored as their ids.
	/// </summary>
	// The Guid is made for this build; nothing in the tree gives it.
	[KBObjectPartDescriptor("TableIndexes", "Jalnora.Elderen.Common.Resources.Images, TableIndexesPart", Description = "Indexes")]
	[Guid("C552868B-0E8E-4B50-85FE-F6145C678C62")]
	public class TableIndexesPart : KBObjectPart
	{
		readonly List<TableIndex> m_Indexes = new List<TableIndex>();

		public TableIndexesPart(KBObject kbObject) : this(typeof(TableIndexesPart).GUID, kbObject) { }
		protected TableIndexesPart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject) { }

		public Table Table
		{
			get { return KBObject as Table; }
		}

		public IList<TableIndex> Indexes
		{
			get { return m_Indexes; }
		}

		/// <summary>
		/// Adds the index to the table, marked used.
		/// </summary>
		public TableIndex AddIndex(Index index)
		{
			TableIndex tableIndex = new TableIndex(this, index, true);
			m_Indexes.Add(tableIndex);
			SetModeModified(Jalnora.Udm.Framework.Entity.Modification.Contents, tableIndex);
			return tableIndex;
		}

		public void MarkAsUnused()
		{
			foreach (TableIndex tableIndex in m_Indexes)
				tableIndex.bUsed = false;
		}

		public void RemoveUnusedIndexes()
		{
			if (m_Indexes.RemoveAll(tableIndex => !tableIndex.bUsed) > 0)
				SetModeModified(Jalnora.Udm.Framework.Entity.Modification.Contents, m_Indexes);
		}

		/// <summary>
		/// The automatic index of the table whose members are the same attributes, in the same
		/// order, as index's; null when there is none.
		/// </summary>
		public Index GetSystemIndexByInfo(Index index)
		{
			List<int> members = index.IndexStructure.Members.Select(member => member.Attribute.Id).ToList();
			return m_Indexes.Select(tableIndex => tableIndex.Index).FirstOrDefault(candidate =>
				candidate.Source == IndexSource.Automatic &&
				candidate.IndexStructure.Members.Select(member => member.Attribute.Id).SequenceEqual(members));
		}

		protected override byte[] SerializeData()
		{
			using (StringWriter writer = new StringWriter())
			{
				using (XmlTextWriter xtw = new XmlTextWriter(writer))
				{
					xtw.WriteStartElement("Indexes");
					foreach (TableIndex tableIndex in m_Indexes)
					{
						xtw.WriteStartElement("Index");
						xtw.WriteAttributeString("Id", tableIndex.Index.Id.ToString());
						xtw.WriteEndElement();
					}
					xtw.WriteEndElement();
				}
				return Encoding.UTF8.GetBytes(writer.ToString());
			}
		}

		/// <summary>
		/// An id whose index no longer exists is dropped.
		/// </summary>
		protected override void DeserializeData(byte[] data)
		{
			m_Indexes.Clear();
			if (data == null || data.Length == 0)
				return;
			XmlDocument document = new XmlDocument();
			document.LoadXml(Encoding.UTF8.GetString(data));
			foreach (XmlElement element in document.SelectNodes("Indexes/Index"))
			{
				Index index = Index.Get(Model, int.Parse(element.GetAttribute("Id")));
				if (index != null)
					m_Indexes.Add(new TableIndex(this, index, true));
			}
		}

		/// <summary>
		/// Where a message about one index of the table points.
		/// </summary>
		public class TableIndexPosition : KBObjectPosition
		{
			readonly TableIndex m_TableIndex;

			internal TableIndexPosition(TableIndex tableIndex)
				: base(tableIndex.TableIndexesPart)
			{
				m_TableIndex = tableIndex;
			}

			public TableIndex TableIndex
			{
				get { return m_TableIndex; }
			}

			public override string ToString()
			{
				return m_TableIndex.Index.Name;
			}
		}
	}
}
