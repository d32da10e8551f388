/*
 * Describes one column of an index: an attribute held only as a reference, plus its sort order.
 * The attribute is resolved against the owning structure's model on every read, so the member
 * tracks the attribute by key rather than holding the object. Construction is limited to index and
 * data view index structures. Equality compares order and attribute key, and the descriptive and
 * property-grid members forward to the resolved attribute.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Elderen.Common.Parts
{
	public class IndexMember : IDescriptive, IExtendsPropertiesObject
	{
		private KBObjectReference m_Attribute;
		private readonly KBObjectPart m_Structure;

		public IndexMember(IndexStructurePart structure) : this((KBObjectPart)structure) { }
		public IndexMember(DataViewIndexStructurePart structure) : this((KBObjectPart)structure) { }

		private IndexMember(KBObjectPart structure)
		{
			m_Structure = structure;
		}

		[Browsable(false)]
		public KBObjectPart Structure { get { return m_Structure; } }

		[Browsable(false)]
		[KmwElement(Type = KmwElementType.String)]
		public string Name 
		{ 
			get 
			{
				return (Attribute != null ? Attribute.Name : ""); 
			} 
		}

		[Browsable(false)]
		public Attribute Attribute
		{
			// Resolves through the structure's model each time and yields null when the reference
			// does not resolve to an Attribute.
			get { return m_Attribute != null ? m_Attribute.GetKBObject(Structure.Model, true) as Attribute : null; }
			set { m_Attribute = (value != null) ? new KBObjectReference(value) : null; }
		}

		[Browsable(false)]
		public EntityKey AttributeKey
		{
			get { return m_Attribute != null ? m_Attribute.EntityKey : null; }
			// Both setters replace the same reference, so setting either one overrides the other;
			// null clears it.
			set { m_Attribute = (value != null) ? new KBObjectReference(value) : null; }
		}

		[Browsable(false)]
		[KmwElement(Type = KmwElementType.Guid)]
		public IndexOrder Order { get; set; }

		public override int GetHashCode()
		{
			if (Attribute != null)
				return Attribute.GetHashCode() ^ Order.GetHashCode();

			return base.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			if (base.Equals(obj))
				return true;

			if (obj == null)
				return false;

			// Requires the exact runtime type, so an instance of a derived type never equals a
			// base instance.
			if (this.GetType() != obj.GetType())
				return false;

			IndexMember concreteObj = (IndexMember)obj;
			return Order == concreteObj.Order && AttributeKey == concreteObj.AttributeKey;
		}

		public static bool operator ==(IndexMember left, IndexMember right)
		{
			// Casting to object avoids recursing into this operator. A null left operand equals
			// only a null right one, and a non-null left operand delegates to Equals.
			if ((object)left == null && (object)right == null)
			 return true;

			if ((object)left == null)
				return false;

			return left.Equals(right);
		}

		public static bool operator !=(IndexMember left, IndexMember right)
		{
			return !(left == right);
		}

		#region IDecscriptive Members

		[Browsable(false)]
		string IDescriptive.Type { get { return Messages.IndexMemberDescriptiveType; } }

		[Browsable(false)]
		string IDescriptive.Description { get { return (Attribute != null ? Attribute.Name : ""); } }

		bool IDescriptive.IsReadOnly { get { return Structure.KBObject.IsReadOnly; } }

		#endregion
		#region IExtendsPropertiesObject Members

		public System.ComponentModel.ICustomTypeDescriptor GetPropertiesExtender()
		{
			return Attribute;
		}

		public PropertiesObject GetPropertiesObject()
		{
			return Attribute;
		}
		#endregion
	}
}
