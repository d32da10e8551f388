/*
 * Static helpers that classify structured data types and navigate the structure trees of SDTs,
 * business-component transactions and external objects. A typed object points to its structure
 * through its ATTCUSTOMTYPE property, and GetAssociatedLevel or GetAssociatedLevelForItem turns
 * that into a structure item. IsCollection, Items and the path-naming methods use that item to
 * cross from one structure into another. Other methods map objects to data types or structure part
 * ids, and split type text of the form name, module.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Sdt;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Types;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Helpers
{
	public class StructureHelper
	{
		/// <summary>
		/// The checks run in the order SDT, business-component transaction, external object. A
		/// transaction that is not a business component falls through, so the method returns false
		/// with type left at its default value.
		/// </summary>
		public static bool IsStructuredObject(IPropertyBag obj, out eDBType type)
		{
			if (obj is SDT)
			{
				type = eDBType.GX_SDT;
				return true;
			}
			Transaction trn = obj as Transaction;
			if (trn != null && trn.IsBusinessComponent)
			{
				type = eDBType.GX_BUSCOMP;
				return true;
			}
			if (obj is ExternalObject)
			{
				type = eDBType.GX_EXTERNAL_OBJECT;
				return true;
			}
			type = default(eDBType);
			return false;
		}

		public static bool IsStructuredType(eDBType type, object content = null)
		{
			string contentStr = content != null ? content.ToString() : null;
			int idOut;
			// A user-defined type whose content parses as an integer, such as "12", counts as not
			// structured. With null, empty or non-numeric content it counts as structured, like
			// the other four listed types.
			if (type == eDBType.GX_USRDEFTYP && !string.IsNullOrEmpty(contentStr) && int.TryParse(contentStr, out idOut))
			{
				return false;
			}
			return (type == eDBType.GX_SDT || type == eDBType.GX_BUSCOMP || type == eDBType.GX_BUSCOMP_LEVEL ||
				 type == eDBType.GX_EXTERNAL_OBJECT || type == eDBType.GX_USRDEFTYP);
		}


		/// <summary>
		/// Builds a string like a.b.c, for composite names
		/// </summary>
		/// <param name="root"></param>
		/// <param name="item"></param>
		/// <returns></returns>
		public static string GetFullMemberName(IStructureItem root, IStructureItem item)
		{
			string result = string.Empty;
			// Walks up the Parent chain from item and prepends each name. For root > a > b > c
			// with item c, the result grows as "c", "b.c", "a.b.c" and the walk stops at root.
			// Reaching null means root is not an ancestor, and null is returned. An item equal to
			// root gives an empty string.
			while (item != null)
			{
				if (item.Equals(root))
				{
					break;
				}
				result = item.Name + (result.Length == 0 ? "" : "." + result);
				item = item.Parent;
			}

			if (item == null)
				return null;

			return result;
		}

		public static string GetFullMemberName(IEnumerable<IStructureItem> itemPath)
		{
			string res = null;
			IStructureItem prev = null;

			// Each item is named relative to the level associated with the next item, or relative
			// to that item itself. Those names are prepended, so later items supply the outer
			// parts of the name. A one-item path returns null, and so does any step whose relative
			// name cannot be found.
			foreach (IStructureItem item in itemPath)
			{
				IStructureItem current = null;
				ITypedObject to = item.Content as ITypedObject;
				if (to != null)
					current = StructureHelper.GetAssociatedLevel(to) ?? item;
				else
					current = item;

				if (prev != null)
				{
					string localName = StructureHelper.GetFullMemberName(current, prev);
					if (localName == null)
						return null;

					res = localName + (res == null ? string.Empty : "." + res);
				}

				prev = item;
			}

			return res;
		}

		/// <summary>
		/// Recursive. A root level that is a collection contributes Name.CollectionItemName, while
		/// a nested collection contributes only its CollectionItemName. A root collection Orders
		/// with item Order that holds a collection Lines with item Line gives Orders.Order.Line.
		/// Each parent is cast to SDTLevel, so a parent of any other type throws
		/// InvalidCastException.
		/// </summary>
		public static string GetComposedName(SDTLevel level)
		{
			if (level.Parent == null)
			{
				return level.IsCollection ? level.Name + "." + level.CollectionItemName : level.Name;
			}
			else
			{
				string parentName = "";
				if (level.Parent != null)
					parentName = GetComposedName((SDTLevel)level.Parent);

				return parentName + "." + (level.IsCollection ? level.CollectionItemName : level.Name);
			}
		}

		/// <summary>
		/// Obtains the KBObject referenced by the custom type
		/// </summary>
		/// <param name="typedObj"></param>
		/// <returns></returns>
		public static KBObject GetAssociatedObject(object typedObj)
		{
			ITypedObject to = typedObj as ITypedObject;
			if (to != null)
			{
				AttCustomType attCustomType = PropertyAccessor.GetValue(to, "ATTCUSTOMTYPE") as AttCustomType;
				if (attCustomType == null)
					return null;

				EntityKey key = AttCustomType.GetEntityKey(to.Model, attCustomType);
				if (key == null)
					return null;

				// For an SDT the key names a level, so the SDT that owns the loaded level is
				// returned. Business components, their levels and external objects are fetched
				// directly by key, and every other type gives null.
				if (to.Type == eDBType.GX_SDT)
				{
					bool bDomainInherit = false;
					SDTLevel level = SDTLoader.GetItem(to.Model, key, ref bDomainInherit) as SDTLevel;
					if (level != null)
						return level.SDT;
				}
				else if (to.Type == eDBType.GX_BUSCOMP || to.Type == eDBType.GX_BUSCOMP_LEVEL || to.Type == eDBType.GX_EXTERNAL_OBJECT)
				{
					KBObject obj = KBObject.Get(to.Model, key);
					if (obj != null)
						return obj;
				}
			}
			return null;
		}

		/// <summary>
		/// Gets the level associated with this type.
		/// </summary>
		/// <param name="typedObj"></param>
		/// <returns></returns>
		public static IStructureItem GetAssociatedLevel(ITypedObject typedObj)
		{
			AttCustomType attCustomType = PropertyAccessor.GetValue(typedObj, "ATTCUSTOMTYPE") as AttCustomType;
			if (attCustomType == null)
				return null;

			Jalnora.Elderen.Common.Types.StructureTypeReference reference = Jalnora.Elderen.Common.Types.StructureTypeReference.Deserialize(attCustomType);
			if (reference == null)
				return null;

			bool bIsCollection = false;
			eDBType dbType = eDBType.NONE;
			// The collection flag and data type filled in by GetItem are discarded here.
			return Jalnora.Elderen.Common.Types.StructureInfoProvider.GetItem(typedObj.Model, reference, ref bIsCollection, ref dbType);
		}

		/// <summary>
		/// Gets the level associated with this type, and its collection status.
		/// </summary>
		/// <param name="typedObj"></param>
		/// <returns></returns>
		public static IStructureItem GetAssociatedLevelForItem(ITypedObject typedObj, out bool isCollection)
		{
			//Get the col status from the itemType
			isCollection = false;
			AttCustomType attCustomType = PropertyAccessor.GetValue(typedObj, "ATTCUSTOMTYPE") as AttCustomType;
			if (attCustomType == null)
				return null;

			Jalnora.Elderen.Common.Types.StructureTypeReference reference = Jalnora.Elderen.Common.Types.StructureTypeReference.Deserialize(attCustomType);
			if (reference == null)
				return null;

			eDBType dbType = eDBType.NONE;
			IStructureItem item = Jalnora.Elderen.Common.Types.StructureInfoProvider.GetItem(typedObj.Model, reference, ref isCollection, ref dbType);

			// A reference to an SDT level entity forces the collection flag back to false,
			// whatever GetItem reported.
			if (reference.Type == typeof(SDTLevelEntity).GUID)
			{
				isCollection = false;
			}

			return item;
		}

		/// <summary>
		/// Returns the structure part that represents this structure
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public static Guid GetStructurePart(KBObject obj)
		{
			if (obj is SDT)
				return PartType.SDTStructure;
			else if (obj is Transaction)
				return PartType.Structure;
			else if (obj is ExternalObject)
				return PartType.EXOStructure;
			else
				return Guid.Empty;
		}

		/// <summary>
		/// Returns if a structure is a collection or not
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		public static bool IsCollection(IStructureItem item)
		{
			// An SDT level reports its own flag. An SDT item answers only when it is a collection
			// and otherwise falls through. A transaction level with a parent counts as a
			// collection, so only the root level does not. Typed content counts as a collection
			// when its own flag or its associated level says so.
			SDTLevel sdtlevel = item as SDTLevel;
			if (sdtlevel != null)
				return sdtlevel.IsCollection;

			SDTItem sdtItem = item as SDTItem;
			if (sdtItem != null && sdtItem.IsCollection)
				return true;

			if (item is TransactionLevel)
				return item.Parent != null;

			ITypedObject obj = item.Content as ITypedObject;
			if (obj != null)
			{
				if (obj.IsCollection)
					return true;

				bool isAttributeCollection = false;
				if (StructureHelper.GetAssociatedLevelForItem(obj, out isAttributeCollection) != null &&
					isAttributeCollection)
					return true;
			}

			return false;
		}

		/// <summary>
		/// Returns the child items of a structure
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		public static IEnumerable<IStructureItem> Items(IStructureItem item)
		{
			// Children of SDT and transaction levels are returned directly. For other items the
			// method follows the typed content to its associated level and recurses. It returns
			// null, not an empty sequence, when no level is found.
			SDTLevel sdtlevel = item as SDTLevel;
			if (sdtlevel != null)
				return sdtlevel.Items;

			TransactionLevel translevel = item as TransactionLevel;
			if (translevel != null)
				return translevel.Items;

			ITypedObject obj = item.Content as ITypedObject;
			if (obj != null)
			{
				IStructureItem associatedLevel = StructureHelper.GetAssociatedLevel(obj);
				if (associatedLevel != null)
					return StructureHelper.Items(associatedLevel);
			}

			return null;
		}

		public static string GetFullNameFromText(string description)
		{
			return DataTypeHelper.GetNameFromText(description).ToString();
		}

		public static string GetTypeFromText(KBModel model, string description, out Module typeMdl)
		{
			// "Customer, Sales" returns "Customer" and resolves Sales first relative to the root
			// module, then as a qualified name, and finally falls back to the root module. Text
			// with no comma, or with a comma at position 0, is returned unchanged with the root
			// module.
			typeMdl = model.RootModule;
			int indexOf = description.IndexOf(',');
			if (indexOf > 0)
			{
				string moduleName = description.Substring(indexOf + 1).Trim();
				typeMdl = Module.ResolveName(typeMdl, moduleName) ?? Module.Get(model, new QualifiedName(moduleName)) ?? model.RootModule;
				description = description.Remove(indexOf).Trim();
			}
			return description;
		}
	}
}
