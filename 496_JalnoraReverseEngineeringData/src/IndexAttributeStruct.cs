/*
 * Keeps one index column, with its position, name and sort order, as a read-only object set once
 * through the constructor, and a typed list of these built on CollectionBase.
 */
namespace Jalnora.ReverseEngineering.Data
{
using System.Collections;

public class IndexAttributeStruct
{
	private int attributePosition;
	private string attributeName;
	private string attributeOrder;
	
	public IndexAttributeStruct(int attPos, string attName, string attOrder)
	{
		attributePosition = attPos;
		attributeName = attName;
		attributeOrder = attOrder;
	}

	public int AttributePosition
	{
		get
		{
			return attributePosition;
		}
	}
	
	public string AttributeName
	{
		get
		{
			return attributeName;
		}
	}
	
	public string AttributeOrder
	{
		get
		{
			return attributeOrder;
		}
	}
}

public class IndexAttributeStructCollection : CollectionBase
{
	public void Add(IndexAttributeStruct attributeStruct)
	{
		List.Add(attributeStruct);
	}

	/// <summary>
	/// Items are appended in the source collection's order.
	/// </summary>
	public void AddRange(IndexAttributeStructCollection attributeStructs)
	{
		foreach (IndexAttributeStruct attStruct in attributeStructs)
		{
			List.Add(attStruct);
		}
	}

	public void Insert(int index, IndexAttributeStruct attributeStruct)
	{
        List.Insert(index, attributeStruct);
    }

	public IndexAttributeStruct this[int index]
	{
		get
		{
			return (IndexAttributeStruct)List[index];
		}
		set
		{
			List[index] = value;
		}
	}

	/// <summary>
	/// Clears the list and fills it with items placeholder objects so that positions 0 to items-1
	/// can then be set through the indexer; reading a slot that has not been set throws
	/// InvalidCastException.
	/// </summary>
	public void Initialize(int items)
	{
		List.Clear();
		for(int i=0; i<items; i++)
		{
			List.Add(new object());
		}
	}
}
}
