using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Datatypes;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Language;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Types
{
	#region SDT

	public class SDTItemTypeInfo : StructuredTypeInfo, ITypedObjectInfo2
	{
		readonly SDTItem mItem;

		public SDTItemTypeInfo(SDTItem item)
			: base(item.SDT.Module, new StructureTypeReference(item.ItemEntity.Key.Type, item.ItemEntity.Id), item.Name, item.IsCollection)
		{
			mItem = item;
			base.m_Item = mItem;
		}

		/// <summary>
		/// Items with a custom type report that type's data type, so member lists follow the
		/// underlying type. Items without one are treated as structured (GX_SDT).
		/// </summary>
		protected override eDBType GetInfoType()
		{
			AttCustomType customType = m_Item.Content.GetPropertyValue<AttCustomType>(Properties.SDTITEM.DataType);
			if (customType != null)
			{
				return (eDBType)customType.DataType;
			}
			return eDBType.GX_SDT;
		}

		/// <summary>
		/// Scans the collection and data-type members that fit this item's info type and returns at
		/// most one, the first whose name matches ignoring case. Unknown names yield an empty
		/// sequence.
		/// </summary>
		public IEnumerable<IMemberInfo> GetMemberInfo(PEMType type, PEMModifier modifier, PEMFlags flags, string memberName)
		{
			foreach (IMemberInfo member in GetCollectionAndDataTypePEM(type, modifier, GetInfoType()))
			{
				if (StringComparer.InvariantCultureIgnoreCase.Equals(member.Name, memberName))
				{
					yield return member;

					break;
				}
			}
		}

		#region ITypedObjectInfo2 Members

		/// <summary>
		/// A collection whose item entity carries a custom type of GX_SDT yields the referenced
		/// structure's type info. Any other item type is this same item seen as a single element:
		/// not a collection, and marked as an item reference.
		/// </summary>
		public override ITypedObjectInfo ItemType
		{
			get
			{
				if (mItem != null && mItem.IsCollection)
				{
					AttCustomType itemType = mItem.ItemEntity.GetPropertyValue<AttCustomType>(Properties.ATT.ATTCUSTOMTYPE);
					if (itemType != null && (eDBType)itemType.DataType == eDBType.GX_SDT)
					{
						StructureTypeReference typeRef = StructureTypeReference.Deserialize(itemType);
						return new SDTTypeInfo(SDT.Get(Model, typeRef.Id));
					}
				}
				return new SDTItemTypeInfo(mItem) { IsCollection = false, IsItemReference = true };
			}
		}

		public bool SupportSeek()
		{
			return true;
		}

		/// <summary>
		/// An empty or null prefix returns every member of the kind. Otherwise the names are
		/// filtered by a case-insensitive prefix match.
		/// </summary>
		public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags, string startingWith)
		{
			IEnumerable<IMemberInfo> members = GetPEMsByType(type, modifier, flags);
			if (!string.IsNullOrEmpty(startingWith))
			{
				members = members.Where(member => member.Name.StartsWith(startingWith, StringComparison.InvariantCultureIgnoreCase));
			}
			return members;
		}

		#endregion

		internal override bool TypeIsCollection
		{
			get { return IsCollection; }
		}
	}

	public class SDTLevelMemberInfo : IPropertyInfo
	{
		readonly SDTLevel m_Level;
		SDTLevelTypeInfo m_TypeInfo;

		public SDTLevelMemberInfo(SDTLevel level)
		{
			m_Level = level;
		}

		#region IMemberInfo Members

		public PEMType PEMType
		{
			get { return PEMType.Property; }
		}

		public ITypedObjectInfo Type
		{
			get
			{
				// Created lazily on first request and then reused for the life of this member.
				if (m_TypeInfo == null)
				{
					m_TypeInfo = new SDTLevelTypeInfo(m_Level);
					m_TypeInfo.IsItemReference = false;
				}
				return m_TypeInfo;
			}
		}

		public string TypeName
		{
			get { return Type.Name; }
		}

		public string Signature
		{
			get { return m_Level.Name; }
		}

		public MemberStatus Status
		{
			get { return MemberStatus.Valid; }
		}

		#endregion

		#region IBaseInfo Members

		public string Name
		{
			get { return m_Level.Name; }
		}
		public string Namespace
		{
			get { return null; }
		}

		public string FullName
		{
			get { return BaseInfo.FullName(this); }
		}

		#endregion
	}

	public class SDTLevelTypeInfo : StructuredTypeInfo, ITypedObjectInfo2
	{
		public static Dictionary<EntityKey, SDTLevelTypeInfo> SDTItemTypes = new Dictionary<EntityKey, SDTLevelTypeInfo>();

		protected SDTLevel m_Level;

		public SDTLevelTypeInfo(SDTLevel level)
			: base(level.SDT.Module, new StructureTypeReference(level.ItemEntity.Type, level.ItemEntity.Id), level.Name, level.IsCollection)
		{
			m_Level = level;
			m_Item = m_Level;
		}

		protected override eDBType GetInfoType()
		{
			return eDBType.GX_SDT;
		}

		#region ITypedObjectInfo Members

		/// <summary>
		/// The cache is static and keyed only by Key.Key, so it is shared by every instance and
		/// never cleared. The first level built for a key fixes the item type returned for all
		/// later lookups with that key.
		/// </summary>
		public override ITypedObjectInfo ItemType
		{
			get
			{
				SDTLevelTypeInfo info;
				// Check-then-add on a plain Dictionary. Two callers racing on the same key can
				// both miss, and then the second Add throws.
				if (!SDTItemTypes.TryGetValue(Key.Key, out info))
				{
					StructureTypeReference key = StructureInfoProvider.GetChildItemKey(Model, Key);
					info = new SDTLevelTypeInfo(m_Level.SDT.Module, key, StructureInfoProvider.GetName(Model, key), m_Level);
					SDTItemTypes.Add(Key.Key, info);
				}
				return info;
			}
		}

		#endregion

		/// <summary>
		/// Builds item-type infos for ItemType without the collection flag. It keeps the original
		/// level so that child lookups still go through it.
		/// </summary>
		public SDTLevelTypeInfo(Module module, StructureTypeReference key, string name, SDTLevel level)
			: base(module, key, name)
		{
			m_Level = level;
			m_Item = level;
		}

		public IEnumerable<IMemberInfo> GetMemberInfo(PEMType type, PEMModifier modifier, PEMFlags flags, string memberName)
		{
			// Child levels and items are only offered as properties on a single element. On a
			// collection the name falls through to the collection's own members.
			if ((type == PEMType.Any || type == PEMType.Property) && !IsCollection)
			{
				ISDTStructureItem item = m_Level.GetItem(memberName);
				if (item != null)
				{
					IMemberInfo member;
					// Nested levels and plain items need different member wrappers. A level's Type
					// resolves to its own level type info.
					if (item is SDTLevel) { member = new SDTLevelMemberInfo(item as SDTLevel); }
					else { member = new SDTItemMemberInfo(item as SDTItem); }

					return new IMemberInfo[] { member };
				}
			}
			return GetFilterdCollectionAndDataTypePEM(type, modifier, memberName);
		}

		#region ITypedObjectInfo2 Members

		public bool SupportSeek()
		{
			return true;
		}

		/// <summary>
		/// Same prefix rule as for items: an empty or null prefix returns all members, otherwise
		/// the match ignores case.
		/// </summary>
		public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags, string startingWith)
		{
			IEnumerable<IMemberInfo> members = GetPEMsByType(type, modifier, flags);
			if (!string.IsNullOrEmpty(startingWith))
			{
				members = members.Where(member => member.Name.StartsWith(startingWith, StringComparison.InvariantCultureIgnoreCase));
			}
			return members;
		}

		#endregion

		internal override bool TypeIsCollection
		{
			get { return IsCollection; }
		}
	}

	public class SDTTypeInfo : SDTLevelTypeInfo
	{
		SDT mSDT;

		public SDTTypeInfo(SDT sdtObject)
			: base(sdtObject.SDTStructure.Root)
		{
			// Overwrite the key taken from the root level with the SDT object's own id and type,
			// so the type info identifies the whole structure rather than its root level.
			Key.Id = sdtObject.Id;
			Key.Type = sdtObject.Type;
			mSDT = sdtObject;
		}

		protected override eDBType GetInfoType()
		{
			return eDBType.GX_SDT;
		}
	}

	#endregion

	public class SimplePropertyDefinition : IPropertyInfo
	{
		readonly string m_FullName;
		public SimplePropertyDefinition(string name)
		{
			m_Name = name;
		}

		internal SimplePropertyDefinition(string name, string fullName) : this(name)
		{
			// A full name is stored only when it adds something. An empty value or one equal to
			// the name falls back to the computed FullName.
			if (!string.IsNullOrEmpty(fullName) && fullName != name)
			{
				m_FullName = fullName;
			}
		}


		#region IBaseInfo Members

		readonly string m_Name;
		public string Name
		{
			get { return m_Name; }
		}

		public string Namespace
		{
			get { return null; }
		}

		public string FullName
		{
			get
			{
				return m_FullName ?? BaseInfo.FullName(this);
			}
		}

		#endregion

		public string Value
		{
			get;
			set;
		}

		#region IMemberInfo Members

		public PEMType PEMType
		{
			get { return PEMType.Property; }
		}

		public ITypedObjectInfo Type
		{
			get { return null; }
		}



		public string TypeName
		{
			get { return null; }
		}

		public string Signature
		{
			get { return Name; }
		}

		public MemberStatus Status
		{
			get { return MemberStatus.Valid; }
		}

		#endregion

	}

	#region SD Member

	public class StructuredMemberInfo : IPropertyInfo, IBCMemberInfo
	{
		readonly StructureTypeReference m_Key;
		readonly string m_Name;
		readonly Entity m_Data;
		readonly KBObjectWeakReference<Module> m_Module;
		readonly DataTypeProvider m_Provider;
		readonly string m_FullName;

		public StructuredMemberInfo(Module module, StructureTypeReference key, IStructureItem data)
			: this(module, key, data.Name, data.Content as Entity)
		{
		}

		internal StructuredMemberInfo(Module module, StructureTypeReference key, TransactionLevel trnLvl)
			: this(module, key, trnLvl as IStructureItem)
		{
			// For transaction levels the description serves as the full name, unless it just
			// repeats the level name.
			string description = trnLvl.Description;
			if (description != trnLvl.Name)
			{
				m_FullName = description;
			}
		}

		public StructuredMemberInfo(Module module, StructureTypeReference key, string name, Entity data)
		{
			m_Key = key;
			m_Name = name;
			m_Data = data;
			m_Module = new KBObjectWeakReference<Module>(module);
			m_Provider = DataTypeProvider.GetProvider(module.Model);

			// Data may be null, and then no stored full name is kept.
			string fullname = data?.Description;
			if (!string.IsNullOrEmpty(fullname) && fullname != data.Name)
			{
				m_FullName = fullname;
			}
		}

		public Entity Data
		{
			get
			{
				return m_Data;
			}
		}

		#region IStructuredInfo Members

		public StructureTypeReference Key
		{
			get { return m_Key; }
		}

		#endregion

		#region IMemberInfo Members

		public PEMType PEMType
		{
			get { return PEMType.Property; }
		}

		/// <summary>
		/// With a key, members resolve to a fresh structured type. Without one, the data itself or
		/// the language manager's attribute members are used when available. Otherwise the result
		/// is null, and TypeName is then null too.
		/// </summary>
		public virtual ITypedObjectInfo Type
		{
			get
			{
				if (Key == null)
				{
					if (m_Data != null)
					{
						ITypedObjectInfo info = m_Data as ITypedObjectInfo;
						if (info != null)
						{
							return info;
						}
						if (m_Data is Objects.Attribute)
						{
							if (m_Provider.LanguageManager != null)
							{
								return m_Provider.LanguageManager.GetAttributePEMs(m_Data);
							}
							return null;
						}
						return null;
					}
					return null;
				}
				return new StructuredTypeInfo(m_Module.Instance, Key, m_Name) { IsItemReference = false };
			}
		}

		public string TypeName
		{
			get { return Type?.Name; }
		}

		public string Signature
		{
			get { return m_Name; }
		}

		public MemberStatus Status
		{
			get { return MemberStatus.Valid; }
		}

		#endregion

		#region ITypedObjectValue Members

		public object TypedObject
		{
			get { return this; }
		}

		#endregion

		#region IBCMemberInfo Members

		/// <summary>
		/// Only attributes have an id here. Every other kind of data reports 0.
		/// </summary>
		public int AttributeId
		{
			get
			{
				if (m_Data is Objects.Attribute)
				{
					return m_Data.Id;
				}
				return 0;
			}
		}

		#endregion

		#region IBaseInfo Members

		public string Name
		{
			get
			{
				return this.m_Name;
			}
		}

		public string Namespace
		{
			get { return null; }
		}

		public string FullName
		{
			get
			{
				return m_FullName ?? BaseInfo.FullName(this);
			}
		}

		#endregion

	}
	#endregion
}
