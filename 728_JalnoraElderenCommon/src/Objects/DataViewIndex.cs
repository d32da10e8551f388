/*
 * Defines the data view index object: an index type plus a collection of per-platform settings,
 * stored in the object's data as XML. SerializeData writes an Info element with a Type attribute
 * and a Platforms child and encodes it as UTF-8 bytes. DeserializeData parses those bytes back
 * through FromXml. The IndexType and Platforms getters call EnsureDeserialization first, so stored
 * data is loaded before either value is read. The naming helpers build a name that is unique and
 * fits within the model's significant name length by adding a numeric suffix.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text;
using System.ComponentModel;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Parts;
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Framework;
using Messages = Jalnora.Elderen.Common.Resources.Messages;

namespace Jalnora.Elderen.Common.Objects
{
	[Guid("FC1B76C4-95C5-0000-0101-44F9543121BD")]
#pragma warning disable CS0618 // Type or member is obsolete
	[KBObjectDescriptor("00000000-0000-0000-0000-000000000000", "DataViewIndex", "DataViewIndex",
		"Jalnora.Elderen.Common.Resources.Images, DataViewIndex", Namespace = "DataViewsIndexes",
		Flags = ObjectTypeFlags.FabricCreation | ObjectTypeFlags.ModuleProtected, ModuleAssociation = ModuleAssociation.Optional,
		SupportDefault = false)]
	[KBObjectComposition(true, new Type[] { typeof(DataViewIndexStructurePart) })]
#pragma warning restore CS0618 // Type or member is obsolete
	public class DataViewIndex : KBObject, IDescriptive
	{
		// Accepts names that start with a letter or underscore, followed by letters, digits or
		// underscores; for example "I12" and "_idx" match, "1I" does not.
		private static Regex m_RegexValidateName = new Regex(@"^[_a-zA-Z][a-zA-Z0-9_]*$", RegexOptions.IgnoreCase);
		// Stays Duplicate until stored data or a caller sets another type.
		private IndexType m_IndexType = IndexType.Duplicate;
		// Created in Initialize, so FromXml and the platform methods can use it before any data is
		// loaded.
		private BaseCollection<DataViewIndexesPlatform> m_Platforms;

		public override Int32 SignificantNameLength => Model.GetPropertyValue<Int32>("TBLNAME_LEN");

		#region SerializeData & DeserializeData

		protected override Byte[] SerializeData()
		{
			// The XML writer's using block ends before str.ToString(), so the writer has flushed
			// everything into the StringWriter before the text is encoded as UTF-8.
			using (var str = new StringWriter())
			{
				using (var writer = new XmlTextWriter(str))
				{
					XmlWriterHelper helper = new XmlWriterHelper(writer);
					ToXml(helper);
				}

				return Encoding.UTF8.GetBytes(str.ToString());
			}
		}

		// Reads through the IndexType and Platforms properties, which trigger
		// EnsureDeserialization, and lets each platform write its own element inside the Platforms
		// node.
		internal void ToXml(XmlWriterHelper writer)
		{
			writer.BeginNode("Info");
			writer.WriteAttribute("Type", IndexType);

			writer.BeginNode("Platforms");
			foreach (DataViewIndexesPlatform platform in Platforms)
				platform.Serialize(writer.Writer);
			writer.EndNode();

			writer.EndNode();
		}

		protected override void DeserializeData(Byte[] data)
		{
			XmlDocument doc = Jalnora.Common.Helpers.Convert.ToXmlDocument(data, this);
			// When conversion yields no document, nothing is loaded and the fields keep their
			// current values.
			if (doc != null)
			{
				XmlNode node = doc.SelectSingleNode("/Info");
				FromXml(node);
			}
		}

		// Appends the platforms to m_Platforms without clearing it first, so running it on an
		// object that already holds platforms adds to them. It throws if the Type attribute is
		// missing or names no IndexType value, or if there is no Platforms child.
		internal void FromXml(XmlNode infoNode)
		{
			XmlDocumentHelper helper = new XmlDocumentHelper(infoNode);
			string strIndexType;
			helper.ReadAttribute("Type", out strIndexType);
			// Parsing ignores case. Assigning through the setter raises a change event when the
			// parsed type differs from the current one.
			IndexType = (IndexType)Enum.Parse(typeof(IndexType), strIndexType, true);

			XmlNode platforms = infoNode.SelectSingleNode("Platforms");
			foreach (XmlNode node in platforms.ChildNodes)
			{
				DataViewIndexesPlatform platform = new DataViewIndexesPlatform(Model);
				platform.Deserialize(node);
				// Writes to the field rather than the Platforms property, so loading does not call
				// EnsureDeserialization again.
				m_Platforms.Add(platform);
			}
		}

		#endregion

		#region Constructors

		// Initialize runs in the constructor so m_Platforms is never null, even before
		// deserialization.
		public DataViewIndex(KBModel model) : base(model, typeof(DataViewIndex).GUID) { Initialize(); }
		private void Initialize()
		{
			m_Platforms = new BaseCollection<DataViewIndexesPlatform>();
		}
		#endregion

		#region Name

		protected override Regex RegexValidateName { get { return m_RegexValidateName; } }

		// Returns the name unchanged if it is already unique, even when it is longer than the
		// significant length. Otherwise it truncates the name and tries suffixes 1 to 29999.
		// Example with sigLength 8: "CustomerIdx" becomes "Customer", then "Custome1"; suffix 10
		// gives "Custom10". A short name such as "I5" becomes "I51", then "I52".
		protected string GetIndexName(String IdxName)
		{
			Entity testKey;
			if (ValidateUniqueName(IdxName, out testKey))
				return IdxName;
			int sigLength = SignificantNameLength;
			if (IdxName.Length > sigLength)
				IdxName = IdxName.Substring(0, sigLength);

			int originLength = IdxName.Length;
			for (int suffix = 1; suffix < 30000; suffix++)
			{
				string numberSuffix = suffix.ToString();
				int lengthNumberSuffix = numberSuffix.Length;
				// The prefix is cut to fit the suffix but never runs past the original length, so
				// each candidate keeps the same stem followed by the current number.
				IdxName = IdxName.Substring(0, Math.Min(sigLength - lengthNumberSuffix, originLength)) + numberSuffix;
				if (ValidateUniqueName(IdxName, out testKey))
				{
					return IdxName;
				}
			}
			// Reached only when all 29999 suffixed candidates were already taken.
			return "I__err";
		}

		// The base name is "I" followed by the object Id, for example Id 42 gives "I42", which is
		// then made unique.
		public void CreateIndexName()
		{
			string name = "I" + Id;
			this.Name = GetIndexName(name);
		}

		public void MakeNameUnique()
		{
			this.Name = GetIndexName(this.Name);
		}
		#endregion

		#region IDescriptive Members
		string IDescriptive.Type
		{
			get { return Messages.IndexDescriptiveType; }
		}
		string IDescriptive.Description
		{
			get { return this.Name; }
		}
		#endregion

		#region Platforms
		// These methods act on the field directly: they do not call EnsureDeserialization and do
		// not raise OnPropertyValueChanged.
		public void AddPlatform(DataViewIndexesPlatform platform)
		{
			m_Platforms.Add(platform);
		}
		public void RemovePlatform(DataViewIndexesPlatform platform)
		{
			m_Platforms.Remove(platform);
		}
		public void ClearPlatforms()
		{
			m_Platforms.Clear();
		}
		#endregion

		#region Create, Get from Model

		public static DataViewIndex Create(KBModel model)
		{
			return Create<DataViewIndex>(model);
		}

		public static DataViewIndex Get(KBModel model, Int32 id)
		{
			return model.GetObjects<DataViewIndex>().Get(id);
		}

		public static DataViewIndex Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<DataViewIndex>().Get(name);
		}

		public static EntityKey GetKey(KBModel model, QualifiedName name)
		{
			return model.GetObjects<DataViewIndex>().GetKey(name);
		}

		public static DataViewIndex ResolveName(Module fromModule, String name)
		{
			ResolveResult result;
			if (fromModule.Model.GetObjects<DataViewIndex>().ResolveName(fromModule, name, out result))
				return result.Match as DataViewIndex;
			return null;
		}

		public static EntityKey ResolveNameKey(Module fromModule, String name)
		{
			ResolveKeyResult result;
			if (fromModule.Model.GetObjects<DataViewIndex>().ResolveName(fromModule, name, out result))
				return result.Match;
			return null;
		}

		public static DataViewIndex Get(KBModel model, Guid guid)
		{
			return model.GetObjects<DataViewIndex>().Get(guid);
		}

		public static IEnumerable<EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<DataViewIndex>().GetKeys();
		}

		public static IEnumerable<DataViewIndex> GetAll(KBModel model)
		{
			return model.GetObjects<DataViewIndex>();
		}

		public static IEnumerable<DataViewIndex> GetAll(Module module)
		{
			return module.Model.GetObjects<DataViewIndex>().GetAll(module);
		}

		#endregion

		#region Properties

		[KmwElement(Type = KmwElementType.ElementGroupChild, Name = "Type")]
		public IndexType IndexType
		{
			get
			{
				this.EnsureDeserialization();
				return m_IndexType;
			}
			// The setter does not call EnsureDeserialization. It raises the change event only when
			// the new type differs from the old one.
			set
			{
				IndexType oldValue = this.m_IndexType;
				this.m_IndexType = value;
				if (oldValue != value)
				{
					this.OnPropertyValueChanged(new PropertyValueChangedArgs(this, "IndexType", value, oldValue));
				}
			}
		}

		[KmwCollection]
		public BaseCollection<DataViewIndexesPlatform> Platforms
		{
			get
			{
				this.EnsureDeserialization();
				return m_Platforms;
			}
			// Values are compared by reference, so assigning a different collection raises the
			// event even when its contents are equal.
			set
			{
				BaseCollection<DataViewIndexesPlatform> oldValue = m_Platforms;
				this.m_Platforms = value;
				if (oldValue != value)
				{
					this.OnPropertyValueChanged(new PropertyValueChangedArgs(this, "Platforms", value, oldValue));
				}
			}
		}
		#endregion

		#region Parts
		// Returns null when the structure part is absent or of another type.
		public DataViewIndexStructurePart DataViewIndexStructure
		{
			get { return Parts[PartType.DataViewIndexStructure] as DataViewIndexStructurePart; }
		}
		#endregion
	}
}
