using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.Structure;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Udm.Framework;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// An attribute in a level of a transaction structure: whether it is part of the level's key,
	/// how it stands in the level's table, and its own properties (TransactionAttributeProperties).
	/// </summary>
	[KmwElement("Attribute")]
	public class TransactionAttribute : LeafItem<Attribute>
	{
		readonly StructurePart m_Structure;
		bool m_IsKey;

		public TransactionAttribute(StructurePart structure, Attribute attribute)
			: base(attribute)
		{
			m_Structure = structure;
			Guid = Guid.NewGuid();
			Properties = new TransactionAttributeProperties(this);
		}

		public StructurePart Structure
		{
			get { return m_Structure; }
		}

		public Transaction Transaction
		{
			get { return m_Structure.Transaction; }
		}

		public KBModel Model
		{
			get { return m_Structure.KBObject.Model; }
		}

		public new TransactionLevel Parent
		{
			get { return base.Parent as TransactionLevel; }
			set { base.Parent = value; }
		}

		public Attribute Attribute
		{
			get { return m_Content; }
			set { m_Content = value; OnStructureChanged(); }
		}

		/// <summary>
		/// Callers cast a structure's attribute to the attribute it holds; null stays null.
		/// </summary>
		public static explicit operator Attribute(TransactionAttribute transactionAttribute)
		{
			return transactionAttribute?.Attribute;
		}

		public override string Name
		{
			get { return (m_Content != null) ? m_Content.Name : string.Empty; }
			set { if (m_Content != null) m_Content.Name = value; }
		}

		public int Id
		{
			get { return (m_Content != null) ? m_Content.Id : 0; }
		}

		public EntityKey Key
		{
			get { return (m_Content != null) ? m_Content.Key : null; }
		}

		public Guid Guid { get; set; }

		public TransactionAttributeProperties Properties { get; private set; }

		public bool IsKey
		{
			get { return m_IsKey; }
			set { m_IsKey = value; OnStructureChanged(); }
		}

		/// <summary>
		/// True when this is the description attribute of its level (explicit or by default).
		/// </summary>
		public bool IsDescriptionAttribute
		{
			get { return Parent != null && Parent.LevelDescriptionAttribute.Attribute == this; }
		}

		public TableAttribute.IsNullableValue IsNullable { get; set; }

		public bool IsRedundant { get; set; }

		/// <summary>
		/// The attribute as a column of the level's associated table; null while the level has no
		/// table or the table does not hold it.
		/// </summary>
		public TableAttribute TableAttribute
		{
			get
			{
				Table table = (Parent != null) ? Parent.AssociatedTable : null;
				return (table != null && m_Content != null) ? table.TableStructure.GetAttribute(m_Content) : null;
			}
		}

		/// <summary>
		/// True when the attribute is a column of the level's own table.
		/// </summary>
		public bool IsLocal
		{
			get { return TableAttribute != null; }
		}

		/// <summary>
		/// True when the level has a table and the attribute is not one of its columns: its value
		/// is inferred from another table (through a foreign key) or computed.
		/// </summary>
		public bool IsInferred
		{
			get { return Parent != null && Parent.AssociatedTable != null && TableAttribute == null; }
		}

		public bool IsForeignKey
		{
			get
			{
				TableAttribute tableAtt = TableAttribute;
				return tableAtt != null && Parent.AssociatedTable.TableStructure.ForeignKeyAttributes.Contains(tableAtt);
			}
		}

		public bool ValidateData(OutputMessages output)
		{
			if (m_Content == null)
			{
				output.Add(new OutputError(Messages.FormatTrnAttributeIsEmpty(Parent != null ? Parent.Name : string.Empty), new StructurePosition(this)));
				return false;
			}
			return true;
		}

		void OnStructureChanged()
		{
			if (Parent != null)
				Parent.OnStructureChanged();
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
