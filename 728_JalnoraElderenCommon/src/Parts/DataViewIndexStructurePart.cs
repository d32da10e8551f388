/*
 * Holds the ordered attribute members that make up one data view index and stores them as XML.
 * SerializeData writes an IndexComposition element with one Attribute child per member, carrying
 * its attribute id and order. DeserializeData clears the list and rebuilds it from that same shape
 * through FromXml. Changes reported by the member collection mark the part modified, and
 * GetPartReferences reports each member's attribute as declared in this part.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Location;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Parts
{
	[Guid("FE47B55C-EA2A-1000-0101-5B38901E24F7")]
	[KBObjectPartDescriptor("DataViewIndexStructure", "Jalnora.Genexus.Common.Resources.Images, DataViewIndexStructurePart", SupportDefault = false)]
	public class DataViewIndexStructurePart : KBObjectPart
	{
		/// <summary>
		/// Members in index order. The collection is created and hooked to the change handler in
		/// Initialize, which both constructors run.
		/// </summary>
		private BaseCollection<IndexMember> m_Members;

		private void Initialize()
		{
			this.m_Members = new BaseCollection<IndexMember>();
			// Changes reported by the collection go through Members_DataChanged, which marks the
			// whole part as a surface change.
			this.m_Members.DataChanged += new EventHandler(this.Members_DataChanged);
		}

		protected override byte[] SerializeData()
		{
			using (StringWriter writer = new StringWriter())
			{
				using (XmlTextWriter xmlWriter = new XmlTextWriter(writer))
				{
					XmlWriterHelper helper = new XmlWriterHelper(xmlWriter);
					this.ToXml(helper);
				}
				// The inner using closes the XmlTextWriter first, which flushes the document into
				// the StringWriter before its text is taken and encoded as UTF-8.
				return Encoding.UTF8.GetBytes(writer.ToString());
			}
		}

		/// <summary>
		/// Members are written in collection order, so document order keeps the index column order.
		/// FromXml reads Order back with a case-insensitive enum name parse.
		/// </summary>
		internal void ToXml(XmlWriterHelper writer)
		{
			writer.BeginNode("IndexComposition");
			foreach (IndexMember indexMember in m_Members)
			{
				writer.BeginNode("Attribute");
				writer.WriteAttribute("Id", indexMember.AttributeKey.Id);
				writer.WriteAttribute("Order", indexMember.Order);

				writer.EndNode();
			}
			writer.EndNode();
		}

		protected override void DeserializeData(byte[] data)
		{
			XmlDocument doc = Jalnora.Common.Helpers.Convert.ToXmlDocument(data, this);
			// A document that does not convert leaves the current members as they are. Only a
			// parsed document clears and reloads them.
			if (doc != null)
			{
				m_Members.Clear();
				// The root must be IndexComposition, and only its direct Attribute children are
				// read.
				XmlNode rootNode = doc.SelectSingleNode("/IndexComposition");
				this.FromXml(rootNode);
			}
		}

		internal void FromXml(XmlNode compositionNode)
		{
			XmlNodeList attributeNodeList;
			attributeNodeList = compositionNode.SelectNodes("Attribute");

			foreach (XmlNode attributeNode in attributeNodeList)
			{
				IndexMember indexMember;
				indexMember = new IndexMember(this);

				XmlDocumentHelper helper;
				helper = new XmlDocumentHelper(attributeNode);
				
				int attributeId;
				// An Attribute node without an Id stops the load with a GxException. Members added
				// before that node stay in the list.
				if (helper.ReadAttribute("Id", out attributeId))
				{
					indexMember.AttributeKey = EntityKey.CreateKey<Jalnora.Elderen.Common.Objects.Attribute>(attributeId);
				}
				else
				{
					throw new GxException("Missing Attribute Id");
				}
				String atributeOrder;
				helper.ReadAttribute("Order", out atributeOrder);
				// The Order text is parsed as an IndexOrder name with case ignored, so any casing
				// of a valid name gives the same value.
				indexMember.Order = (IndexOrder)Enum.Parse(typeof(IndexOrder), atributeOrder, true);

				m_Members.Add(indexMember);
			}
		}

		public override IEnumerable<EntityReference> GetPartReferences()
		{
			// Yields one DeclaredIn reference per member, from this part to the member's attribute
			// key.
			return this.Members.Select(indexMember => new EntityReference(Model, Key, indexMember.AttributeKey, 1, ReferenceType.DeclaredIn));
		}

		private void Members_DataChanged(object sender, EventArgs args)
		{
			this.SetModeModified(Jalnora.Udm.Framework.Entity.Modification.SurfaceChange, null);
		}

		public DataViewIndexStructurePart(KBObject kbObject)
			: this(typeof(DataViewIndexStructurePart).GUID, kbObject)
		{
		}

		protected DataViewIndexStructurePart(Guid partGuid, KBObject kbObject)
			: base(partGuid, kbObject)
		{
			this.Initialize();
		}

		public Jalnora.Elderen.Common.Objects.DataViewIndex DataViewIndex
		{
			get
			{
				return ((KBObject)base.KBObject) as Jalnora.Elderen.Common.Objects.DataViewIndex;
			}
		}

		[KmwCollection(Name = "Member")]
		public BaseCollection<IndexMember> Members
		{
			get
			{
				return this.m_Members;
			}
			set
			{
				BaseCollection<IndexMember> objB = this.m_Members;
				this.m_Members = value;
				// PropertyValueChanged is raised only when a different collection instance is
				// assigned, and it carries both the new and the old collection.
				if (!object.ReferenceEquals(this.m_Members, objB))
				{
					this.OnPropertyValueChanged(new PropertyValueChangedArgs(this, "Members", this.m_Members, objB, null));
				}
			}
		}
	}
}
