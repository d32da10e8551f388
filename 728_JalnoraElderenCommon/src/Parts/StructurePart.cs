/*
 * Holds a transaction's structure as a tree of TransactionLevel objects under m_Root, which
 * contain attributes and nested levels. Most queries walk that tree through GetAllItems. Level ids
 * are renumbered in order before serializing and before ToString. ValidateData combines the
 * per-item checks with case-insensitive uniqueness checks on attribute names and level types. The
 * part also supplies search text, references, and structured-type dependencies built from the same
 * tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Location;
using Jalnora.Elderen.Common.Objects;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;
using Jalnora.Elderen.Common.Types;
using System.Text;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Parts.Structure;
using Jalnora.Udm.Framework.References;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Parts
{
	[Guid("264BE5FB-1B28-4b25-A598-6CA900DD059F")]
	[KBObjectPartDescriptor("Structure", "Jalnora.Elderen.Common.Resources.Images, StructurePart")]
	public class StructurePart : KBObjectPart, IIndexable, IStructuredTypeInfoContainer, IStructureItemProvider
	{
		TransactionLevel m_Root;

		void Initialize()
		{
			// Lock and Unlock bracket the building of the default root, and the finally block
			// releases the lock even if a setter throws.
			PreserveDefault.Lock();
			try
			{
				m_Root = new TransactionLevel(this);
				m_Root.Name = KBObject.Name;
				m_Root.Description = KBObject.Description;
			}
			finally
			{
				PreserveDefault.Unlock();
			}
		}

		public TransactionAttribute GetAttribute(Jalnora.Elderen.Common.Objects.Attribute att)
		{
			if (att == null)
                throw new ArgumentNullException("att");
			return GetAttribute(att.Id);
		}

		public TransactionAttribute GetAttribute(int id)
		{
			return m_Root.GetAttribute(id);
		}

		public TransactionAttribute GetAttribute(string name)
		{
			return m_Root.GetAttribute(name);
		}

		protected override byte[] SerializeData()
		{
			// Ids are renumbered so that the written data carries consecutive level ids.
			AutonumberLevels();

			byte[] data;
			StructureConverter.ToByteArray(this, out data);
			return data;
		}

		protected override void DeserializeData(byte[] data)
		{
			StructureConverter.FromByteArray(this, data);
		}

		public override string ToString()
		{
			AutonumberLevels();
			return Root.ToString();
		}

		private void AutonumberLevels()
		{
			// Levels receive 1, 2, 3 and so on in GetLevels order, which overwrites any earlier
			// ids.
			int i = 1;
			foreach (var lvl in GetLevels())
			{
				lvl.Id = i++;
			}
		}

		internal System.Text.RegularExpressions.Regex LevelNameRegularExpression { get { return RegexValidateName; } }

		internal System.Text.RegularExpressions.Regex LevelTypeRegularExpression { get { return RegexValidateName; } }

		public override bool ValidateData(OutputMessages output)
		{
			bool canSave = true;
			foreach (TransactionLevel level in GetLevels())
			{
				// Using &= validates every level and attribute and collects all their messages
				// even after a failure.
				canSave &= level.ValidateData(output);
			}
			foreach (TransactionAttribute att in GetAttributes())
			{
				canSave &= att.ValidateData(output);
			}

			// The comparer ignores case, so "CustomerId" and "customerid" clash. The first one is
			// kept, and an error is reported at each later one.
			Dictionary<string, IStructureItem> names = new Dictionary<string, IStructureItem>(StringComparer.InvariantCultureIgnoreCase);
			names.Clear();
			foreach (TransactionAttribute att in GetAttributes())
			{
				if (names.ContainsKey(att.Name))
				{
					output.Add(new OutputError(Resources.Messages.FormatTrnStructureDuplicateAttribute(att.Name)
						, new StructurePosition(att)));
					canSave = false;
				}
				else
					names.Add(att.Name, att);
			}

			names.Clear();
			foreach (TransactionLevel level in GetLevels())
			{
				// Level types must also be unique under the same case-insensitive comparer.
				if (names.ContainsKey(level.Type))
				{
					output.Add(new OutputError(Resources.Messages.FormatTrnStructureDuplicateLevelDatatype(level.Type)
						, new StructurePosition(level)));
					canSave = false;
				}
				else
					names.Add(level.Type, level);
			}

			return canSave;
		}

		internal void AfterNormalization()
		{
			Root.AfterNormalization();
		}

		internal void AfterSaveTableData()
		{
			Root.AfterSaveTableData();
		}

		protected internal override void AfterSaveKBObject()
		{
			AfterNormalization();
		}

		internal void OnLevelChanged(TransactionLevel level)
		{
			SetModeModified(Jalnora.Udm.Framework.Entity.Modification.Contents, level);
		}

		public StructurePart(KBObject kbObject) : this(typeof(StructurePart).GUID, kbObject) { }
		/// <summary>
		/// Every constructor passes through this one, so each part starts with a root named and
		/// described after its object.
		/// </summary>
		protected StructurePart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject) { Initialize(); }

		public Transaction Transaction { get { return KBObject as Transaction; } }

		[KmwElement(Name = "Level")]
		public TransactionLevel Root
		{
			get { return m_Root; }
			set
			{
				TransactionLevel oldValue = m_Root;
				m_Root = value;
				// This is a reference comparison, so an event fires only when a different level
				// instance is assigned.
				if (oldValue != value)
					OnPropertyValueChanged(new PropertyValueChangedArgs(this, "Root", value, oldValue));
			}
		}

		public IEnumerable<TransactionLevel> GetLevels()
		{
			return Root.GetAllItems<TransactionLevel>();
		}

		public IEnumerable<TransactionAttribute> GetAttributes()
		{
			return Root.GetAllItems<TransactionAttribute>();
		}

		public TransactionLevel GetLevelOfTable(Table tbl)
		{
			return GetLevelOfTable(tbl.Id);
		}

		public TransactionLevel GetLevelOfTable(int tableId)
		{
			// Returns the first level whose associated table has this Id, or null. Levels without
			// a table are skipped.
			return GetLevels().FirstOrDefault(delegate(TransactionLevel trnLevel)
			{
				return trnLevel.AssociatedTable != null && trnLevel.AssociatedTable.Id == tableId;
			});
		}

		public override IEnumerable<EntityReference> GetPartReferences()
		{
			// Yields one definition reference per transaction attribute, evaluated lazily.
			return GetAttributes().Select(trnAtt =>
				new EntityReference(KBObject.Model, Key, trnAtt.Attribute.Key,
					(int)AttributeReferenceType.Definition, ReferenceType.Declaration));
		}

		public Jalnora.Architecture.Common.Services.IndexableContent Content
		{
			get
			{
				StringBuilder content = new StringBuilder();
				GetStructureText(content, Root);

				return new Jalnora.Architecture.Common.Services.IndexableContent(content.ToString(), ContentType.Plain);
			}
		}

		public IContentAnalyzer Analyzer
		{
			get { return null; }
		}

		/// <summary>
		/// Appends "Name, Description " for each attribute, then recurses into child levels depth
		/// first.
		/// </summary>
		private static void GetStructureText(StringBuilder sb, TransactionLevel level)
		{
			foreach (TransactionAttribute att in level.Attributes)
			{
				sb.Append(string.Format("{0}, {1} ", att.Attribute.Name, att.Attribute.Description));
			}

			foreach (TransactionLevel lv in level.Levels)
			{
				GetStructureText(sb, lv);
			}
		}

		IEnumerable<StructuredTypeInfo> IStructuredTypeInfoContainer.GetStructuredTypes()
		{
			return StructureInfoProvider.GetActualTransactionStructuredTypes(this);
		}

		IEnumerable<EntityKey> IStructuredTypeInfoContainer.GetStructuredTypesDependencies()
		{
			// Only business component transactions report their attribute keys as dependencies.
			// Other transactions yield nothing.
			if (this.Transaction.IsBusinessComponent)
			{
				foreach (TransactionAttribute att in GetAttributes())
					yield return att.Attribute.Key;
			}
		}

        public IStructureItem GetItemByGuid(Guid id)
        {
            // Levels are searched before attributes. Returns null if no item has the given Guid.
            IStructureItem item = GetLevels().FirstOrDefault(trnLvl => trnLvl.Guid == id);
            if (item == null)
                item = GetAttributes().FirstOrDefault(trnAtt => trnAtt.Guid == id);
            return item;
        }
	}
}
