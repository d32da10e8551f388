/*
 * Resolves the structured types used as data types (transactions and their levels, external
 * objects, and the types read through SDTLoader) to their items, names, modules, member lists and
 * compact bracketed keys. Everything is addressed through StructureTypeReference: a type GUID and
 * an id, plus, for transaction levels, an AdditionalInfo string. That string is the bracketed
 * primary-key list built by GetLevelPrimaryKey. GetItemMembers writes it into the references it
 * yields, and GetLevel and GetName match levels against the same string. GetKeyToProlog and
 * GetTypeFromProlog convert a reference to and from the "[type,id,info]" text form. GetDatatype
 * caches its lookups per model.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Parts.SDT;
using System.Text.RegularExpressions;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Sdt;



namespace Jalnora.Elderen.Common.Types
{
	public class StructureInfoProvider
	{
		/// <summary>
		/// Depth-first search below currLevel for the level whose key string equals levelKey,
		/// building a dotted path as it descends. levelItemName is overwritten only on a match:
		/// starting from "Invoice", a match on level Line under Order yields "Invoice.Order.Line".
		/// On a miss the name is left unchanged and null is returned.
		/// </summary>
		private static TransactionLevel GetLevel(StructureItem<TransactionLevel> currLevel, string levelKey, ref string levelItemName)
		{
			foreach (TransactionLevel level in currLevel.GetItems<TransactionLevel>())
			{
				string resultItemName = String.Format("{0}.{1}", levelItemName, level.Type);
				if (String.Compare(GetLevelPrimaryKey(level), levelKey) == 0)
				{
					levelItemName = resultItemName;
					return level;
				}
				else
				{
					TransactionLevel childFound = GetLevel(level, levelKey, ref resultItemName);
					if (childFound != null)
					{
						levelItemName = resultItemName;
						return childFound;
					}
				}
			}
			return null;
		}

		#region StructuredType

		/// <summary>
		/// Yields one BCLevelTypeInfo per level in pre-order, currLevel first and then each
		/// descendant. Each is named by the dotted path of level types appended to levelNamespace,
		/// so "Invoice" with level Line gives "Invoice.Line".
		/// </summary>
		private static IEnumerable<StructuredTypeInfo> GetDatatypes(StructureTypeReference partialKey, TransactionLevel currLevel, string levelNamespace)
		{
			levelNamespace += String.Format(".{0}", currLevel.Type);
			BCLevelTypeInfo levelType = new BCLevelTypeInfo(currLevel);
			levelType.Name = levelNamespace;
			yield return levelType;
			foreach (TransactionLevel level in currLevel.GetItems<TransactionLevel>())
			{
				foreach (StructuredTypeInfo levelItem in GetDatatypes(partialKey, level, levelNamespace))
				{
					yield return levelItem;
				}
			}
		}

		#endregion

		/// <summary>
		/// Finds the target level by Id when levelId is positive, or by FullType when levelId is 0.
		/// On a match it appends the target's primary-key attribute ids. As the recursion unwinds,
		/// each ancestor on the path appends its own ids after them. Branches that fail add
		/// nothing, and a negative levelId matches nothing, so attKeys stays empty.
		/// </summary>
		private static bool GetLevelPrimaryKey(int levelId, string levelType, TransactionLevel level, List<int> attKeys)
		{
			if ((levelId == 0 && String.Compare(levelType, level.FullType) == 0) ||
				(levelId > 0 && levelId == level.Id))
			{
				attKeys.AddRange(System.Linq.Enumerable.Select(level.PrimaryKey, (attKey) => attKey.Attribute.Id));
				return true;
			}
			bool result = false;
			foreach (TransactionLevel level2 in level.GetItems<TransactionLevel>())
			{
				if (GetLevelPrimaryKey(levelId, levelType, level2, attKeys))
				{
					result = true;
					break;
				}
			}
			if (result)
			{
				attKeys.AddRange(System.Linq.Enumerable.Select(level.PrimaryKey, (attKey) => attKey.Attribute.Id));
			}
			return result;
		}

		public static string GetLevelPrimaryKey(TransactionLevel level)
		{
			return GetLevelPrimaryKey(level, true);
		}

		public static string GetLevelPrimaryKey(TransactionLevel level, bool ordered)
		{
			List<int> attKeys = new List<int>();
			// The search always starts at the structure root so that the ancestors' keys are
			// collected as well.
			GetLevelPrimaryKey(level.Id, level.FullType, level.Structure.Root, attKeys);
			// Sorting makes the string independent of tree depth order: collected ids 7,3 give
			// "[3,7]". With no keys, id stays null and the result is "[]".
			if (ordered)
				attKeys.Sort();
			string id = null;
			for (int i = 0; i < attKeys.Count; i++)
			{
				id += (((i > 0) ? "," : null) + attKeys[i].ToString());
			}
			return String.Format("[{0}]", id); // => Devuelvo las key encerradas en corchetes para que siempre sea un "array", asi en el prolog se declara siempre como arrays.
		}

		public static StructureTypeReference GetChildItemKey(KBModel model, StructureTypeReference itemKey)
		{
			// Transaction references are already usable as is; other kinds are mapped through
			// SDTLoader to their child entity.
			if(itemKey.Type == ObjClass.Transaction)
			{
				return itemKey;
			}
			EntityKey childEntityKey = SDTLoader.GetChildKey(model, itemKey.Key);
			return new StructureTypeReference(childEntityKey.Type, childEntityKey.Id);
		}

		public static IStructureItem GetItem(Transaction trn, StructureTypeReference itemKey, ref bool isCollection, ref eDBType infoType)
		{
			// Without AdditionalInfo the whole transaction is the item. In that case infoType
			// becomes GX_BUSCOMP; otherwise infoType is left as the caller set it. isCollection is
			// not assigned by this overload.
			if (itemKey == null || itemKey.AdditionalInfo == null) // Object or ExternalObect
			{
				infoType = eDBType.GX_BUSCOMP;
				return trn.Structure.Root;
			}
			return trn.Structure.Root.GetLevelByKey(itemKey.AdditionalInfo);
		}

		public static IStructureItem GetItem(ExternalObject exo, StructureTypeReference itemKey, ref bool isCollection, ref eDBType infoType)
		{
			// An external object can only be addressed as a whole; any AdditionalInfo yields null.
			if (itemKey == null || itemKey.AdditionalInfo == null) // Object
			{
				infoType = eDBType.GX_EXTERNAL_OBJECT;
				return exo.EXOStructure.ExternalPropertiesRoot;
			}
			return null;
		}

		public static IStructureItem GetItem(KBModel model, StructureTypeReference itemKey, ref bool isCollection, ref eDBType infoType)
		{
			EntityKey key = itemKey.Key;
			if (itemKey.Type == ObjClass.Transaction)
			{
				return GetItem(Transaction.Get(model, key.Id), itemKey, ref isCollection, ref infoType);
			}
			if (itemKey.Type == ObjClass.ExternalObject)
			{
				return GetItem(ExternalObject.Get(model, key.Id), itemKey, ref isCollection, ref infoType);
			}
			// infoType is set here for the SDT path before the loader fills isCollection.
			infoType = eDBType.GX_SDT;
			return SDTLoader.GetItem(model, key, ref isCollection);
		}

		public static string GetName(KBModel model, CustomTypes.IGenexusType type)
		{
			StructureTypeReference itemRef = StructureTypeReference.Deserialize(type);
			if (itemRef == null)
				return null;
			return GetName(model, itemRef);
		}

		public static string GetName(KBModel model, CustomTypes.AttCustomType type)
		{
			StructureTypeReference itemRef = StructureTypeReference.Deserialize(type);
			if (itemRef == null)
				return null;
			return GetName(model, itemRef);
		}

		/// <summary>
		/// Returns null when the transaction or external object is not found. For a transaction
		/// level it returns the dotted level path from GetLevel, or null when no level has that key
		/// string.
		/// </summary>
		public static string GetName(KBModel model, StructureTypeReference itemKey)
		{
			String itemName = null;
			if (itemKey.Type == ObjClass.Transaction)
			{
				Transaction trn = Transaction.Get(model, itemKey.Id);
				if (trn != null)
				{
					if (itemKey.AdditionalInfo == null)
						itemName = trn.Name;
					else
					{
						string childName = trn.Name;
						if (StructureInfoProvider.GetLevel(trn.Structure.Root, itemKey.AdditionalInfo, ref childName) != null)
							itemName = childName;
					}
				}
			}
			else if (itemKey.Type == ObjClass.ExternalObject)
			{
				ExternalObject exo = ExternalObject.Get(model, itemKey.Id);
				if (exo != null)
					itemName = exo.Name;
			}
			else
				itemName = SDTLoader.GetName(model, itemKey.Key);
			return itemName;
		}

		public static Module GetModule(KBModel model, CustomTypes.IGenexusType type)
		{
			StructureTypeReference itemRef = StructureTypeReference.Deserialize(type);
			if (itemRef == null)
				return null;
			return GetModule(model, itemRef);
		}

		public static Module GetModule(KBModel model, CustomTypes.AttCustomType type)
		{
			StructureTypeReference itemRef = StructureTypeReference.Deserialize(type);
			if (itemRef == null)
				return null;
			return GetModule(model, itemRef);
		}

		/// <summary>
		/// Same dispatch as GetName, but yields the owning module; null when the object is missing.
		/// </summary>
		public static Module GetModule(KBModel model, StructureTypeReference itemKey)
		{
			Module itemModule = null;
			if (itemKey.Type == ObjClass.Transaction)
			{
				Transaction trn = Transaction.Get(model, itemKey.Id);
				if (trn != null)
				{
					itemModule = trn.Module;
				}
			}
			else if (itemKey.Type == ObjClass.ExternalObject)
			{
				ExternalObject exo = ExternalObject.Get(model, itemKey.Id);
				if (exo != null)
					itemModule = exo.Module;
			}
			else
				itemModule = SDTLoader.GetModule(model, itemKey.Key);
			return itemModule;
		}


		/// <summary>
		/// types is a flag set. The Structured bit lists the SDT types, and StructuredLevel
		/// additionally asks for non-collection ones. The BusinessComponent bit lists transaction
		/// types. When both bits are set, the SDT types come first. A null model yields nothing.
		/// </summary>
		internal static IEnumerable<StructuredTypeInfo> GetDatatypes(IModelDataTypeProvider model, ObjectBaseTypeValue types, string nameHint)
		{
			if (model != null)
			{
				if ((types & ObjectBaseTypeValue.Structured) != 0)
				{
					bool nonCollection = ((types & ObjectBaseTypeValue.StructuredLevel) != 0);
					foreach (StructuredTypeInfo sdt in model.GetSdtTypes(nonCollection, nameHint))
					{
						yield return sdt;
					}
				}
				if ((types & ObjectBaseTypeValue.BusinessComponent) != 0)
				{
					foreach (StructuredTypeInfo bc in model.GetTransactionTypes(nameHint))
					{
						yield return bc;
					}
				}
			}
		}

		/// <summary>
		/// Assumes the structure belongs to a Transaction. It yields the transaction type first,
		/// then every level under the root with names prefixed by the transaction name.
		/// </summary>
		internal static IEnumerable<StructuredTypeInfo> GetActualTransactionStructuredTypes(StructurePart structure)
		{
			Transaction trn = (Transaction)structure.KBObject;
			StructureTypeReference trnRef = new StructureTypeReference(trn.Type, trn.Id);

			yield return new BCTypeInfo(trn);
			foreach (TransactionLevel level in structure.Root.GetItems<TransactionLevel>())
			{
				foreach (StructuredTypeInfo levelItem in GetDatatypes(trnRef, level, trn.Name))
				{
					yield return levelItem;
				}
			}
		}

		internal static StructuredTypeInfo GetDatatype(KBModel model, ObjectBaseTypeValue types, string description)
		{
			if (model != null && !string.IsNullOrEmpty(description))
			{
				// The cache key combines the flags and the text, so the same description asked
				// with different flags is cached separately. Null results are stored too, so a
				// failed lookup is not repeated within the cache scope.
				string key = string.Format("GetDataType:{0}:{1}", types, description);
				StructuredTypeInfo datatype;
				if (!ScopedValuesCache.TryGetValue(model, key, out datatype))
				{
					if ((types & ObjectBaseTypeValue.Structured) != 0)
					{
						bool nonCollection = ((types & ObjectBaseTypeValue.StructuredLevel) != 0);
						datatype = SDTLoader.GetDatatype(model, nonCollection, description);
					}
					// The business-component lookup runs only when the SDT lookup found nothing.
					// It resolves the transaction by the part before the first dot, and GetBCInfo
					// then uses the full dotted name to pick a level.
					if (datatype == null && (types & ObjectBaseTypeValue.BusinessComponent) != 0)
					{
						//bc
						string bcname;
						Module module;
						bcname = Jalnora.Elderen.Common.Helpers.StructureHelper.GetTypeFromText(model, description, out module);
						datatype = GetBCInfo(Transaction.ResolveName(module, GetBCBaseName(bcname)), bcname);
					}
					ScopedValuesCache.SetValue(model, key, datatype);
				}
				return datatype;
			}
			return null;
		}

		/// <summary>
		/// "Invoice.Line" gives "Invoice". A name without a dot, or one that starts with a dot, is
		/// returned unchanged.
		/// </summary>
		public static string GetBCBaseName(string name)
		{
			int i = name.IndexOf('.');
			if (i > 0)
				return name.Substring(0, i);
			return name;
		}

		/// <summary>
		/// Returns null unless trn is a business component. A dotted name is matched
		/// case-insensitively against the transaction's structured type names, and null is returned
		/// if none matches. Outside Default mode, the result is rebuilt bound to the transaction
		/// rather than returned as is.
		/// </summary>
		public static StructuredTypeInfo GetBCInfo(Transaction trn, string bcName)
		{
			if (trn != null && trn.IsBusinessComponent)
			{
				//BC
				StructureTypeReference bcRef = new StructureTypeReference(trn.Type, trn.Id);
				if (bcName.IndexOf('.') > 0)
				{
					foreach (StructuredTypeInfo strType in trn.GetStructuredTypes())
					{
						if (String.Equals(bcName, strType.Name, StringComparison.OrdinalIgnoreCase))
						{
							if (trn.Mode == Jalnora.Common.Mode.Default)
								return strType;

							return new StructuredTypeInfo(trn, strType.Key, strType.Name, strType.IsCollection);
						}
					}
				}
				else
				{
					if (trn.Mode == Jalnora.Common.Mode.Default)
						return new StructuredTypeInfo(trn.Module, bcRef, trn.Name);

					return new StructuredTypeInfo(trn, bcRef, trn.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Yields one member per direct child of an internal item; other items yield nothing.
		/// Attributes carry no type reference. Levels get the parent's type and id plus the level's
		/// key string, which is the form GetName expects. SDT items reference their item entity.
		/// Children matching none of these cases are skipped.
		/// </summary>
		public static IEnumerable<Architecture.Datatypes.IMemberInfo> GetItemMembers(KBModel model, StructureTypeReference itemRef, IStructureItem item)
		{
			IInternalStructureItem internalItem = item as IInternalStructureItem;
			if (internalItem != null)
			{
				foreach (IStructureItem itemProp in internalItem.Items)
				{
					TransactionAttribute att = itemProp as TransactionAttribute;
					if (att != null)
					{
						Module module = att.Transaction.Module;
						yield return new StructuredMemberInfo(module, null, itemProp);
					}
					else
					{
						TransactionLevel level = itemProp as TransactionLevel;
						if (level != null)
						{
							Module module = level.Transaction.Module;
							yield return new StructuredMemberInfo(module, new StructureTypeReference(itemRef.Type, itemRef.Id, GetLevelPrimaryKey(level)), level);
						}
						else
						{
							ISDTStructureItem itemSDTProp = itemProp as ISDTStructureItem;
							if (itemSDTProp != null)
							{
								Module module = itemSDTProp.SDT.Module;
								yield return new StructuredMemberInfo(module, new StructureTypeReference(itemSDTProp.ItemEntity.Type, itemSDTProp.ItemEntity.Id), itemProp);
							}
							else
							{
								Entity itemProperty = itemProp.Content as Entity;
								if (itemProperty != null)
								{
									yield return new StructuredMemberInfo(SDTLoader.GetModule(model, itemProperty.Key),
									                                      new StructureTypeReference(itemProperty.Type, itemProperty.Id), itemProp);
								}
							}
						}
					}
				}
			}
		}
		
		public static KBObject GetObjectFromType(KBModel model,  CustomTypes.AttCustomType type)
		{
			StructureTypeReference itemRef = StructureTypeReference.Deserialize(type);
			return model.Objects.Get(itemRef.Key);
		}

		// Aplica a todo.
		public static string GetKeyToProlog(KBModel model, CustomTypes.AttCustomType type)
		{
			KBObject obj;
			return GetKeyToProlog(model, type, out obj);
		}

		// Aplica a todo.
		public static string GetKeyToProlog(KBModel model, StructureTypeReference itemRef)
		{
			KBObject obj;
			return GetKeyToProlog(model, itemRef, out obj);
		}

		// Aplica a todo menos a los AttCustomType.
		public static string GetKeyToProlog(KBModel model, CustomTypes.IGenexusType type, out KBObject kbObj)
		{
			StructureTypeReference itemRef = StructureTypeReference.Deserialize(type);
			return GetKeyToProlog(model, itemRef, out kbObj);
		}

		// Aplica a todo menos a los IGenexusType
		public static string GetKeyToProlog(KBModel model, CustomTypes.AttCustomType type, out KBObject kbObj)
		{
			StructureTypeReference itemRef = StructureTypeReference.Deserialize(type);
			return GetKeyToProlog(model, itemRef, out kbObj);
		}

		/// <summary>
		/// For transactions and external objects, the third part is AdditionalInfo, such as a level
		/// key "[3,7]". For other kinds, the owner comes from SDTLoader.GetParent. When the key
		/// names an inner item rather than the owner itself, that item's id becomes the third part.
		/// A null reference or a missing owner gives null.
		/// </summary>
		public static string GetKeyToProlog(KBModel model, StructureTypeReference itemRef, out KBObject kbObj)
		{
			if (itemRef != null)
			{
				EntityKey key = itemRef.Key;
				object secondParm = null;
				if (itemRef.Type == ObjClass.Transaction || itemRef.Type == ObjClass.ExternalObject)
				{
					kbObj = model.Objects.Get(key);
					secondParm = itemRef.AdditionalInfo;
				}
				else
				{
					kbObj = SDTLoader.GetParent(model, key);
					if (kbObj != null && !key.Equals(kbObj.Key))
						secondParm = key.Id;
				}
				if (kbObj != null)
				{
					return GetKeyToProlog(kbObj.Key, secondParm);
				}
			}
			kbObj = null;
			return null;
		}

		public static string GetKeyToProlog(EntityKey objKey, object additionalInfo)
		{
			// A null third part is written as "0", so a whole transaction with id 12 becomes
			// "[t,12,0]", where t is the short class number.
			return string.Format("[{0},{1},{2}]", (object)ObjClass.ToShortObjClass(objKey.Type), objKey.Id, additionalInfo == null ? "0" : additionalInfo);
		}

		public static CustomTypes.ExoItemElderenType GetTypeFromProlog(KBModel model, string specType)
		{
			// The info group is greedy, so nested brackets survive: "[t,12,[3, 7]]" gives the info
			// "[3, 7]".
			Match m = Regex.Match(specType, @"^\[\s*(?<st_type>(\d+))\s*,\s*(?<st_id>(\d+))\s*,\s*(?<st_info>(.+))\s*\]$");
			if (!m.Success)
				return null;
			int intType, intId;
			if (!int.TryParse(m.Groups["st_type"].Value, out intType) || !int.TryParse(m.Groups["st_id"].Value, out intId))
				return null;
			Guid guidType;
			if (!ObjClass.TryFromShortObjClass(intType, out guidType))
				return null;
			string additionalInfo = m.Groups["st_info"].Value.Trim();

			eDBType itemType;
			// For a transaction, "0" means the whole business component. Any other value is a
			// level key; spaces are removed because GetLevelPrimaryKey emits none, so "[3, 7]"
			// becomes "[3,7]".
			if (ObjClass.Transaction == guidType)
			{
				if (additionalInfo == "0")
				{
					itemType = eDBType.GX_BUSCOMP;
					additionalInfo = null;
				}
				else
				{
					additionalInfo = additionalInfo.Replace(" ", "");
					itemType = eDBType.GX_BUSCOMP_LEVEL;
				}
			}
			else if (ObjClass.ExternalObject == guidType)
			{
				itemType = eDBType.GX_EXTERNAL_OBJECT;
			}
			else if (ObjClass.SDT == guidType)
			{
				// For an SDT, the info must be an integer. A non-zero value reverses
				// GetKeyToProlog's inner-item case: the reference switches to the SDTLevelEntity
				// type with that value as its id.
				int intInfo;
				if (!int.TryParse(additionalInfo, out intInfo))
					return null;
				if (intInfo != 0)
				{
					guidType = typeof(SDTLevelEntity).GUID;
					intId = intInfo;
				}
				additionalInfo = null;
				itemType = eDBType.GX_SDT;
			}
			else
			{
				return null;
			}

			StructureTypeReference reference = new StructureTypeReference(guidType, intId, additionalInfo);
			// The reference is returned in serialized XML form inside the created type.
			return CustomTypes.ExoItemElderenType.Create(null, itemType, StructureTypeReference.SerializeToString(reference));
		}
	}
}
