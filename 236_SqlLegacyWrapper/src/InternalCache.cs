/*
 * Keeps, for each model, a two-way index between tables' candidate keys and the attributes they
 * contain. Each model holds its tables by id, and each table holds its keys by ck number. Each key
 * holds its ordered attribute ids. Each attribute holds a reverse map from table id to ck number
 * to key. SetKeyComposition fills both directions, and the Remove methods undo both. LoadNextTable
 * walks the reverse map one key per call, so a caller can list every key that contains a given
 * attribute. Lookups with autoCreate false return null instead of creating entries.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Collections;

using System.Collections;
using msclr;

internal partial class CK_ATRI_Cache
{
	private Dictionary<int, CK_ATRI_Cache_Model> Models;
	/// <summary>
	/// The model returned by the last GetModel call. It is null when that lookup found nothing and
	/// created nothing.
	/// </summary>
	private CK_ATRI_Cache_Model LastModel;

	public CK_ATRI_Cache()
	{
		Models = new Dictionary<int, CK_ATRI_Cache_Model>();
		LastModel = null;
	}

	public static CK_ATRI_Cache_Model GetModel(int modelId, bool autoCreate)
	{
		CK_ATRI_Cache cache = GetCache();
		CK_ATRI_Cache_Model model = null;
		lock (cache)
		{
			// The last model is checked before the dictionary, so repeated calls for the same
			// model skip the lookup.
			if (cache.LastModel != null)
				if (cache.LastModel.Id == modelId)
					return cache.LastModel;

			if (!cache.Models.TryGetValue(modelId, out model))
				if (autoCreate)
				{
					model = new CK_ATRI_Cache_Model(modelId);
					cache.Models.Add(modelId, model);
				}
			// A failed lookup also stores null here, so the next call falls through to the
			// dictionary again.
			cache.LastModel = model;
			return model;
		}
	}

	public static CK_ATRI_Cache_Table GetTable(int modelId, int tableId, bool autoCreate)
	{
		CK_ATRI_Cache_Model model = GetModel(modelId, autoCreate);
		if (model != null)
			return model.GetTable(tableId, autoCreate);
		return null;
	}

	public static CK_ATRI_Cache_TableKey GetTableKey(int modelId, int tableId, int ckNum, bool autoCreate)
	{
		CK_ATRI_Cache_Table table = null;
		CK_ATRI_Cache_Model model = GetModel(modelId, autoCreate);
		if (model != null)
			table = model.GetTable(tableId, autoCreate);
		if (table != null)
			return table.GetTableKey(ckNum, autoCreate);
		return null;
	}

	public static CK_ATRI_Cache_Attribute GetAttribute(int modelId, int attriId, bool autoCreate)
	{
		CK_ATRI_Cache_Model model = GetModel(modelId, autoCreate);
		if (model != null)
			return model.GetAttribute(attriId, autoCreate);
		return null;
	}

	/// <summary>
	/// pAuxTbl is both cursor and result. It carries the last table id and ck number returned, and
	/// on success it is overwritten with the next key that contains attriId and returned. Keys of
	/// ignoreTableId are skipped. Null means there are no more keys.
	/// </summary>
	unsafe public static tbl_ck_s* LoadNextTable(int modelId, int ignoreTableId, int attriId, tbl_ck_s* pAuxTbl)
	{
		int nextTable = pAuxTbl->id_base;
		// The search starts one ck number past the key returned last. For example, with cursor (5,
		// 2), table 5 is searched from ck 3.
		int seekNext = pAuxTbl->id_ck + 1;

		CK_ATRI_Cache_Model model = CK_ATRI_Cache.GetModel(modelId, false);
		CK_ATRI_Cache_Attribute attri = null;
		if (model != null)
			attri = model.GetAttribute(attriId, false);
		if (attri == null)
			return null;
		int index = Math.Abs(ListUtils.BinarySearch(attri.Keys, (int)nextTable));
		while (index != attri.Keys.Count)
		{
			int tableId = attri.Keys.Keys[index];
			if (tableId == ignoreTableId)
				nextTable = tableId + 1;
			else
			{
				SortedList<int, CK_ATRI_Cache_TableKey> table = attri.Keys.Values[index];
				int subtable = Math.Abs(ListUtils.BinarySearch(table, (int)seekNext));
				if (subtable != table.Count)
				{
					int ckNum = table.Keys[subtable];
					CK_ATRI_Cache_TableKey ckTable = table.Values[subtable];
					pAuxTbl->id_base = ckTable.Table.Id;
					pAuxTbl->id_ck = ckTable.CkNum;
					return pAuxTbl;
				}
				else
				{
					// Once a table has no further keys, the search moves on to the next table id
					// and starts from ck 1. Continuing the example, that is table 6 from ck 1.
					nextTable = tableId + 1;
					seekNext = 1;
				}
			}
			index = Math.Abs(ListUtils.BinarySearch(attri.Keys, (int)nextTable));
		}
		return null;
	}

	unsafe public static void SetKeyComposition(int modelId, int tableId, int ckNum, svector_s* pAttris)
	{
		CK_ATRI_Cache_Model model = GetModel(modelId, true);
		SortedList<int, CK_ATRI_Cache_TableKey> attKeys = null;
		// The lock covers the key's own list and every attribute's reverse entry, so the two
		// directions change together.
		lock (model)
		{
			CK_ATRI_Cache_Table table = model.GetTable(tableId, true);
			RemoveTableKey(table, ckNum); //Remove the old index, if any
			CK_ATRI_Cache_TableKey tableKey = table.GetTableKey(ckNum, true);
			tableKey.SetKeyComposition(pAttris);
			for (int i = 0; i < pAttris->count; i++)
			{
				int attriId = pAttris->attris[i];
				CK_ATRI_Cache_Attribute attri = model.GetAttribute(attriId, true);
				attKeys = null;
				if (!attri.Keys.TryGetValue(tableId, out attKeys))
				{
					attKeys = new SortedList<int, CK_ATRI_Cache_TableKey>();
					attri.Keys.Add(tableId, attKeys);
				}
				// SortedList.Add throws if this ck number is already listed for the table. This
				// happens when pAttris names the same attribute twice.
				attKeys.Add(ckNum, tableKey);
			}
		}
	}

	public static void RemoveAll()
	{
		CK_ATRI_Cache cache = GetCache();
		cache.Models.Clear();
		// Clearing LastModel as well stops GetModel from returning a model that is no longer in
		// Models.
		cache.LastModel = null;
	}

	public static void RemoveTable(int modelId, int tableId)
	{
		CK_ATRI_Cache_Model model = GetModel(modelId, false);
		if (model != null)
		{
			CK_ATRI_Cache_Table table = model.GetTable(tableId, false);
			if (table != null)
			{
				model.Tables.Remove(tableId);
				// A copy is iterated because table.Keys cannot be iterated while entries are
				// removed from it.
				foreach (CK_ATRI_Cache_TableKey key in new List<CK_ATRI_Cache_TableKey>(table.Keys.Values))
				{
					RemoveTableKey(table, key.CkNum);
				}
			}
		}
	}

	public static void RemoveTableKey(int modelId, int tableId, int ckNum)
	{
		CK_ATRI_Cache_Table table = null;
		CK_ATRI_Cache_Model model = GetModel(modelId, false);
		if (model != null)
			table = model.GetTable(tableId, false);
		if (table != null)
			RemoveTableKey(table, ckNum);
	}

	public static void RemoveTableKeyAttribute(int modelId, int tableId, int ckNum, int attriId)
	{
		CK_ATRI_Cache_TableKey key = null;
		CK_ATRI_Cache_Table table = null;
		CK_ATRI_Cache_Model model = GetModel(modelId, false);
		if (model != null)
			table = model.GetTable(tableId, false);
		if (table != null)
			key = table.GetTableKey(ckNum, false);
		if (key != null)
		{
			// The attribute is dropped from the key's own list and then from the attribute's
			// reverse map, so neither side still points at the other.
			key.Attributes.Remove(attriId);
			CK_ATRI_Cache_Attribute attri = null;
			model = GetModel(modelId, false);
			if (model != null)
				attri = model.GetAttribute(attriId, false);
			if (attri != null)
				attri.RemoveTableKey(tableId, ckNum);
		}
	}

	unsafe public static void UpdateKeyIsPrimary(CK_FLSTR* pRecord)
	{
		CK_ATRI_Cache_TableKey key = null;
		CK_ATRI_Cache_Table table = null;
		int tableId = pRecord->base_id;
		int num_ck = pRecord->id_ck;

		CK_ATRI_Cache_Model model = GetModel(pRecord->model_id, false);
		if (model != null)
			table = model.GetTable(tableId, false);
		if (table != null)
			key = table.GetTableKey(num_ck, false);
		if (key != null)
		{
			// Only key_type 1 marks a primary key; any other value stores false. Keys whose record
			// never reaches this method keep IsPrimary null.
			bool? keyIsPrimary = pRecord->key_type == 1;
			key.IsPrimary = keyIsPrimary;
		}
	}
}

internal class CK_ATRI_Cache_Model
{
	public int Id;
	public bool IsLoaded;
	public SortedList<int, CK_ATRI_Cache_Table> Tables;
	public SortedList<int, CK_ATRI_Cache_Attribute> Attributes;

	public CK_ATRI_Cache_Model(int modelId)
	{
		Id = modelId;
		Tables = new SortedList<int, CK_ATRI_Cache_Table>();
		Attributes = new SortedList<int, CK_ATRI_Cache_Attribute>();
		IsLoaded = false;
	}

	public CK_ATRI_Cache_Table GetTable(int tableId, bool autoCreate)
	{
		CK_ATRI_Cache_Table table = null;
		if (!Tables.TryGetValue(tableId, out table))
			if (autoCreate)
			{
				table = new CK_ATRI_Cache_Table(this, tableId);
				Tables.Add(tableId, table);
			}
		return table;
	}

	public CK_ATRI_Cache_TableKey GetTableKey(int tableId, int ckNum, bool autoCreate)
	{
		CK_ATRI_Cache_Table table = this.GetTable(tableId, autoCreate);
		if (table != null)
			return table.GetTableKey(ckNum, autoCreate);
		return null;
	}

	public CK_ATRI_Cache_Attribute GetAttribute(int attriId, bool autoCreate)
	{
		CK_ATRI_Cache_Attribute attri = null;
		if (!Attributes.TryGetValue(attriId, out attri))
			if (autoCreate)
			{
				attri = new CK_ATRI_Cache_Attribute(this, attriId);
				Attributes.Add(attriId, attri);
			}
		return attri;
	}
}

/// <summary>
/// Owns its keys by ck number. Model points back to the model that created it.
/// </summary>
internal class CK_ATRI_Cache_Table
{
	public CK_ATRI_Cache_Model Model;
	public int Id;
	public bool IsLoaded;
	public SortedList<int, CK_ATRI_Cache_TableKey> Keys;

	public CK_ATRI_Cache_Table(CK_ATRI_Cache_Model pModel, int tableId)
	{
		Model = pModel;
		Id = tableId;
		Keys = new SortedList<int, CK_ATRI_Cache_TableKey>();
		IsLoaded = false;
	}

	public CK_ATRI_Cache_TableKey GetTableKey(int ckNum, bool autoCreate)
	{
		CK_ATRI_Cache_TableKey key = null;
		if (!Keys.TryGetValue(ckNum, out key))
			if (autoCreate)
			{
				key = new CK_ATRI_Cache_TableKey(this, ckNum);
				Keys.Add(ckNum, key);
			}
		return key;
	}

	/// <summary>
	/// Unlike the static CK_ATRI_Cache.SetKeyComposition, this sets only the key's attribute list
	/// and leaves the attributes' reverse maps unchanged.
	/// </summary>
	unsafe public CK_ATRI_Cache_TableKey SetKeyComposition(int ckNum, svector_s* pAttris)
	{
		CK_ATRI_Cache_TableKey key = this.GetTableKey(ckNum, true);
		key.SetKeyComposition(pAttris);
		return key;
	}
}

internal class CK_ATRI_Cache_TableKey
{
	public CK_ATRI_Cache_Table Table;
	public int CkNum;
	public bool? IsPrimary;
	public List<int> Attributes;

	public CK_ATRI_Cache_TableKey(CK_ATRI_Cache_Table pTable, int ckNum)
	{
		Table = pTable;
		CkNum = ckNum;
		Attributes = new List<int>();
	}

	/// <summary>
	/// The existing ids are replaced, not merged, and pAttris order is kept.
	/// </summary>
	unsafe public void SetKeyComposition(svector_s* pAttris)
	{
		Attributes.Clear();
		for (int i = 0; i < pAttris->count; i++)
			Attributes.Add(pAttris->attris[i]);
	}

	/// <summary>
	/// The caller's buffer must have room for Attributes.Count ids, because count is reset and then
	/// raised once per id written.
	/// </summary>
	unsafe public void Fill(svector_s* pAttris)
	{
		pAttris->count = 0;
		for (int i = 0; i < Attributes.Count; i++)
		{
			pAttris->attris[pAttris->count++] = Attributes[i];
		}
	}

	/// <summary>
	/// Writes this key as the same table id and ck number pair that LoadNextTable reads as its
	/// cursor.
	/// </summary>
	unsafe public void Fill(tbl_ck_s* tbl_ck)
	{
		tbl_ck->id_base = this.Table.Id;
		tbl_ck->id_ck = this.CkNum;
	}
}

internal class CK_ATRI_Cache_Attribute
{
	public CK_ATRI_Cache_Model Model;
	public int Id;
	/// <summary>
	/// Reverse index, from table id to ck number to the key that contains this attribute.
	/// </summary>
	public SortedList<int, SortedList<int, CK_ATRI_Cache_TableKey>> Keys;

	public CK_ATRI_Cache_Attribute(CK_ATRI_Cache_Model pModel, int attributeId)
	{
		Model = pModel;
		Id = attributeId;
		Keys = new SortedList<int, SortedList<int, CK_ATRI_Cache_TableKey>>();
	}

	public void RemoveTable(int tableId)
	{
		Keys.Remove(tableId);
	}

	public void RemoveTableKey(int tableId, int ckNum)
	{
		SortedList<int, CK_ATRI_Cache_TableKey> table = null;
		if (Keys.TryGetValue(tableId, out table))
		{
			table.Remove(ckNum);
			// A table with no keys left is dropped, so LoadNextTable never steps into an empty
			// inner list.
			if (table.Count == 0)
				Keys.Remove(tableId);
		}
	}
}
