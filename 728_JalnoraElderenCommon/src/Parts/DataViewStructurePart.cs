/*
 * Holds a data view's attributes, each with an optional external name, and its per-platform
 * settings, and stores both under a DataViewStructure element. Deserializing resolves each stored
 * attribute id against the model and throws if the id is missing or unknown. Platform entries are
 * handed to DataViewStructurePlatform to read and write themselves. Changes reported by either
 * collection mark the part modified. Validation is delegated to each attribute, and references
 * list each attribute as declared in this part.
 */
using System;
using System.Collections.Generic;
using System.IO;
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
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Parts
{
	[Guid("19ABC6FF-2CD2-1000-0006-6D172BC2333B")]
	[KBObjectPartDescriptor("DataViewStructure", "Jalnora.Genexus.Common.Resources.Images, DataViewStructurePart", Description="Structure")]
	public class DataViewStructurePart : KBObjectPart
	{
		/// <summary>
		/// Attributes in the order they are stored. Platforms hold settings per platform, each read
		/// and written by the platform object itself.
		/// </summary>
		private BaseCollection<DataViewAttribute> m_Attributes;
		private BaseCollection<DataViewStructurePlatform> m_Platforms;

		private void Initialize()
		{
			m_Attributes = new BaseCollection<DataViewAttribute>();
			this.m_Platforms = new BaseCollection<DataViewStructurePlatform>();
			// Both collections share one handler, so an edit to either one marks the part as a
			// surface change.
			this.m_Attributes.DataChanged += new EventHandler(this.DataChanged);
			this.m_Platforms.DataChanged += new EventHandler(this.DataChanged);
		}

		internal void Clear()
		{
			this.m_Attributes.Clear();
			this.m_Platforms.Clear();
		}

		protected override void DeserializeData(byte[] data)
		{
			XmlDocument doc = Jalnora.Common.Helpers.Convert.ToXmlDocument(data, this);
			if (doc != null)
			{
				// Clearing first makes a load replace the current content rather than add to it.
				Clear();
				// Attributes are read before platforms. A missing section simply gives an empty
				// list.
				XmlNodeList attributeRawNodes = doc.SelectNodes("/DataViewStructure/Attributes/Attribute");
				foreach (XmlNode dvaRawNode in attributeRawNodes)
					DeserializeDataViewAttribute(dvaRawNode);
				XmlNodeList platformRawNodes = doc.SelectNodes("/DataViewStructure/Platforms/Platform");
				foreach (XmlNode dvpRawNode in platformRawNodes)
					DeserializeDataViewPlatform(dvpRawNode);
			}
		}

		private void DeserializeDataViewAttribute(XmlNode dvaRawNode)
		{
			XmlDocumentHelper h = new XmlDocumentHelper(dvaRawNode);
			int attributeId;
			Jalnora.Elderen.Common.Objects.Attribute att;
			// A node without an Id throws the "missing" message, and an id that is not in the
			// model throws the "does not exist" message with that id and the view name. Either
			// throw aborts the load, and the attributes read so far stay in the list.
			if (h.ReadAttribute("Id", out attributeId))
			{
				att = Jalnora.Elderen.Common.Objects.Attribute.Get(DataView.Model, attributeId);
				if(att == null)
				{
					throw new GxException(Jalnora.Elderen.Common.Resources.Messages.FormatAttributeInStructureDoesNotExist(attributeId, DataView.Name));
				}
			}
			else
			{
				throw new GxException(Jalnora.Elderen.Common.Resources.Messages.FormatAttributeInStructureMissing(DataView.Name));
			}
			DataViewAttribute dvAtt = new DataViewAttribute(this, att);
			string extName;
			// ExternalName is set only when the node carries one. On save,
			// SerializeDataViewAttribute writes it back only when ExternalNameDefined is true.
			if (h.ReadAttribute("ExternalName", out extName))
				dvAtt.ExternalName = extName;
			this.m_Attributes.Add(dvAtt);
		}

		private void DeserializeDataViewPlatform(XmlNode dvpRawNode)
		{
			DataViewStructurePlatform dvPlat = new DataViewStructurePlatform(base.Model);
			dvPlat.Deserialize(dvpRawNode);
			this.m_Platforms.Add(dvPlat);
		}

		protected override byte[] SerializeData()
		{
			using (StringWriter writer = new StringWriter())
			{
				using (XmlTextWriter xmlWriter = new XmlTextWriter(writer))
				{
					XmlWriterHelper helper = new XmlWriterHelper(xmlWriter);
					// The Attributes and Platforms containers are always written, even when empty,
					// so the paths DeserializeData reads are present.
					helper.BeginNode("DataViewStructure");
					helper.BeginNode("Attributes");
					foreach (DataViewAttribute dvAtt in m_Attributes)
						SerializeDataViewAttribute(helper, dvAtt);
					helper.EndNode();
					helper.BeginNode("Platforms");
					foreach (DataViewStructurePlatform dvPlat in m_Platforms)
						SerializeDataViewPlatform(helper, dvPlat);
					helper.EndNode();
					helper.EndNode();
				}
				return Encoding.UTF8.GetBytes(writer.ToString());
			}
		}

		private static void SerializeDataViewAttribute(XmlWriterHelper writer, DataViewAttribute dvAtt)
		{
			writer.BeginNode("Attribute");
			writer.WriteAttribute("Id", dvAtt.Id);
			if (dvAtt.ExternalNameDefined)
				writer.WriteAttribute("ExternalName", dvAtt.ExternalName);
		
			writer.EndNode();
		}

		private static void SerializeDataViewPlatform(XmlWriterHelper writer, DataViewStructurePlatform dvPlat)
		{
			// The platform object writes its own element directly to the XmlWriter underneath the
			// helper.
			dvPlat.Serialize(writer.Writer);
		}

		public override bool ValidateData(OutputMessages output)
		{
			bool ret = true;
			// The &= operator is not short-circuit, so every attribute is validated and all
			// messages are collected even after the first failure.
			foreach (DataViewAttribute att in this.Attributes)
			{
				ret &= att.ValidateData(output);
			}
			return ret;
		}

		public override IEnumerable<EntityReference> GetPartReferences()
		{
			// The iterator is lazy: one DeclaredIn reference per attribute, built as the caller
			// enumerates.
			foreach (DataViewAttribute att in this.Attributes)
			{
				yield return new EntityReference(Model, Key, att.Attribute.Key, 1, ReferenceType.DeclaredIn);
			}
		}

		private void DataChanged(object sender, EventArgs args)
		{
			this.SetModeModified(Jalnora.Udm.Framework.Entity.Modification.SurfaceChange, null);
		}

		public DataViewAttribute GetAttribute(EntityKey attKey)
		{
			// Matches on the underlying attribute's key using ==, and returns whatever Find gives
			// for the first match.
			return Attributes.Find(delegate(DataViewAttribute dvAtt) { return dvAtt.Attribute.Key == attKey; });
		}

		public DataViewAttribute GetAttribute(Jalnora.Elderen.Common.Objects.Attribute attribute)
		{
			return this.GetAttribute(attribute.Key);
		}

		public DataViewStructurePart(KBObject kbObject)
			: this(typeof(DataViewStructurePart).GUID, kbObject)
		{
		}

		protected DataViewStructurePart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject)
		{
			this.Initialize();
		}

		public Jalnora.Elderen.Common.Objects.DataView DataView
		{
			get
			{
				return ((KBObject)base.KBObject) as Jalnora.Elderen.Common.Objects.DataView;
			}
		}

		[KmwCollection]
		public BaseCollection<DataViewAttribute> Attributes
		{
			get
			{
				return this.m_Attributes;
			}
			set
			{
				BaseCollection<DataViewAttribute> objB = this.m_Attributes;
				this.m_Attributes = value;
				if (!object.ReferenceEquals(this.m_Attributes, objB))
				{
					this.OnPropertyValueChanged(new PropertyValueChangedArgs(this, "Attributes", this.m_Attributes, objB, null));
				}
			}
		}

		[KmwCollection]
		public BaseCollection<DataViewStructurePlatform> Platforms
		{
			get
			{
				return this.m_Platforms;
			}
			set
			{
				BaseCollection<DataViewStructurePlatform> objB = this.m_Platforms;
				this.m_Platforms = value;
				if (!object.ReferenceEquals(this.m_Platforms, objB))
				{
					this.OnPropertyValueChanged(new PropertyValueChangedArgs(this, "Platforms", this.m_Platforms, objB, null));
				}
			}
		}
	}
}
