/*
 * Wraps one attribute as an entry of a data view structure, exposing its id, name and description
 * along with an editable external name. Changes made through the Attribute and ExternalName
 * setters mark the owning structure part dirty. Equality and hash code follow the wrapped
 * attribute, so two wrappers of the same attribute compare equal. An implicit conversion lets a
 * wrapper be used wherever an Attribute is expected.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using System.ComponentModel;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Elderen.Common.Parts.Structure;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Objects
{
    public class DataViewAttribute: IDescriptive, IExtendsPropertiesObject
	{
		
		#region Variables

		private Jalnora.Elderen.Common.Objects.Attribute m_Attribute;
		private readonly DataViewStructurePart m_Structure;
        private string m_ExternalName;
		#endregion

        #region Constructor
        /// <summary>
        /// The structure is the part that is flagged dirty on edits, and it supplies the data view,
        /// the read-only state and the index used in validation messages.
        /// </summary>
        public DataViewAttribute(DataViewStructurePart structure, Jalnora.Elderen.Common.Objects.Attribute attribute)
		{
			// Al setearse desde atributo serializado el part es null.
			m_Structure = structure;
			m_Attribute = attribute;
            m_ExternalName = string.Empty;
		}
		#endregion
		#region Properties
        [Browsable(false)]
        public DataView DataView
		{
			get
			{
				return this.Structure.DataView;
			}
		}

        [Browsable(false)]
        public DataViewStructurePart Structure
        {
            get
            {
                return m_Structure;
            }
        }

        [Browsable(false)]
        public Attribute Attribute 
        {
            get
            {
                return m_Attribute;
            }
            // A null value is ignored rather than stored, so this setter can never clear the
            // attribute; only a non-null assignment marks the structure dirty.
            set
            {
				if (value != null)
				{
					m_Attribute = value;
					SetModeModified();
				}
            }
        }

        [Browsable(false)]
        public int Id
        {
            get
            {
                if (Attribute != null)
                {
                    return Attribute.Id;
                }
                return 0;
            }
        }

		[KmwElement(Type = KmwElementType.Attribute)]
        public string InternalName
        {
            get
            {
                if (Attribute != null)
                {
                    return Attribute.Name;
                }
                return string.Empty;
            }
        }

		[KmwElement(Type = KmwElementType.Attribute)]
        public string ExternalName
        {
            get
            {
                return m_ExternalName;
            }
            set
            {
                // Null is normalized to an empty string, which keeps ExternalNameDefined from
                // dereferencing null. The structure is marked dirty only when the value actually
                // changes, so assigning the same name again leaves it clean.
                String v = value == null ? string.Empty : value;
                if (v != m_ExternalName)
                {
                    m_ExternalName = v;
                    SetModeModified();
                }
            }
        }

		public string Description
		{
			get
			{
                if (Attribute != null)
                {
                    return Attribute.Description;
                }
                return string.Empty;
			}
		}

        [Browsable(false)]
        public bool ExternalNameDefined
        {
            get
            {
                // True for any non-empty name; a name that was never set, or was assigned null,
                // reads as empty.
                return ExternalName.Length > 0;
            }
        }

        [Browsable(false)]
        public bool IsInferred
        {
            get { return Attribute != null && Attribute.Class == AttributeClass.INFERRED; }
        }

        [Browsable(false)]
        public bool IsFormula
        {
            get { return Attribute != null && Attribute.Formula != null; }
        }

		void SetModeModified()
		{
			this.Structure.Dirty = true;
		}
		#endregion

		#region Código asociado a comparación
		public override bool Equals(object obj)
		{
			// base.Equals is reference equality, so the same instance is equal at once. Otherwise
			// another wrapper is equal when its attribute matches this one under Attribute's ==
			// operator.
			if(base.Equals(obj))
			{
				return true;
			}

			if(obj == null)
			{
				return false;
			}
			
			return ((obj is DataViewAttribute) && (this.Attribute == ((DataViewAttribute)obj).Attribute));
		}

		public override int GetHashCode()
		{
			// Hashing the wrapped attribute keeps the hash consistent with Equals; a wrapper with
			// no attribute falls back to the instance hash.
			if(Attribute != null)
			{
				return Attribute.GetHashCode();
			}

			return base.GetHashCode();
		}

		/// <summary>
		/// Equal operator.
		/// </summary>
		/// <param name="left"></param>
		/// <param name="right"></param>
		/// <returns></returns>
		public static bool operator ==(DataViewAttribute left, DataViewAttribute right)
		{
			// If both are null, or both are same instance, return true.
			if ((object)left == null && (object)right == null)
				return true;

			// If one is null, but not both, return false.
			if ((object)left == null)
				return false;

			// Call the embedded Equals method.
			return left.Equals(right);
		}

		/// <summary>
		/// Not equal operator.
		/// </summary>
		/// <param name="left"></param>
		/// <param name="right"></param>
		/// <returns></returns>
		public static bool operator !=(DataViewAttribute left, DataViewAttribute right)
		{
			return !(left == right);
		}

		public static implicit operator Attribute(DataViewAttribute dataViewAttribute)
		{
			// A null wrapper converts to a null Attribute instead of throwing.
			if (dataViewAttribute == null)
			{
				return null;
			}
			return dataViewAttribute.Attribute;
		}
		#endregion

		#region Implementación IDescriptive
		[Browsable(false)]
		string IDescriptive.Type
		{
			get { return Messages.DataViewAttributeDescriptiveType; }
		}

		[Browsable(false)]
		string IDescriptive.Description
		{
			get
			{
				// Unlike the public Description property, the descriptive description is the
				// attribute's name.
				if (Attribute != null)
				{
					return Attribute.Name;
				}
				return "";
			}
		}

		[Browsable(false)]
		bool IDescriptive.IsReadOnly
		{
			// Read-only state comes from the KB object that owns the structure part.
			get { return m_Structure.KBObject.IsReadOnly; }
		}
		#endregion

		internal bool ValidateData(OutputMessages output)
		{
			bool ret = true;

			// Es atributo vacío..
			if (Attribute == null)
			{
				// The message carries this entry's position in the structure's attribute list,
				// found with IndexOf.
				output.Add(new OutputError(Messages.FormatTableAttributeIsEmpty(m_Structure.Attributes.IndexOf(this))));
				ret = false; 
			}
			return ret;
		}

		#region IExtendsPropertiesObject Members

		public System.ComponentModel.ICustomTypeDescriptor GetPropertiesExtender()
		{
			// Both extension methods hand back the wrapped attribute itself, so property handling
			// is delegated to it; they return null when no attribute is set.
			return Attribute;
		}

		public PropertiesObject GetPropertiesObject()
		{
			return Attribute;
		}

		#endregion

	}
}
