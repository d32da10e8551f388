/*
 * Abstract base for data types whose length, decimals, signed flag and collection flag live as
 * properties on a PropertiesObject rather than in fields. The four property names arrive by
 * position. Each accessor reads the type-specific name and falls back to a shared attribute
 * property name when that value is null. Create builds instances by reflection and sets DataType
 * and Content, while the name and description are asked of the model's data type provider and
 * cached. A structure reference stored in the type is reported as its single entity reference.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Types;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Elderen.Common.CustomTypes
{
	/// <summary>
	/// Base para tipos de tamaños, decimales, signed, et, sirve igual para variables qattributos dominios y estructuras
	/// </summary>
	public abstract class PropertiesElderenType : CompositeTypeBase, IModelable, IHasEntityReferences, IElderenType, IChildrenVisibleDescriptor
	{
		/// <summary>
		/// Positions into m_PropertyNames, so the names passed in must come in this order: length,
		/// decimals, signed, collection.
		/// </summary>
		private const int LENGTH = 0;
		private const int DECIMALS = 1;
		private const int SIGNED = 2;
		private const int COLLECTION = 3;

		private readonly bool m_AllowCollection;

		protected string m_Name;
		protected string m_Description;

		public PropertiesElderenType(PropertiesObject propObj, string[] props, bool allowCollection)
			: base(propObj, props)
		{
			m_AllowCollection = allowCollection;
		}

		/// <summary>
		/// Creates a type of class T bound to typedObj, as ElderenType.Create does for ElderenType;
		/// T's constructor takes the PropertiesObject and may be protected.
		/// </summary>
		public static T Create<T>(PropertiesObject typedObj) where T : PropertiesElderenType
		{
			// T needs an instance constructor taking one PropertiesObject. It is found by
			// reflection whether public or not, and if none exists CreateInstance throws.
			return (T)System.Activator.CreateInstance(typeof(T), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new object[] { typedObj }, null);
		}

		public static T Create<T>(PropertiesObject typedObj, AttCustomType type) where T : PropertiesElderenType
		{
			eDBType dbType = (eDBType)type.DataType;
			T result = Create<T>(typedObj);
			result.DataType = dbType;
			// The content is looked up from the custom type's Guid for its data type.
			result.Content = ElderenTypeFactory.GetContentFromGuid(dbType, type.Guid);
			return result;
		}

		public static T Create<T>(PropertiesObject typedObj, eDBType type) where T : PropertiesElderenType
		{
			T result = Create<T>(typedObj);
			result.DataType = type;
			return result;
		}

		public static T Create<T>(PropertiesObject typedObj, eDBType type, object content) where T : PropertiesElderenType
		{
			T result = Create<T>(typedObj, type);
			result.Content = content;
			return result;
		}

		/// <summary>
		/// The name itself is stored as content, as ElderenType.CreateFromObject does.
		/// </summary>
		public static T CreateFromObject<T>(object typedObj, string objName, eDBType type) where T : PropertiesElderenType
		{
			return Create<T>(PropertiesObject.GetFrom(typedObj), type, objName);
		}

		#region IChildrenVisibleDescriptor Members

		/// <summary>
		/// Example: VARCHAR with collections allowed gives the length and collection names, while
		/// NUMERIC without collections gives length, decimals and signed. Other types show only the
		/// collection name, and only if collections are allowed.
		/// </summary>
		public string[] GetVisiblePropertyNames()
		{
			List<string> ret = new List<string>();
			if (DataType == eDBType.NUMERIC
				|| DataType == eDBType.CHARACTER
				|| DataType == eDBType.VARCHAR
				|| DataType == eDBType.LONGVARCHAR)
			{
				ret.Add(m_PropertyNames[LENGTH]);
			}
			if (DataType == eDBType.NUMERIC)
			{
				ret.Add(m_PropertyNames[DECIMALS]);
				ret.Add(m_PropertyNames[SIGNED]);
			}
			if (m_AllowCollection)
			{
				ret.Add(m_PropertyNames[COLLECTION]);
			}
			return ret.ToArray();
		}
		#endregion

		#region IGenexusType Members
		public string GetName(KBModel model)
		{
			// The first non-empty name is kept and returned on later calls, even for another model
			// or a changed DataType.
			if (string.IsNullOrEmpty(m_Name))
			{
				m_Name = DataTypeProvider.GetProvider(model).GetTypeName(model, this);
			}
			return m_Name;
		}

		public string GetDescription(KBModel model)
		{
			if (m_Description == null || m_Description.Length == 0)
			{
				// Generic types take their description from the property object's resolver, using
				// Content as an int, and this path is not cached. Content must then hold a boxed
				// int.
				if (DataType == eDBType.GENERICTYPE)
				{
					IGenericTypesResolver generic = m_PropertyObject as IGenericTypesResolver;
					if (generic != null)
					{
						return generic.GetDescription((int)Content);
					}
				}
				m_Description = DataTypeProvider.GetProvider(model).GetTypeDescription(model, this);
			}
			return m_Description;
		}
		#endregion

		#region IDataType Members
		
		public eDBType DataType
		{
			get;
			set;
		}
		
		public object Content
		{
			get;
			set;
		}

		[XmlIgnore]
		public DataTypeCategory TypeCategory
		{
			get
			{
				return CategoryHelper.GetCategory(DataType);
			}
		}

		private T GetPropertyValue<T>(string propName, string attPropName)
		{
			// A non-null value must unbox to exactly T. The shared property is read only when the
			// type-specific one is null.
			object ret = m_PropertyObject.GetPropertyValue(propName);
			if (ret != null)
			{
				return (T)ret;
			}
			return m_PropertyObject.GetPropertyValue<T>(attPropName);
		}
		private void SetPropertyValue(string propName, string attPropName, object val)
		{
			// Writes the type-specific name if it is defined, or if neither name is defined. The
			// shared name is written only when it alone is defined. Example: an object that
			// defines "Length" but not the specific name gets "Length" set.
			if (m_PropertyObject.ContainsPropertyDefinition(propName) || !m_PropertyObject.ContainsPropertyDefinition(attPropName))
			{
				m_PropertyObject.SetPropertyValue(propName, val);
			}
			else
			{
				m_PropertyObject.SetPropertyValue(attPropName, val);
			}
		}

		[XmlIgnore]
		public int Length
		{
			get
			{
				return GetPropertyValue<int>(m_PropertyNames[LENGTH], "Length");
			}
			set
			{
				SetPropertyValue(m_PropertyNames[LENGTH], "Length", value);
			}
		}

		[XmlIgnore]
		public int Decimals
		{
			get
			{
				return GetPropertyValue<int>(m_PropertyNames[DECIMALS], "Decimals");
			}
			set
			{
				SetPropertyValue(m_PropertyNames[DECIMALS], "Decimals", value);
			}
		}

		[XmlIgnore]
		public bool Signed
		{
			get
			{
				return GetPropertyValue<bool>(m_PropertyNames[SIGNED], "Signed");
			}
			set
			{
				SetPropertyValue(m_PropertyNames[SIGNED], "Signed", value);
			}
		}

		[XmlIgnore]
		public bool IsCollection
		{
			get
			{
				// The shared fallback here is "AttCollection".
				return GetPropertyValue<bool>(m_PropertyNames[COLLECTION], "AttCollection");
			}
			set
			{
				SetPropertyValue(m_PropertyNames[COLLECTION], "AttCollection", value);
			}
		}

		#endregion

		#region IModelable Members

		[XmlIgnore]
		public KBModel Model
		{
			get { return ResolverHelper.GetModel(m_PropertyObject); }
		}
		#endregion

		#region IHasEntityReferences Members

		public Jalnora.Udm.Framework.EntityKey GetEntityKey()
		{
			// Any failure while reading a structure reference is logged and treated as no
			// reference, so callers get null instead of an exception.
			try
			{
				// verificar que es una referencia a una estructura o coleccion de estructura
				StructureTypeReference structRef = StructureTypeReference.Deserialize(this);
				if (structRef != null)
				{
					return structRef.Key;
				}
			}
			catch (System.Exception ex)
			{
				Jalnora.Common.Exceptions.ExceptionManager.LogException(ex);
			}
			return null;
		}

		/// <summary>
		/// Yields at most one direct reference, and only when the type holds a structure reference.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.References.EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
		{
			Jalnora.Udm.Framework.EntityKey key = GetEntityKey();
			if (key != null)
			{
				yield return new Jalnora.Udm.Framework.References.EntityReferenceTo(key, Jalnora.Udm.Framework.References.RelationType.Referenced, Jalnora.Udm.Framework.References.ReferenceType.Direct);
			}
		}
		#endregion
	}
}
