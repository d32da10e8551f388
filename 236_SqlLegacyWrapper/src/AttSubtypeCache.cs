/*
 * Caches, for one model at a time, each attribute's subtype and class and the subtype lists built
 * per attribute. The static entry points all work on the instance from GetCache, so state is
 * shared across callers. Prepare is the gate: when it sees a different model id it empties both
 * dictionaries before anything else is cached. Writes to the attribute table call AddEntry or
 * RemoveEntry and then DataChanged, which drops only the subtype lists, because any added, changed
 * or removed attribute can alter them.
 */
using System.Collections.Generic;

class CacheEntryAttInfo
{
	public int subtype;
	public byte attri_class;


	public CacheEntryAttInfo(int aSubtype, byte aAttri_class)
	{
		this.subtype = aSubtype;
		this.attri_class = aAttri_class;
	}
}
class CacheEntryAttSubtypes
{
	public int AttributeId;
	public List<int> Subtypes;

	public CacheEntryAttSubtypes(int attributeId)
	{
		this.AttributeId = attributeId;
		this.Subtypes = new List<int>();
	}
}

partial class AttSubtypeCache
{
	int ModelId;
	Dictionary<int, CacheEntryAttInfo> CacheAttInfo; // Dictionary of Attribute Id / Subtype
	Dictionary<int, CacheEntryAttSubtypes> CacheAttSubtypes; // Dictionary of Attribute Id / Subtypes Cursor

	/// <summary>
	/// Returns true only when the model changes, after both dictionaries are cleared. A repeat call
	/// with the cached id keeps every entry. ModelId starts at 0, so a first call with model 0
	/// returns false and clears nothing.
	/// </summary>
	bool Prepare(int modelId)
	{
		if (this.ModelId != modelId)
		{
			CacheAttInfo.Clear();
			CacheAttSubtypes.Clear();
			ModelId = modelId;
			return true;
		}
		return false;
	}

	public AttSubtypeCache()
	{
		ModelId = 0;
		CacheAttInfo = new Dictionary<int, CacheEntryAttInfo>();
		CacheAttSubtypes = new Dictionary<int, CacheEntryAttSubtypes>();
	}
	
	/// <summary>
	/// Only the subtype lists are dropped, and only when the model is the cached one; per-attribute
	/// subtype and class entries stay.
	/// </summary>
	public static void DataChanged(int modelId)
	{
		AttSubtypeCache cache = GetCache();
		if (cache.ModelId == modelId)
		{
			cache.CacheAttSubtypes.Clear();
		}
	}
	public static void AddEntry(int attri, int subtype, byte attClass)
	{
		GetCache().CacheAttInfo[attri] = new CacheEntryAttInfo(subtype, attClass);
	}
	public static void RemoveEntry(int attri)
	{
		GetCache().CacheAttInfo.Remove(attri);
	}
	/// <summary>
	/// Both vectors start with an int count followed by that many ints. The output count is set to
	/// 0 first, and GetSubtypes is then called once per supertype. Example: count 2 gives an end
	/// pointer of base + 2*4 + 4 = base + 12, so the loop reads the ints at base + 4 and base + 8.
	/// </summary>
	public static unsafe void all_subtypes(int model_id, lvector_s *supertypes, lvector_s *subtypes)
	{
		AttSubtypeCache cache = GetCache();
		
		*(int*)subtypes = 0;

		int * pSupertypes = (int*)((byte *)supertypes + sizeof(int));
		const int sizeOfInt = 4;
		int * pInitialSupertypes = (int*)((byte *)supertypes + (*(int*)supertypes) * sizeOfInt + sizeOfInt);
			
		while (pSupertypes < pInitialSupertypes)
		{
			cache.GetSubtypes(model_id, *pSupertypes, subtypes, true);
			pSupertypes++;
		}
	}
	public static unsafe int get_class_subtype(int model_id, int attri, byte *attClass)
	{
		return GetCache().GetClassAndSupertype(model_id, attri, attClass);
	}
	/// <summary>
	/// Returns 1 when the model changed and the cache was cleared, otherwise 0.
	/// </summary>
	public static int att_class_sub_mdl(int model_id)
	{
		return GetCache().Prepare(model_id) ? 1 : 0;
	}
}
