using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.Structure;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// A level of a transaction structure: its attributes and sub-levels in order, the data type
	/// name it gives (Type), and the table normalization associates with it.
	/// </summary>
	[KmwElement("Level")]
	public class TransactionLevel : StructureItem<TransactionLevel>
	{
		readonly StructurePart m_Structure;
		string m_Name = string.Empty;
		string m_Description = string.Empty;
		string m_Type;

		public TransactionLevel(StructurePart structure)
			: base(null)
		{
			m_Structure = structure;
			// The level is its own content, as in the other structures.
			m_Content = this;
			Guid = Guid.NewGuid();
			Properties = new TransactionLevelProperties(this);
			LevelDescriptionAttribute = new SpecialAttribute(this, TransactionStructureHelper.DefaultDescriptionAttribute);
			// No rule picks an image attribute by itself: it is set explicitly or stays empty.
			LevelImageAttribute = new SpecialAttribute(this, level => null);
			m_Items.DataChanged += delegate { OnStructureChanged(); };
		}

		public TransactionLevel(TransactionLevel parent)
			: this(parent.Structure)
		{
			m_Parent = parent;
		}

		public StructurePart Structure
		{
			get { return m_Structure; }
		}

		public Transaction Transaction
		{
			get { return m_Structure.Transaction; }
		}

		public new TransactionLevel Parent
		{
			get { return base.Parent as TransactionLevel; }
			set { base.Parent = value; }
		}

		public int Id { get; set; }

		public Guid Guid { get; set; }

		public override string Name
		{
			get { return m_Name; }
			set { m_Name = value ?? string.Empty; OnStructureChanged(); }
		}

		public string Description
		{
			get { return m_Description; }
			set { m_Description = value ?? string.Empty; OnStructureChanged(); }
		}

		/// <summary>
		/// The name of the data type the level defines; the level's name until one is set.
		/// </summary>
		public string Type
		{
			get { return string.IsNullOrEmpty(m_Type) ? Name : m_Type; }
			set { m_Type = value; OnStructureChanged(); }
		}

		/// <summary>
		/// The types of the levels from the root down to this one, joined with dots.
		/// </summary>
		public string FullType
		{
			get { return (Parent == null) ? Type : Parent.FullType + "." + Type; }
		}

		public TransactionLevelProperties Properties { get; private set; }

		public SpecialAttribute LevelDescriptionAttribute { get; private set; }

		public SpecialAttribute LevelImageAttribute { get; private set; }

		public Jalnora.Elderen.Common.Objects.Attribute DescriptionAttribute
		{
			get
			{
				TransactionAttribute att = LevelDescriptionAttribute.Attribute;
				return (att != null) ? att.Attribute : null;
			}
		}

		/// <summary>
		/// The table named by the AssociatedTable property; null before normalization gives one.
		/// </summary>
		public Table AssociatedTable
		{
			get
			{
				KBObjectReference tableRef = ((IPropertyBag)Properties).GetPropertyValue<KBObjectReference>("AssociatedTable");
				return (tableRef != null) ? tableRef.GetKBObject(Transaction.Model) as Table : null;
			}
		}

		public IEnumerable<TransactionLevel> Levels
		{
			get { return GetItems<TransactionLevel>(); }
		}

		public IEnumerable<TransactionAttribute> Attributes
		{
			get { return GetItems<TransactionAttribute>(); }
		}

		/// <summary>
		/// Adds the attribute at the end of this level.
		/// </summary>
		public void AddAttribute(Jalnora.Elderen.Common.Objects.Attribute attribute)
		{
			m_Items.Add(new TransactionAttribute(m_Structure, attribute));
		}

		/// <summary>
		/// Adds the level as the last subordinate level of this one.
		/// </summary>
		public void AddLevel(TransactionLevel level)
		{
			m_Items.Add(level);
		}

		/// <summary>
		/// The key attributes of this level, in level order.
		/// </summary>
		public IList<TransactionAttribute> PrimaryKey
		{
			get { return Attributes.Where(att => att.IsKey).ToList(); }
		}

		/// <summary>
		/// Searches this level and the levels below it; null when no attribute matches.
		/// </summary>
		public TransactionAttribute GetAttribute(int id)
		{
			return GetAllItems<TransactionAttribute>().FirstOrDefault(att => att.Attribute != null && att.Attribute.Id == id);
		}

		public TransactionAttribute GetAttribute(string name)
		{
			return GetAllItems<TransactionAttribute>().FirstOrDefault(att => string.Equals(att.Name, name, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>
		/// The level, this one or below, whose key (StructureInfoProvider.GetLevelPrimaryKey) is
		/// levelKey.
		/// </summary>
		public TransactionLevel GetLevelByKey(string levelKey)
		{
			return GetAllItems<TransactionLevel>().FirstOrDefault(level => StructureInfoProvider.GetLevelPrimaryKey(level) == levelKey);
		}

		internal void OnStructureChanged()
		{
			if (m_Structure != null)
				m_Structure.OnLevelChanged(this);
		}

		/// <summary>
		/// A level must hold items, start with an attribute and have a key whose attributes come
		/// before the others.
		/// </summary>
		public bool ValidateData(OutputMessages output)
		{
			List<IStructureItem> items = Items.ToList();
			if (items.Count == 0)
			{
				output.Add(new OutputError(Messages.FormatLevelIsEmpty(Name), new StructurePosition(this)));
				return false;
			}

			bool valid = true;
			if (!(items[0] is TransactionAttribute))
			{
				output.Add(new OutputError(Messages.FormatTrnLevelFirstItemMustBeAttribute(Name), new StructurePosition(this)));
				valid = false;
			}

			List<TransactionAttribute> attributes = Attributes.ToList();
			if (!attributes.Any(att => att.IsKey))
			{
				output.Add(new OutputError(Messages.FormatMETrnLevelPrimaryKeyIsEmpty(Name), new StructurePosition(this)));
				valid = false;
			}
			else if (attributes.SkipWhile(att => att.IsKey).Any(att => att.IsKey))
			{
				output.Add(new OutputError(Messages.FormatTrnLevelPrimaryKeyInvalidOrder(Name), new StructurePosition(this)));
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// The default description and image attributes come from the associated table, so their
		/// cached values are dropped once it is loaded or changed.
		/// </summary>
		internal void SetLevelPropertiesFromTable()
		{
			LevelDescriptionAttribute.ResetDefault();
			LevelImageAttribute.ResetDefault();
		}

		internal void AfterNormalization()
		{
			SetLevelPropertiesFromTable();
			foreach (TransactionLevel level in Levels)
				level.AfterNormalization();
		}

		internal void AfterSaveTableData()
		{
			SetLevelPropertiesFromTable();
			foreach (TransactionLevel level in Levels)
				level.AfterSaveTableData();
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
