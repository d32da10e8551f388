/*
 * Models a table index stored as a child object of a table. Its own data is a small "Info" XML
 * element holding the type, the source and the optional default name. The owning table is looked
 * up lazily from the model. Index names are made unique by appending or incrementing a numeric
 * suffix that fits within the model's significant name length. Table index parts register through
 * NotifyDirty and are flagged dirty whenever a property of this index changes.
 */
using System;
using System.Xml.Serialization;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using System.Runtime.InteropServices;
using System.Collections;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Elderen.Common.Parts;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Text;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using System.Xml;
using System.IO;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Common;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Common.Collections;

namespace Jalnora.Elderen.Common.Objects
{
	[Guid("9e750647-3679-0000-0100-2529de263960")]
	[KBObjectDescriptor("00000000-0000-0000-0000-000000000000", "Index", "Index", "Jalnora.Elderen.Common.Resources.Images, Index"
		, Namespace = "PhysicalModelIndices"
		, Flags = ObjectTypeFlags.AllowPartition | ObjectTypeFlags.TransferingSupport | ObjectTypeFlags.SlaveOfAParent
		, ModuleAssociation = ModuleAssociation.EldeRen
		, SupportDefault = false
		)]
	[KBObjectComposition(true, typeof(IndexStructurePart))]
	[ObjectPropertyDefinition("IDX", DefinitionLoader = "Jalnora.Elderen.Resolvers.IDXDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class Index : KBObject, IDescriptive
	{
		/// <summary>
		/// Holds the name produced by CreateIndexName and is written to XML only when it is
		/// non-empty.
		/// </summary>
		public string DefaultName { get; set; } = string.Empty;
		private IndexType m_IndexType = IndexType.Duplicate;
		private IndexSource m_Source = IndexSource.Automatic;

		private Table m_Table;
		public Table Table
		{
			get
			{
				// In Edit mode the lookup is skipped and null is not cached. When no parent Table
				// key is found the field stays null, so the lookup is retried on the next read.
				if (m_Table == null)
				{
					if (Mode == Jalnora.Common.Mode.Edit)
						return null;
					EntityKey rootKey = this.Model.Objects.GetRootCompoundKey(Key, ObjClass.Table);
					if (!EntityKey.IsNullOrEmpty(rootKey))
						m_Table = Table.Get(Model, rootKey.Id);
				}
				return m_Table;
			}
			internal set
			{
				m_Table = value;
			}
		}

		/// <summary>
		/// Weak references keep registered parts collectable; dead entries are pruned in
		/// OnPropertyValueChanged.
		/// </summary>
		private IList<WeakReference<TableIndexesPart>> m_SetDirtyHandlers;

		public Index(KBModel model) : base(model, typeof(Index).GUID)
		{
			Initialize();
		}

		private void Initialize()
		{
			m_SetDirtyHandlers = new List<WeakReference<TableIndexesPart>>();
		}

		public static Index Create(KBModel model)
		{
			return Create<Index>(model);
		}

		public static Index Get(KBModel model, int id)
		{
			return model.GetObjects<Index>().Get(id);
		}

		public static Index Get(KBModel model, string name)
		{
			return model.GetObjects<Index>().Get(new QualifiedName(ObjClass.Index, name));
		}

		public static EntityKey GetKey(KBModel model, string name)
		{
			return model.GetObjects<Index>().GetKey(new QualifiedName(ObjClass.Index, name));
		}

		public static Index Get(KBModel model, Guid guid)
		{
			return model.GetObjects<Index>().Get(guid);
		}

		public static IEnumerable<EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<Index>().GetKeys();
		}

		public static IEnumerable<Index> GetAll(KBModel model)
		{
			return model.GetObjects<Index>();
		}

		/// <summary>
		/// The XML writer is disposed before the StringWriter is read, so its output is flushed
		/// into the returned UTF-8 bytes.
		/// </summary>
		protected override byte[] SerializeData()
		{
			using (StringWriter sw = new StringWriter())
			{
				using (XmlTextWriter tw = new XmlTextWriter(sw))
				{
					XmlWriterHelper writer = new XmlWriterHelper(tw);
					ToXml(writer);
				}
				return System.Text.Encoding.UTF8.GetBytes(sw.ToString());
			}
		}

		internal void ToXml(XmlWriterHelper writer)
		{
			// Produces <Info Type=".." Source=".." DefaultName=".."/>, where DefaultName appears
			// only when it is set.
			writer.BeginNode("Info");
			writer.WriteAttribute("Type", this.IndexType);
			writer.WriteAttribute("Source", this.Source);
			if (!string.IsNullOrEmpty(DefaultName))
				writer.WriteAttribute("DefaultName", DefaultName);
			writer.EndNode();
		}

		protected override void DeserializeData(byte[] data)
		{
			XmlDocument doc = Jalnora.Common.Helpers.Convert.ToXmlDocument(data, this);
			if (doc != null)
			{
				// Expects Info as the document's root element.
				XmlNode node = doc.SelectSingleNode("/Info");
				FromXml(node);
			}
		}
		internal void FromXml(XmlNode infoNode)
		{
			XmlDocumentHelper doc = new XmlDocumentHelper(infoNode);
			string str;
			doc.ReadAttribute("Type", out str);
			// Enum.Parse ignores case here but throws when the text is not a name of the enum.
			this.IndexType = (IndexType)Enum.Parse(typeof(IndexType), str, true);

			doc.ReadAttribute("Source", out str);
			this.Source = (IndexSource)Enum.Parse(typeof(IndexSource), str, true);

			// A missing DefaultName attribute leaves the current value unchanged.
			if (doc.ReadAttribute("DefaultName", out str))
				this.DefaultName = str;
		}


		/// <summary>
		/// Requires a letter or underscore first, then letters, digits or underscores. For example,
		/// "I_Order1" passes and "1Idx" fails.
		/// </summary>
		private static readonly Regex m_RegexValidateName = new Regex(@"^[_a-zA-Z][a-zA-Z0-9_]*$", RegexOptions.IgnoreCase);
		protected override Regex RegexValidateName => m_RegexValidateName;

		private bool ValidateUniqueIndexName(string name, HashSet<string> currentNormIndexNames, int significantLength)
		{
			// Compares the significant form of the name against names already normalized by the
			// caller.
			return !currentNormIndexNames.Contains(Entity.GetSignificantName(significantLength, name));
		}

		private bool ValidateUniqueName(string idxName, HashSet<string> currentNormIndexNames)
		{
			// Runs the base model check first; the extra set check applies only when a set is
			// given.
			if (!base.ValidateUniqueName(idxName, out Entity conflictingEntity))
				return false;
			if (currentNormIndexNames == null)
				return true;
			return ValidateUniqueIndexName(idxName, currentNormIndexNames, this.SignificantNameLength);
		}

		[SuppressMessage("Infusion", "WW001:Do not use type test", Justification = "polymorphic")]
		protected override bool ValidateUniqueName(string name, string nmspc, int significantLength, out Entity conflictingEntity)
		{
			conflictingEntity = null;
			// An index without a table is always treated as unique.
			if (this.Table == null)
				return true;
			if (base.ValidateUniqueName(name, nmspc, significantLength, out conflictingEntity))
				return true;

			// A conflict with something that is not an index, or with an index that has no table,
			// is accepted.
			Index existingIndex = this.Model.Objects.Get(conflictingEntity.Key) as Index;
			if (existingIndex == null || existingIndex.Table == null)
				return true;

			// A real clash is tolerated only when IgnoreDuplicateNamesInSameTable is set and both
			// tables have the same primary key list.
			return IgnoreDuplicateNamesInSameTable && ListUtils.SameList(this.Table.TableStructure.PrimaryKey, existingIndex.Table.TableStructure.PrimaryKey);
		}

		internal static bool IgnoreDuplicateNamesInSameTable { get; set; }

		public override int SignificantNameLength
		{
			get { return ((PropertiesObject)Model).GetPropertyValue<int>("TBLNAME_LEN"); }
		}

		/// <summary>
		/// Returns the name unchanged when it is already unique. Otherwise it reads up to four
		/// trailing digits as a counter and increments it until a unique name fits in the
		/// significant length. For example, with length 8, "IORDER12" gives counter 12, cuts
		/// idxNameLen to 6 and tries "IORDER13", then "IORDER14". The prefix shrinks when a longer
		/// number would exceed the length. Trailing zeros such as "IDX0" parse to 0, so they are
		/// kept, giving "IDX01". The method gives up with "I__err" once the counter reaches 30000.
		/// </summary>
		protected string GetIndexName(string idxName, HashSet<string> currentNormIndexNames)
		{
			if (ValidateUniqueName(idxName, currentNormIndexNames))
			{
				return idxName;
			}

			int sigLen = this.SignificantNameLength;
			idxName = Entity.GetSignificantName(sigLen, idxName);
			int idxNameLen = idxName.Length;
			int idxPos = idxNameLen - 1;
			int goToNameChange = idxPos - 4;
			int numberPartFromName = 0;
			int posIncNumber = 1;

			while ((idxPos >= 0) && (idxPos > goToNameChange) && Char.IsDigit(idxName, idxPos))
			{
				numberPartFromName += (idxName[idxPos] - '0') * posIncNumber;
				--idxPos;
				posIncNumber *= 10;
			}
			if (numberPartFromName > 0)
			{
				idxNameLen = idxNameLen - (4 - (idxPos - goToNameChange)); //the difference shows how many digits where cut from name
			}

			do
			{
				string incNumberStr;
				int incNumberLen;
				++numberPartFromName;

				incNumberStr = numberPartFromName.ToString();
				incNumberLen = incNumberStr.Length;

				idxName = idxName.Substring(0, Math.Min(sigLen - incNumberLen, idxNameLen)) + incNumberStr;
				if (ValidateUniqueName(idxName, currentNormIndexNames))
				{
					return idxName;
				}
			}
			while (numberPartFromName < 30000);

			return "I__err";
		}

		public void CreateIndexName()
		{
			// The base name is "I" plus the table name, or "I" plus the object id when there is no
			// table.
			string idxName = "I";

			if (this.Table == null)
			{
				idxName += this.Id.ToString();
			}
			else
			{
				idxName += this.Table.Name;
			}

			// A null set limits the check to model-level uniqueness.
			this.DefaultName = GetIndexName(idxName, currentNormIndexNames: null);
			this.Name = this.DefaultName;
		}

		public void MakeNameUnique(HashSet<string> currentNormIndexNames)
		{
			Name = GetIndexName(Name, currentNormIndexNames);
		}

		#region IDescriptive

		string IDescriptive.Type { get { return Messages.IndexDescriptiveType; } }
		string IDescriptive.Description { get { return Name; } }

		#endregion

		[KmwElement(Type = KmwElementType.INNER_NODE, Name = "Type")]
		public IndexType IndexType
		{
			get
			{
				// Loads lazily deserialized data before reading; the setter does not do this.
				EnsureDeserialization();
				return m_IndexType;
			}
			set
			{
				IndexType oldValue = m_IndexType;
				m_IndexType = value;
				// Raises the change event only on an actual change, and that event marks
				// registered parts dirty.
				if (oldValue != value) OnPropertyValueChanged(new PropertyValueChangedArgs(this, nameof(IndexType), value, oldValue));
			}
		}

		[KmwElement(Type = KmwElementType.INNER_NODE)]
		public IndexSource Source
		{
			get
			{
				EnsureDeserialization();
				return m_Source;
			}
			set
			{
				IndexSource oldValue = m_Source;
				m_Source = value;
				if (oldValue != value) OnPropertyValueChanged(new PropertyValueChangedArgs(this, nameof(Source), value, oldValue));
			}
		}

		public IndexStructurePart IndexStructure
		{
			get
			{
				return Parts[PartType.IndexStructure] as IndexStructurePart;
			}
		}

		/// <summary>
		/// Builds a new index with the same identity, type, source and members. Description is
		/// copied only when it has been set away from its default.
		/// </summary>
		public Index GetDefault()
		{
			EnsureDeserialization();
			Index idx = Create<Index>(this.Model);
			idx.Guid = this.Guid;
			idx.Name = this.Name;
			idx.IndexType = this.IndexType;
			idx.Source = this.Source;
			if (!GetProperty("Description").IsDefault)
				idx.Description = this.Description;
			foreach (IndexMember member in this.IndexStructure.Members)
			{
				idx.IndexStructure.Members.Add(member);
			}
			return idx;
		}

		public bool TryGetCustomInfo(out Index customInfo)
		{
			customInfo = GetCustomInfo();
			// True when the custom info differs in content from a blank index with the same Guid
			// and Name.
			return !IsEmptyCustomInfo(customInfo);
		}

		static bool IsEmptyCustomInfo(Index ci)
		{
			Index empty = Create<Index>(ci.Model);
			empty.Guid = ci.Guid;
			empty.Name = ci.Name;
			CompareObjectOptions options = CompareObjectOptions.Default;
			// Content is compared even though the two are distinct objects.
			options.CompareEvenIfDifferentObjects = true;
			return Jalnora.Architecture.Common.Services.Services.TryGetService<IComparerService>().AreEqualInContent(empty, ci, options);
		}

		public Index GetCustomInfo()
		{
			EnsureDeserialization();
			Index ci = Create<Index>(this.Model);
			// Starts from a full XML copy, then re-applies identity and settings. Members are
			// added only for user-defined indexes.
			ci.DeserializeFromXml(this.SerializeToXml());
			ci.Guid = this.Guid;
			ci.DefaultName = this.DefaultName;
			ci.Name = this.Name;
			ci.IndexType = this.IndexType;
			ci.Source = this.Source;
			if (ci.Source == IndexSource.User)
			{
				foreach (IndexMember member in this.IndexStructure.Members)
				{
					ci.IndexStructure.Members.Add(member);
				}
			}
			return ci;
		}

		internal void NotifyDirty(TableIndexesPart tableIndexes)
		{
			// Locks the same list that OnPropertyValueChanged uses, so registering and notifying
			// do not interleave.
			lock (this.m_SetDirtyHandlers)
				m_SetDirtyHandlers.Add(new WeakReference<TableIndexesPart>(tableIndexes));
		}

		protected override void OnPropertyValueChanged(PropertyValueChangedArgs args)
		{
			lock (this.m_SetDirtyHandlers)
			{
				List<int> handlersToRemove = new List<int>();
				for (int i = 0; i < m_SetDirtyHandlers.Count; i++)
				{
					TableIndexesPart tableIndexes = this.m_SetDirtyHandlers[i].GetTarget();
					if (tableIndexes == null)
						handlersToRemove.Add(i);
					else
						tableIndexes.Dirty = true;
				}
				// Removes from the highest position first so that earlier positions stay valid.
				// For example, dead entries at 1 and 3 are removed as 3, then 1.
				for (int i = handlersToRemove.Count - 1; i >= 0; i--)
					m_SetDirtyHandlers.RemoveAt(handlersToRemove[i]);
			}
			// Parts are flagged before the base change notification runs.
			base.OnPropertyValueChanged(args);
		}

	}
}
