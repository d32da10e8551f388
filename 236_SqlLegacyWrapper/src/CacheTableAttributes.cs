/*
 * Caches, for one model at a time, the attribute list of each table. Key attributes are stored
 * first and non-key attributes after them, each id stored once. TableInfo holds one table's list.
 * CacheTableAttributes maps table ids to TableInfo objects and remembers the model id they belong
 * to. The static entry points get the shared instance through GetCache and forward to it. Removal
 * calls that name a different model than the cached one do nothing.
 */
using System;
using System.Collections.Generic;

using msclr;

/// <summary>
/// One cached attribute of a table. Key attributes keep Status and Source at 0; non-key attributes
/// copy them from their TBATT_FLSTR record.
/// </summary>
class TableAttributeInfo
{
	public int Id;
	public bool IsKey;
	public byte Status;
	public byte Source;
}

class TableInfo
{
	public int TableId;
	public List<TableAttributeInfo> Attributes;
	/// <summary>
	/// The number of key attributes at the front of Attributes. It equals Attributes.Count until
	/// the first non-key attribute is added.
	/// </summary>
	public int FirstNonKeyAttribute;

	public TableInfo(int tableId)
	{
		TableId = tableId;
		Attributes = new List<TableAttributeInfo>();
		FirstNonKeyAttribute = 0;
	}

	unsafe public void AddAttributes(ck_comp_s* pKeys)
	{

		// Keys may only be appended while nothing follows them. For example, after two keys and
		// one non-key attribute, Count is 3 and this field is 2, so the call throws.
		if (FirstNonKeyAttribute != Attributes.Count)
			throw new InvalidOperationException(String.Format("Cannot add any more key attributes to TableInfo '{0}'; secondary attributes have already been loaded.", TableId));

		for (int i = 0; i < pKeys->num; ++i)
		{
			// Each ck_ entry is read as a ck_comp_s that lists one key's attribute ids. An id used
			// by several keys is added and counted only once.
			ck_comp_s* pKey = (ck_comp_s*)&pKeys->ck_[i];
			for (int j = 0; j < pKey->num; ++j)
			{
				int attributeId = pKey->attris[j];
				if (!ContainsAttribute(attributeId))
				{
					TableAttributeInfo att = new TableAttributeInfo();
					att.Id = attributeId;
					att.IsKey = true;
					att.Status = 0;
					att.Source = 0;
					Attributes.Add(att);
					FirstNonKeyAttribute++;
				}
			}
		}
	}

	unsafe public void AddAttribute(TBATT_FLSTR* pTbaRec)
	{
		// An id that is already present, key or not, is ignored. A key attribute therefore keeps
		// Status and Source at 0 even when a record for it arrives.
		if (!ContainsAttribute(pTbaRec->attribute_id))
		{
			TableAttributeInfo att = new TableAttributeInfo();
			att.Id = pTbaRec->attribute_id;
			att.IsKey = false;
			att.Status = pTbaRec->att_status;
			att.Source = pTbaRec->att_source;
			Attributes.Add(att);
		}
	}

	public bool ContainsAttribute(int attId)
	{
		for (int i = 0; i < Attributes.Count; i++)
		{
			if (Attributes[i].Id == attId)
				return true;
		}
		return false;
	}

	public void RemoveAttribute(int attId)
	{
		// Only the first entry with a matching id is removed. The lists never hold duplicate ids,
		// so that entry is the only one.
		for (int i = 0; i < Attributes.Count; i++)
		{
			if (Attributes[i].Id == attId)
			{
				Attributes.RemoveAt(i);
				return;
			}
		}
	}
}

partial class CacheTableAttributes
{
	/// <summary>
	/// The model the cached tables belong to. It starts at 0 until Prepare is called.
	/// </summary>
	int ModelId;
	Dictionary<int, TableInfo> Tables;

	/// <summary>
	/// Switching to another model discards every cached table. Calling again with the same model
	/// keeps them.
	/// </summary>
	private void Prepare(int modelId)
	{
		if (ModelId != modelId)
		{
			Tables.Clear();
			ModelId = modelId;
		}
	}

	private void RemoveAll()
	{
		Tables.Clear();
	}

	private void RemoveTable(int modelId, int tableId)
	{
		if (ModelId == modelId)
			Tables.Remove(tableId);
	}

	private void RemoveTableAttribute(int modelId, int tableId, int attId)
	{
		if (ModelId == modelId)
		{
			TableInfo info = null;
			if (Tables.TryGetValue(tableId, out info))
				info.RemoveAttribute(attId);
		}
	}

	public CacheTableAttributes()
	{
		ModelId = 0;
		Tables = new Dictionary<int, TableInfo>();
	}

	unsafe public static int all_atris_f(int modelId, int tableId, lvector_s* attributes, int inferredOption)
	{
		CacheTableAttributes cache = GetCache();
		return cache.AllAttributes(modelId, tableId, attributes, inferredOption);
	}

	/// <summary>
	/// Empties the cache but keeps ModelId, so a later Prepare call with the same model will not
	/// clear it again.
	/// </summary>
	public static void reset_tba_tbl()
	{
		CacheTableAttributes cache = GetCache();
		cache.Tables.Clear();
	}

	/// <summary>
	/// Does the same as RemoveTable, inline on the shared instance. A call for a model other than
	/// the cached one is ignored.
	/// </summary>
	unsafe public static void remove_all_tba(int modelId, int tableId)
	{
		CacheTableAttributes cache = GetCache();
		if (cache.ModelId == modelId)
			cache.Tables.Remove(tableId);
	}

	unsafe public static void remove_tbl_att(int modelId, int tableId, int attId)
	{
		CacheTableAttributes cache = GetCache();
		cache.RemoveTableAttribute(modelId, tableId, attId);
	}
}
