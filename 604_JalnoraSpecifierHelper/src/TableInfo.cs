/*
 * Answers table questions for the specifier: an attribute's null handling, whether a table is
 * reachable from a module, a table's index ids, and the transactions whose structure holds the
 * table. Null-handling answers are kept in one shared MRU cache keyed by model, table and
 * attribute, and the cache is reset by OnBeforeSpecify and OnAfterSpecify so answers do not carry
 * across runs. Table access is recorded in three steps: start makes an empty list, add appends one
 * SQL table reference per call, and save attaches the list to an object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Cache;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Specifier.Helper
{
	public static class TableInfo
	{
		/// <summary>
		/// Codes returned by i_allow_nulls; GetAllowNulls returns -1, the Invalid value, when the
		/// table or attribute is not found.
		/// </summary>
		public const int AllowNullsYes = 1;
		public const int AllowNullsNo = 2;
		public const int AllowNullsCompatible = 0;
		public const int AllowNullsInvalid = -1;

		private static MRUCache<KEY_EXTERNAL, int> mruCache;

		private static MRUCache<KEY_EXTERNAL, int> Cache
		{
			get
			{
				// Created on first use, with KEY_ALLOW_NULLS_EXTERNAL as the source that computes
				// values through GetAllowNulls.
				return mruCache ?? (mruCache = new MRUCache<KEY_EXTERNAL, int>(new KEY_ALLOW_NULLS_EXTERNAL(), 1000, 100));
			}
		}

		public static void OnBeforeSpecify()
		{
			Cache.ResetAll();
		}

		public static void OnAfterSpecify()
		{
			Cache.ResetAll();
		}

		public static int i_allow_nulls(int modelId, int mappedTableId, int attId)
		{
			int retVal;
			// The boolean from Get is ignored; the returned code comes only from the out value.
			Cache.Get(new KEY_EXTERNAL(modelId, mappedTableId, attId), out retVal);
			return retVal;
		}

		public static int is_accessible_from(int modelId, int moduleId, int tableId)
		{
			Table table = Jalnora.Specifier.Helper.Requests.Interop.GetTable(modelId, tableId);
			Module module = Module.Get(Jalnora.Specifier.Helper.Requests.Interop.SafeGetModel(modelId), moduleId);
			// Returns 1 when the table is accessible from the module, otherwise 0.
			if (table.IsAccessibleFrom(module))
				return 1;
			return 0;
		}

		private static int GetAllowNulls(int modelId, int mappedTableId, int attId)
		{
			Table table = Jalnora.Specifier.Helper.Requests.Interop.GetTable(modelId, mappedTableId);
			if (table == null)
				return -1;
			TableAttribute attribute = table.TableStructure.GetAttribute(EntityKey.CreateKey<Jalnora.Elderen.Common.Objects.Attribute>(attId));
			if (attribute == null)
				return -1;
			TableAttribute.IsNullableValue isNullable = attribute.IsNullable;
			// Redundant and external redundant attributes count as nullable, whatever their own
			// setting.
			if ((attribute.IsRedundant) || (attribute.IsExternalRedundant))
				isNullable = TableAttribute.IsNullableValue.Yes;
			// Yes is checked first. Otherwise the result is No for an explicit No, a key
			// attribute, or any access method other than 2-tier. For example, a non-key attribute
			// that is neither Yes nor No under 2-tier gives 0.
			if (isNullable == TableAttribute.IsNullableValue.Yes)
				return AllowNullsYes;
			else if ((isNullable == TableAttribute.IsNullableValue.No) || (attribute.IsKey) || (table.Model.GetDesignModel().GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.GENERATION.DATABASE_ACCESS_METHOD) != Jalnora.Elderen.Common.Properties.GENERATION.DATABASE_ACCESS_METHOD_2_TIER))
				return AllowNullsNo;
			return AllowNullsCompatible;
		}

		public static IList<EntityReferenceTo> i_set_table_access_start()
		{
			return new List<EntityReferenceTo>();
		}

		public static int i_set_table_access_model(int modelId)
		{
			// Returns the model id unchanged.
			return modelId;
		}

		public static int i_set_table_access_add(IList<EntityReferenceTo> tableList, int modelId, int mappedTableId, bool read, bool insert, bool update, bool delete, bool isBase)
		{
			KBObject table = Jalnora.Specifier.Helper.Requests.Interop.GetTable(modelId, mappedTableId);
			// Returns 0 without adding anything when the table is not found.
			if (table == null)
				return 0;
			// The read, insert, update, delete and base flags are packed into a string stored with
			// the reference.
			string tableInfo = ReferenceTypeInfo.WriteTableInfo(read, insert, update, delete, isBase);
			tableList.Add(new EntityReferenceTo(table.Key, 1, ReferenceType.SQLTable, tableInfo));
			return 1;
		}

		public static int i_set_table_access_save(int modelId, int objClass, int objId, IList<EntityReferenceTo> tableList)
		{
			KBObject obj = Jalnora.Specifier.Helper.Requests.Interop.GetObject(modelId, objClass, objId);
			if (obj == null)
				return 0;
			// Stores the collected list on the object as its SQL table references; returns 0 if
			// the object is not found.
			KBObjectHelper.SaveExternalReferences(obj, tableList, ReferenceType.SQLTable);
			return 1;
		}

		public static int i_all_indexes(int modelId, int mappedTableId, out IEnumerable<int> outIndexes)
		{
			outIndexes = null;
			Table table = Jalnora.Specifier.Helper.Requests.Interop.GetTable(modelId, mappedTableId);
			if (table == null)
				return 0;
			// ToList captures the index ids at the time of the call.
			outIndexes = table.TableIndexes.Indexes.Select(tableIndex => tableIndex.Index.Id).ToList<int>();
			return 1;
		}

		public static int i_table_base_trn_list(int modelId, int mappedTableId, out IEnumerable<KeyValuePair<int, int>> outTrnLevels)
		{
			outTrnLevels = null;
			Table table = Jalnora.Specifier.Helper.Requests.Interop.GetTable(modelId, mappedTableId);
			if (table == null)
				return 0;
			// Each associated transaction is paired with the level that holds the table;
			// transactions with no such level are left out. Pairs are (transaction id, level id).
			outTrnLevels = CalroRaServices.Tables.GetAssociatedTransactions(table).Select(trn => new { trn = trn, level = trn.Structure.GetLevelOfTable(table)}).Where(obj => obj.level != null).Select(obj => new KeyValuePair<int, int>(obj.trn.Id, obj.level.Id)).ToList();
			return 1;
		}

		private struct KEY_EXTERNAL
		{
			public int ModelId;
			public int MappedTableId;
			public int AttId;

			public KEY_EXTERNAL(int modelId, int mappedTableId, int attId)
			{
				ModelId = modelId;
				MappedTableId = mappedTableId;
				AttId = attId;
			}
		}

		private class KEY_ALLOW_NULLS_EXTERNAL : IObjectSource<KEY_EXTERNAL, int>
		{
			/// <summary>
			/// Returns true for every key, so a -1 for a missing table or attribute is cached like
			/// any other result.
			/// </summary>
			public bool Get(KEY_EXTERNAL key, out int value)
			{
				value = GetAllowNulls(key.ModelId, key.MappedTableId, key.AttId);
				return true;
			}
		}
	}
}
