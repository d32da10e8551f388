/*
 * Holds per-element serialization options and lazily builds the serializer and property filter
 * they name. LoadDefaultsFrom fills unset values from another attribute, while the boolean flags
 * and the reference type combine across both. The copy constructor copies settings but not the
 * cached serializer or filter.
 */
namespace Jalnora.Common.Helpers.Kmw
{
	using System;
	using System.Linq;

	public class KmwElementAttribute : Attribute
	{
		private string m_Name;
		private string m_IgnoreElementList;
		/// <summary>
		/// Stays true until the Type setter runs, even with the same value, so LoadDefaultsFrom can
		/// tell an explicit Type from the default.
		/// </summary>
		private bool m_DefaultType = true;
		private KmwElementType m_Type = KmwElementType.Element;
		private Type m_CustomSerializerType;
		private Type m_CustomPropertyFilterType;
		private bool m_SerializeProperties = true;
		private KmwReferenceType m_ReferenceType = KmwReferenceType.Reference;
		private KmwElementSerializer m_Serializer;
		private KmwPropertyFilter m_PropertyFilter;
		private bool m_UseElementRoot = true;

		public KmwElementAttribute()
		{
		}

		public KmwElementAttribute(string name)
		{
			this.m_Name = name;
		}

		/// <summary>
		/// m_Serializer and m_PropertyFilter start null, so the copy creates fresh instances from
		/// the copied type settings.
		/// </summary>
		public KmwElementAttribute(KmwElementAttribute other)
		{
			this.m_Type = other.Type;
			this.m_DefaultType = other.IsDefaultType;
			this.m_Name = other.Name;
			this.m_SerializeProperties = other.SerializeProperties;
			this.m_IgnoreElementList = other.IgnoreElementList;
			this.m_CustomSerializerType = other.CustomSerializerType;
			this.m_ReferenceType = other.m_ReferenceType;
			this.m_CustomPropertyFilterType = other.CustomPropertyFilterType;
			this.m_UseElementRoot = other.UseElementRoot;
		}

		/// <summary>
		/// Changes made here do not reach a serializer or filter that was already built and cached.
		/// </summary>
		public void LoadDefaultsFrom(KmwElementAttribute other)
		{
			// An inherited Type does not clear m_DefaultType, so a later merge can still replace
			// it.
			if (m_DefaultType)
				m_Type = other.Type;

			if (string.IsNullOrEmpty(m_Name))
				m_Name = other.Name;

			if (string.IsNullOrEmpty(m_IgnoreElementList))
				m_IgnoreElementList = other.IgnoreElementList;

			if (m_CustomSerializerType == null)
				m_CustomSerializerType = other.CustomSerializerType;

			if (CustomPropertyFilterType == null)
				m_CustomPropertyFilterType = other.CustomPropertyFilterType;

			// Both flags end up true only if both attributes have them true.
			m_SerializeProperties = m_SerializeProperties && other.SerializeProperties;
			// Keeps whichever reference type has the larger underlying integer value.
			m_ReferenceType = (KmwReferenceType)Math.Max((int)m_ReferenceType, (int)other.ReferenceType);
			m_UseElementRoot = m_UseElementRoot && other.UseElementRoot;
		}

		public bool IsDefaultType
		{
			get
			{
				return m_DefaultType;
			}
		}

		public KmwElementType Type
		{
			get
			{
				return m_Type;
			}
			set
			{
				m_Type = value;
				m_DefaultType = false;
			}
		}

		public bool SerializeProperties
		{
			get
			{
				return m_SerializeProperties;
			}
			set
			{
				m_SerializeProperties = value;
			}
		}

		public KmwReferenceType ReferenceType
		{
			get
			{
				return m_ReferenceType;
			}

			set
			{
				m_ReferenceType = value;
			}
		}

		public Type CustomSerializerType
		{
			get
			{
				return m_CustomSerializerType;
			}

			set
			{
				m_CustomSerializerType = value;
			}
		}

		public Type CustomPropertyFilterType
		{
			get
			{
				return m_CustomPropertyFilterType;
			}

			set
			{
				m_CustomPropertyFilterType = value;
			}
		}

		public string IgnoreElementList
		{
			get
			{
				return m_IgnoreElementList;
			}

			set
			{
				m_IgnoreElementList = value;
			}
		}

		public string Name
		{
			get
			{
				return m_Name;
			}

			set
			{
				this.m_Name = value;
			}
		}

		public KmwElementSerializer Serializer
		{
			get
			{
				if (m_Serializer == null)
				{
					// Built once; the type needs a public parameterless constructor and must
					// derive from KmwElementSerializer.
					if (CustomSerializerType != null)
					{
						m_Serializer = (KmwElementSerializer)Activator.CreateInstance(CustomSerializerType);
					}
					else
					{
						m_Serializer = new KmwDefaultSerializer();
					}
				}
				return m_Serializer;
			}
		}

		public KmwPropertyFilter PropertyFilter
		{
			get
			{
				if (m_PropertyFilter == null)
				{
					if (CustomPropertyFilterType != null)
					{
						m_PropertyFilter = (KmwPropertyFilter)Activator.CreateInstance(CustomPropertyFilterType);
						// Custom filters get the ignore list through the property setter after
						// construction, replacing whatever their constructor set.
						m_PropertyFilter.IgnoreList = IgnoreElementList;
					}
					else
					{
						// A null or empty IgnoreElementList yields a filter that lets every
						// property through.
						m_PropertyFilter = new KmwPropertyFilter(IgnoreElementList);
					}
				}
				return m_PropertyFilter;
			}
		}

		public bool UseElementRoot
		{
			get
			{
				return m_UseElementRoot;
			}

			set
			{
				m_UseElementRoot = value;
			}
		}
	}
}
