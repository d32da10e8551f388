/*
 * Models a structured type, meaning an SDT item, a business component or a business component
 * level, as typed object info that the language layer can query for members. The backing structure
 * item is resolved lazily through StructureInfoProvider, from the transaction when one was given
 * and otherwise from the module's model. That load also decides whether the type behaves as a
 * collection. Member enumeration merges the item's own members, data-type or collection members
 * and the item entity's members, then drops any the DataTypeProvider rejects for the item content.
 * m_Item and m_TypeIsCollection are instance state set by LoadItem, and sCollectionTypeInfo is
 * static and shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Udm.Framework;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Sdt;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using System.ComponentModel;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parser.PEMDefinitions;

namespace Jalnora.Elderen.Common.Types
{
	public class StructuredTypeInfo : ITypedObject, INamedObject, IModelable, IClassDefinition, ITypedObjectInfo, IBaseInfo, ICollectionInfo, IExtendsPropertiesObject, IExtendsProperties, IStructuredTypeInfo
	{
		private readonly StructureTypeReference m_Key;
		private string m_Name;
		/// <summary>
		/// Written only by LoadItem(ref); read it through TypeIsCollection, which loads the item
		/// first.
		/// </summary>
		protected bool m_TypeIsCollection;
		private readonly KBObjectWeakReference<Module> m_Module;
		protected readonly DataTypeProvider m_Provider;

		/// <summary>
		/// IsItemReference starts as the inverse of isCollection, and the provider is fetched once
		/// from the module's model. m_Trn stays null for this overload.
		/// </summary>
		public StructuredTypeInfo(Module module, StructureTypeReference key, string name, bool isCollection)
		{
			m_Module = new KBObjectWeakReference<Module>(module);
			m_Key = key;
			m_Name = name;
			IsCollection = isCollection;
			IsItemReference = !isCollection;
			m_Provider = DataTypeProvider.GetProvider(module.Model);
		}

		public StructuredTypeInfo(Module module, StructureTypeReference key, string name)
			: this(module, key, name, false)
		{
		}

		public StructuredTypeInfo(Module module, EntityKey key, string name)
			: this(module, new StructureTypeReference(key.Type, key.Id), name)
		{
		}

		/// <summary>
		/// Runs the module constructor with the transaction's module, then keeps a weak reference
		/// so LoadItem resolves the item from the transaction instead of the model.
		/// </summary>
		public StructuredTypeInfo(Transaction trn, StructureTypeReference key, string name, bool isCollection)
			: this(trn.Module, key, name, isCollection)
		{
			m_Trn = new KBObjectWeakReference<Transaction>(trn);
		}

		public StructuredTypeInfo(Transaction trn, StructureTypeReference key, string name)
			: this(trn, key, name, false)
		{
		}

		public StructureTypeReference Key
		{
			get { return m_Key; }
		}

		/// <summary>
		/// A transaction key with non-empty AdditionalInfo denotes a level, so it gets the business
		/// component lines collection; anything else gets the generic collection type. Each read
		/// overwrites the static field shared by every instance.
		/// </summary>
		protected ITypedObjectInfo CollectionTypeInfo
		{
			get
			{
				if (Key?.Type == ObjClass.Transaction && !string.IsNullOrEmpty(Key.AdditionalInfo))
				{
					sCollectionTypeInfo = m_Provider.GetCollectionTypeInfo("BusinessComponentLinesCollection");
				}
				else
				{
					sCollectionTypeInfo = m_Provider.GetTypeInfo(eDBType.COLLECTION);
				}
				return sCollectionTypeInfo;
			}
		}

		/// <summary>
		/// Reassigns m_Item on every call. GetItem may change infoType, and an ATTCUSTOMTYPE
		/// property on the item content overrides it with the custom type's data type.
		/// </summary>
		protected virtual void LoadItem(ref eDBType infoType)
		{
			bool isCollectionItem = false;
			if (m_Trn != null)
			{
				m_Item = StructureInfoProvider.GetItem(m_Trn.Instance, Key, ref isCollectionItem, ref infoType);
			}
			else
			{
				m_Item = StructureInfoProvider.GetItem(Model, Key, ref isCollectionItem, ref infoType);
			}

			if (m_Item != null)
			{
				if (m_Item.Content is PropertiesObject)
				{
					AttCustomType customType = ((PropertiesObject)m_Item.Content).GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");
					if (customType != null) infoType = (eDBType)customType.DataType;
				}
			}

			// Collection when the provider reported a collection item and this is not a plain item
			// reference, is flagged as a collection, or has an SDT key; or when the type is a
			// business component level and IsItemReference equals IsCollection. Example: the
			// default constructor gives IsItemReference true and IsCollection false, so a
			// collection item with a non-SDT key gives false, while the same item with an SDT key
			// gives true.
			m_TypeIsCollection = (isCollectionItem && ((!IsItemReference || IsCollection) || Key.Type == ObjClass.SDT)) || (infoType == eDBType.GX_BUSCOMP_LEVEL && IsItemReference == IsCollection);
		}

		/// <summary>
		/// Loads only while m_Item is null, starting from GX_SDT. If no item is found, the next
		/// call tries again.
		/// </summary>
		protected void LoadItem()
		{
			if (m_Item == null)
			{
				eDBType infoType = eDBType.GX_SDT;

				LoadItem(ref infoType);
			}
		}

		public IStructureItem Item
		{
			get
			{
				LoadItem();

				return m_Item;
			}
		}

		/// <summary>
		/// Delegates to the item when it extends properties, otherwise returns null.
		/// GetPropertiesObject follows the same pattern.
		/// </summary>
		public ICustomTypeDescriptor GetPropertiesExtender()
		{
			IExtendsProperties extends = Item as IExtendsProperties;

			if (extends != null) return extends.GetPropertiesExtender();

			return null;
		}

		public PropertiesObject GetPropertiesObject()
		{
			IExtendsPropertiesObject extends = Item as IExtendsPropertiesObject;

			if (extends != null) return extends.GetPropertiesObject();

			return null;
		}

		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		public string Namespace
		{
			// Root-module types have no namespace.
			get { return Module.IsRoot ? null : Module.QualifiedName.ToString(); }
		}

		public string FullName
		{
			get { return BaseInfo.FullName(this); }
		}

		public string ObjectName
		{
			get { return m_Name; }
		}

		public QualifiedName QualifiedName
		{
			get { return new QualifiedName(m_Module.Instance, m_Name); }
		}

		public KBModel Model
		{
			get { return m_Module.Instance.Model; }
		}

		public Module Module
		{
			get { return m_Module.Instance; }
		}

		int ITypedObject.Id
		{
			get { return 0; }
		}

		/// <summary>
		/// A transaction key whose name contains a dot, such as "Customer.Line", is a business
		/// component level; a transaction key without a dot is a business component; every other
		/// key is an SDT. The setter always throws.
		/// </summary>
		public eDBType Type
		{
			get
			{
				if (Key != null && Key.Type == ObjClass.Transaction)
				{
					if (m_Name.Contains("."))
						return eDBType.GX_BUSCOMP_LEVEL;
					return eDBType.GX_BUSCOMP;
				}
				else
					return eDBType.GX_SDT;
			}
			set { throw new GxException("Unsupported operation"); }
		}

		/// <summary>
		/// Structured types have no length, decimals or sign, so these getters return fixed values
		/// and the setters throw.
		/// </summary>
		public int Length
		{
			get { return 0; }
			set { throw new GxException("Unsupported operation"); }
		}


		public int Decimals
		{
			get { return 0; }
			set { throw new GxException("Unsupported operation"); }
		}

		public bool Signed
		{
			get { return false; }
			set { throw new GxException("Unsupported operation"); }
		}

		public bool IsCollection { get; set; }

		public bool IsBasicType
		{
			get { return false; }
		}

		public bool IsPublic
		{
			get { return true; }
		}

		public bool HasInfo(PEMType type, PEMModifier modifier)
		{
			//No pre-load filter is implemented.
			return true;
		}

		public string TypeId
		{
			// Serializes the key to its XML string form, so two infos with equal keys yield the
			// same id.
			get { return XmlSerializer<StructureTypeReference>.ToString(StructureTypeReference.GetSerializer(), Key); }
		}

		public IEnumerable<IMemberInfo> GetPEMs()
		{
			return GetPEMsByType(PEMType.Unknown, PEMModifier.None);
		}

		/// <summary>
		/// Members carrying the "sys_type" modifier are wrapped in a SystemDefinitionWrapper bound
		/// to the KB and this type; other members pass through unchanged. A null enumerator yields
		/// nothing.
		/// </summary>
		private IEnumerable<IMemberInfo> GetMember(IEnumerable<IMemberInfo> memberEnumerator)
		{
			if (memberEnumerator != null)
			{
				foreach (IMemberInfo gameMember in memberEnumerator)
				{
					IMemberInfo member = gameMember;

					IMemberDefinition memberDefinition = gameMember as IMemberDefinition;
					if (memberDefinition != null && memberDefinition.HasModifier("sys_type"))
					{
						member = new SystemDefinitionWrapper(m_Module.Instance.KB, this, memberDefinition);
					}

					yield return member;
				}
			}
		}

		public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier)
		{
			return GetPEMsByType(type, modifier, PEMFlags.Default);
		}

		/// <summary>
		/// The Where runs lazily. GetPEMsByTypeInt loads m_Item on its first MoveNext, so the
		/// predicate sees the loaded item. If no item exists, every member is filtered out.
		/// </summary>
		public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
		{
			IEnumerable<IMemberInfo> memberEnumerator = GetPEMsByTypeInt(type, modifier);
			return memberEnumerator.Where(member => m_Item != null && DataTypeProvider.GetProvider(m_Module.Instance.Model).IsValidMember(member as IMemberDefinition, m_Item.Content));
		}

		/// <summary>
		/// Always reloads through LoadItem(ref), which recomputes m_TypeIsCollection, and returns
		/// the possibly adjusted info type.
		/// </summary>
		protected virtual eDBType GetInfoType()
		{
			eDBType infoType = eDBType.GX_SDT;
			LoadItem(ref infoType);
			return infoType;
		}

		/// <summary>
		/// Yields in this order: members of the item content when it is typed info and this type is
		/// not a collection; then collection members or data-type members; then members of the item
		/// entity's type; then members of a fixed language class for SDT item entity keys.
		/// </summary>
		protected IEnumerable<IMemberInfo> GetCollectionAndDataTypePEM(PEMType type, PEMModifier modifier, eDBType infoType)
		{
			if (!TypeIsCollection)
			{
				ITypedObjectInfo collectionItem = m_Item?.Content as ITypedObjectInfo;
				if (collectionItem != null)
				{
					foreach (IMemberInfo item in collectionItem.GetPEMsByType(type, modifier))
					{
						yield return item;
					}
				}
			}
			ITypedObjectInfo typeInfo;
			if (TypeIsCollection)
			{
				typeInfo = CollectionTypeInfo;
			}
			else
			{
				// Merges the base data type's members with those declared on the item's properties
				// object.
				CompositeClassDefinitions compositeClassDefinitions = new CompositeClassDefinitions();
				compositeClassDefinitions.Add(m_Provider.GetTypeInfo(infoType));
				if (Item != null)
				{
					PropertiesObject objParts = Item.Content as PropertiesObject;
					if (objParts != null)
						compositeClassDefinitions.Add(new ObjectClassDefinition(Model, objParts));
				}
				typeInfo = compositeClassDefinitions;
			}
			ITypedObjectInfo memberTypeInfo = null;
			if (!TypeIsCollection)
			{
				if (infoType == eDBType.GX_SDT || infoType == eDBType.GX_EXTERNAL_OBJECT)
				{
					var sdtItem = m_Item as ISDTStructureItem;
					if (sdtItem != null && sdtItem.ItemEntity != null)
						memberTypeInfo = m_Provider.GetObjectInfo(m_Module.Instance.Model, sdtItem.ItemEntity);
				}
			}
			// When the SDT's item entity type is itself a collection, the data-type members are
			// suppressed, so only that entity's members appear.
			if(infoType==eDBType.GX_SDT)
			{
				StructuredTypeInfo sdt = memberTypeInfo as StructuredTypeInfo;
				if(sdt!=null && sdt.TypeIsCollection)
				{
					typeInfo = null;
				}
			}
			if (typeInfo != null)
			{
				foreach (IMemberInfo member in GetMember(typeInfo.GetPEMsByType(type, modifier)))
				{
					yield return member;
				}
			}
			if (memberTypeInfo != null)
			{
				foreach (IMemberInfo member in memberTypeInfo.GetPEMsByType(type, modifier))
				{
					yield return member;
				}
			}
			// Keys whose type is the SDTItemEntity class GUID also receive members from a class
			// that LanguageManager looks up by a fixed GUID.
			if (Key.Type == typeof(SDTItemEntity).GUID)
			{
				ITypedObjectInfo td = m_Provider.LanguageManager.GetClass(Model, new Guid("461FD647-36DB-4aca-8C2A-FFADE5E9A4C3"));

				if (td != null)
				{
					foreach (IMemberInfo member in td.GetPEMsByType(type, modifier))
					{
						yield return member;
					}
				}
			}
		}

		private IEnumerable<IMemberInfo> GetPEMsByTypeInt(PEMType type, PEMModifier modifier)
		{
			// Called first so that m_Item and m_TypeIsCollection are loaded before they are read
			// below.
			eDBType infoType = GetInfoType();

			if (type == PEMType.Unknown || type == PEMType.ModuleFree)
			{
				// Item members are listed only for Unknown or ModuleFree requests, never for
				// inline requests or collections.
				if (modifier != PEMModifier.Inline && !TypeIsCollection)
				{
					foreach (IMemberInfo item in StructureInfoProvider.GetItemMembers(Model, Key, m_Item))
					{
						yield return item;
					}
				}
			}
			foreach (IMemberInfo item in GetCollectionAndDataTypePEM(type, modifier, infoType))
			{
				yield return item;
			}
		}

		public object TypedObject
		{
			get { return this; }
		}

		/// <summary>
		/// Resolves the element type. An SDT item entity whose SDT item is a collection with an
		/// external-object custom type takes its child key from that custom type; any other case
		/// asks the provider. A transaction child key with level info becomes a BCLevelItemTypeInfo
		/// when that level exists, and otherwise a new StructuredTypeInfo in this module. Returns
		/// null when no item is loaded.
		/// </summary>
		public virtual ITypedObjectInfo ItemType
		{
			get
			{
				if (Item != null)
				{
					StructureTypeReference childKey = null;
					if (Key.Type == typeof(SDTItemEntity).GUID)
					{
						bool isCollection = false;
						ISDTStructureItem item = SDTLoader.GetItem(Model, Key.Key, ref isCollection);
						if (item != null && isCollection)
						{
							AttCustomType customType = item.ItemEntity.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");
							if (customType != null && customType.DataType == (int)eDBType.GX_EXTERNAL_OBJECT)
							{
								childKey = StructureTypeReference.Deserialize(customType);
							}
						}
					}
					if (childKey == null)
					{
						childKey = StructureInfoProvider.GetChildItemKey(Model, Key);
					}
					if (childKey != null && childKey.Type == ObjClass.Transaction && !String.IsNullOrEmpty(childKey.AdditionalInfo))
					{
						Transaction trn = KBObject.Get(Model, childKey.Key) as Transaction;
						if (trn != null)
						{
							TransactionLevel lvl = trn.Structure.Root.GetLevelByKey(childKey.AdditionalInfo);
							if (lvl != null)
							{
								return new BCLevelItemTypeInfo(lvl);
							}
						}
					}
					return new StructuredTypeInfo(m_Module.Instance, childKey, StructureInfoProvider.GetName(Model, childKey));
				}

				return null;
			}
		}



		public IEnumerable<IModifierDefinition> Modifiers
		{
			// Structured types declare no modifiers, so this yields an empty sequence.
			get { yield break; }
		}

		public bool IsItemReference { get; set; }

		/// <summary>
		/// Loads the item first so the flag reflects the resolved structure.
		/// </summary>
		internal virtual bool TypeIsCollection
		{
			get
			{
				LoadItem();
				return m_TypeIsCollection;
			}
		}

		protected IEnumerable<IMemberInfo> GetFilterdCollectionAndDataTypePEM(PEMType type, PEMModifier modifier, string memberName)
		{
			IEnumerable<IMemberInfo> memberEnumerator = GetCollectionAndDataTypePEM(type, modifier, GetInfoType());
			// Matches names case-insensitively through the ignoreCase argument and applies the
			// same validity check as GetPEMsByType.
			return memberEnumerator.Where(mi => string.Compare(mi.Name, memberName, true) == 0 && m_Item != null && m_Provider.IsValidMember(mi as IMemberDefinition, m_Item.Content));
		}

		#region trn support

		/// <summary>
		/// Null when the instance was built from a module rather than a transaction.
		/// </summary>
		private readonly KBObjectWeakReference<Transaction> m_Trn;

		#endregion

		/// <summary>
		/// Static, so it holds whichever collection type info was computed last by any instance.
		/// </summary>
		protected static ITypedObjectInfo sCollectionTypeInfo;
		protected IStructureItem m_Item;
	}
}
