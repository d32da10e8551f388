/*
 * Holds a data type as an integer code plus a string key; for structured types the key is a
 * serialized StructureTypeReference. The class attributes expose it to property grids. Equality,
 * hashing and ToString use only the code and the key, so the description and image index never
 * affect comparison. The description is looked up lazily through the model's DataTypeProvider and
 * then kept. GetReferences turns the key back into an EntityKey, so the type is reported as a
 * reference to its structure.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Cache;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[Serializable]
	[CustomPropertyFeelAttribute(Suggest = true, AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource)]
	[TypeConverter(typeof(AttCustomTypeConverter))]
	[Jalnora.Common.Properties.UIValidatorAttribute(typeof(AttCustomTypeUIValidResolver))]
	public class AttCustomType : IHasEntityReferences, IDataType
	{
		public AttCustomType()
		{
		}

		public AttCustomType(IElderenType gxType)
		{
			// A null Content gives an empty key rather than a null one.
			Initialize(gxType.Content?.ToString() ?? string.Empty, (int)gxType.DataType, "");
		}

		public AttCustomType(string guid, int dataType)
		{
			Initialize(guid, dataType, "");
		}
		public AttCustomType(string guid, int dataType, string modulePath, string name)
		{
			Initialize(guid, dataType, DataTypeHelper.GetTypeText(modulePath, name));
		}
		[Obsolete]
		public AttCustomType(string guid, int dataType, string description)
		{
			Initialize(guid, dataType, description);
		}
		/// <summary>
		/// Every constructor except the parameterless one comes through here. An empty description
		/// is filled in later by GetDescription.
		/// </summary>
		private void Initialize(string guid, int dataType, string description)
		{
			DataType = dataType;
			Guid = guid;
			m_description = description;
		}

		const int DEFAULT_IMG = -1;
		const string DEFAULT_DESCRIPTION = "";

		int m_dataType;
		string m_guid = string.Empty;
		string m_description = DEFAULT_DESCRIPTION;
		int m_imageIndex = DEFAULT_IMG;

		public string GetDescription(KBModel model)
		{
			// The result is cached after the first non-empty lookup. If the provider returns an
			// empty string, every call asks the provider again.
			if (string.IsNullOrEmpty(m_description))
			{
				m_description = DataTypeProvider.GetProvider(model).GetTypeDescription(model, this);
			}
			return m_description;
		}

		public int DataType
		{
			get { return m_dataType; }
			set { m_dataType = value; }
		}

		public string Guid
		{
			get { return m_guid; }
			// Keys are interned through StringCache. Null stays null, which Equals and GetHashCode
			// treat the same as an empty key.
			set { m_guid = value != null ? StringCache.Get(value) : null; }
		}

		eDBType IDataType.DataType 
		{ 
			get { return (eDBType) this.DataType; } 
			set { this.DataType = (int) value; }
		}

		[System.Xml.Serialization.XmlIgnore]
		public DataTypeCategory TypeCategory 
		{ 
			get { return CategoryHelper.GetCategory((eDBType)m_dataType); } 
		}

		/// <summary>
		/// Returns null when the key does not deserialize to a structure reference, or when
		/// deserializing throws; the exception is logged and not rethrown.
		/// </summary>
		public static EntityKey GetEntityKey(KBModel model, AttCustomType customType)
		{
			try
			{
				var typeRef = StructureTypeReference.Deserialize(customType);
				if (typeRef != null)
				{
					return typeRef.Key;
				}
			}
			catch (Exception ex)
			{
				Jalnora.Common.Exceptions.ExceptionManager.LogException(ex);
			}

			return null;
		}

 		public static AttCustomType CreateFromObject(KBObject kbObj, eDBType type)
		{
			// kbObj must be an Entity, otherwise the cast throws.
			return CreateFromReference(new StructureTypeReference(((Entity)kbObj).Type, ((Entity)kbObj).Id), type);
		}
		public static AttCustomType CreateFromObject(string objName, eDBType type)
		{
			return new AttCustomType(objName, (int)type);
		}
		public static AttCustomType CreateFromReference(StructureTypeReference structRef, eDBType type)
		{
			return new AttCustomType(StructureTypeReference.SerializeToString(structRef), (int)type);
		}
		public override bool Equals(Object obj)
		{
			if (base.Equals(obj))
				return true;

			AttCustomType item = obj as AttCustomType;

			if (item == null)
				return false;

			// Example: two instances with equal codes, one with a null key and one with "",
			// compare equal.
			return this.m_dataType == item.m_dataType && (this.m_guid ?? "") == (item.m_guid ?? "");
		}

		public override int GetHashCode()
		{
			// Null and empty keys both hash to the code alone, which keeps hashing consistent with
			// Equals.
			return m_dataType.GetHashCode() ^ (string.IsNullOrEmpty(Guid) ? 0 : Guid.GetHashCode());
		}

		public override string ToString()
		{
			// Example: code 3 with key "abc" gives "3:abc"; code 3 with no key gives "3".
			return m_dataType.ToString() + (!string.IsNullOrEmpty(Guid) ? ":" + Guid : string.Empty);
		}

		#region IHasEntityReferences Members //This method returns the reference between this field and the structures.

		public IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
		{
			EntityKey key = AttCustomType.GetEntityKey(PropertyContextHelper.GetModel(context), this);
			if (key != null)
				yield return new EntityReferenceTo(key, 1, ReferenceType.Reference);
		}

		#endregion

		public AttCustomType Clone()
		{
			// Fields are copied directly, bypassing the Guid setter, so the clone shares the
			// already cached key string.
			return new AttCustomType()
			{
				m_dataType = m_dataType,
				m_description = m_description,
				m_guid = m_guid,
				m_imageIndex = m_imageIndex
			};
		}
	}
}
