/*
 * Holds an index's members, each an attribute key with a sort order, and converts them to and from
 * a UTF-8 XML "IndexComposition" document with one "Attribute" element per member. Initialize
 * subscribes to the member collection's DataChanged, so edits to the list mark the part as
 * modified. GetPartReferences reports each member's attribute as a SetInIndex reference.
 * ValidateData rejects an empty member list unless the index source is Automatic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Common.Helpers;
using Regex = System.Text.RegularExpressions.Regex;
using Microsoft.Win32;

namespace Jalnora.Elderen.Common.Parts
{
	[KBObjectPartDescriptor("IndexStructure", "Jalnora.Elderen.Common.Resources.Images, IndexStructurePart", SupportDefault=false)]
	[Guid("62CFA789-C127-0001-0100-77676175E433")]
	public class IndexStructurePart : KBObjectPart
	{
		public Index Index
		{
			// Yields null when the owning object is not an Index.
			get { return KBObject as Index; }
		}

		private BaseCollection<IndexMember> m_Members;
		[KmwCollection(Name="Member")]
		public BaseCollection<IndexMember> Members
		{
			get { return m_Members; }
			set
			{
				BaseCollection<IndexMember> old = m_Members;

				m_Members = value;

				// Raises the change notification only when a different collection instance is
				// assigned; assigning the same instance is silent.
				if (old != value)
					OnPropertyValueChanged(new PropertyValueChangedArgs(this, "Members", value, old));
			}
		}

		private void Initialize()
		{
			m_Members = new BaseCollection<IndexMember>();
			// Any add, remove or clear on the list goes through Members_DataChanged to
			// SetModeModified with ChildrenChanged.
			m_Members.DataChanged += new EventHandler(Members_DataChanged);
		}

		protected override byte[] SerializeData()
		{
			using (System.IO.StringWriter sw = new System.IO.StringWriter())
			{
				using (XmlTextWriter writer = new XmlTextWriter(sw))
				{
					XmlWriterHelper helper = new XmlWriterHelper(writer);
					ToXml(helper);
				}
				// The XmlTextWriter's using block has already ended here, so the closing nodes
				// have been written before the text is read and encoded.
				return System.Text.Encoding.UTF8.GetBytes(sw.ToString());
			}
		}
		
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
			XmlDocument dataDoc = Jalnora.Common.Helpers.Convert.ToXmlDocument(data, this);
			if (dataDoc != null)
			{
				// Existing members are cleared first, so loading replaces the list rather than
				// appending; if the data yields no document, the current members are kept.
				m_Members.Clear();
				XmlNode compositionNode = dataDoc.SelectSingleNode("/IndexComposition");
				FromXml(compositionNode);
			}
		}

		internal void FromXml(XmlNode compositionNode)
		{
			XmlNodeList nodes = compositionNode.SelectNodes("Attribute");
			foreach (XmlNode node in nodes)
			{
				IndexMember indexMember = new IndexMember(this);
				XmlDocumentHelper documentHelper = new XmlDocumentHelper(node);
				int id;
				// A missing Id throws and stops the loop, but members added from earlier nodes
				// stay in the collection.
				if (documentHelper.ReadAttribute("Id", out id))
					indexMember.AttributeKey = EntityKey.CreateKey<Jalnora.Elderen.Common.Objects.Attribute>(id);
				else
					throw new GxException("Missing Attribute Id");
				string orderDesc;
				documentHelper.ReadAttribute("Order", out orderDesc);
				// Order is parsed case-insensitively; an unrecognized value makes Enum.Parse
				// throw.
				indexMember.Order = (IndexOrder)Enum.Parse(typeof(IndexOrder), orderDesc, true);
				m_Members.Add(indexMember);
			}
		}

		public override IEnumerable<EntityReference> GetPartReferences()
		{
			// Lazily yields one reference per member, each with a count of 1.
			return Members.Select(indexMember => new EntityReference(Model, Key, indexMember.AttributeKey, 1, ReferenceType.SetInIndex));
		}

		public override bool ValidateData(OutputMessages output)
		{
			// Automatic indexes are always valid, so the empty-list check applies only to other
			// sources.
			if (Index.Source == IndexSource.Automatic)
				return true;

			bool result = true;
			if (Members.Count == 0)
			{
				output.Add(new OutputError(Jalnora.Elderen.Common.Resources.Messages.FormatIndexIsEmpty(Index.Name)));
				result = false;
			}
			return result;
		}

		public IndexStructurePart(KBObject kbObject) :
			this(typeof(IndexStructurePart).GUID, kbObject)
		{
		}

		protected IndexStructurePart(Guid partGuid, KBObject kbObject) :
			base(partGuid, kbObject)
		{
			// Both constructors pass through here, so m_Members exists and is hooked before any
			// serialization call.
			Initialize();
		}

		private void Members_DataChanged(object sender, EventArgs args)
		{
			SetModeModified(Jalnora.Udm.Framework.Entity.Modification.ChildrenChanged, null);
		}
	}
}
