using System;
using System.Collections;
using Jalnora.ReverseEngineering.Config.Util;

namespace Jalnora.ReverseEngineering.Core.DB
{
	/// <summary>
	/// This class represents a database index.
	/// </summary>
	public class DBIndex
	{
		private string name;
		private string externalName;
		private string recordFormat;
		private string uniqueDuplicate;
		/// <summary>
		/// Each element is an AttributeOrder that pairs a column name with its sort order.
		/// </summary>
		private ArrayList attributes; //Structure: AttributeOrder(attributeName, Order)
		private bool loadedFormKB;
		private bool isPKIndex;
		private bool isFKIndex;

		public DBIndex()
		{
			name = "";
			externalName = "";
			recordFormat = "";
			isPKIndex = false;
			// A new index counts as an FK index until a caller clears the flag.
			isFKIndex = true;
			loadedFormKB = false;
			attributes = new ArrayList();
		}

		public DBIndex(DBIndex idxToCopy):this()
		{
			this.name = idxToCopy.name;
			this.externalName = idxToCopy.externalName;
			this.recordFormat = idxToCopy.recordFormat;
			this.isPKIndex  = idxToCopy.isPKIndex;
			this.isFKIndex = idxToCopy.isFKIndex;
			this.loadedFormKB = idxToCopy.loadedFormKB;
			// Read through the property; the default constructor leaves this field null, so a copy
			// of a default index keeps null.
			this.uniqueDuplicate = idxToCopy.UniqueDuplicate;
			// Creates new AttributeOrder entries so that edits on the copy do not change the
			// source index.
			foreach(AttributeOrder attOrder in idxToCopy.attributes)
			{
				AttributeOrder attOrderToInsert = new AttributeOrder();
				attOrderToInsert.attributeName = attOrder.attributeName;
				attOrderToInsert.order = attOrder.order;
				attributes.Add(attOrderToInsert);
			}
		}

		/// <summary>
		/// Index unique identification.
		/// </summary>
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// Index name in the Database.
		/// </summary>
		public string ExternalName
		{
			get { return externalName; }
			set { externalName = value; }
		}

		/// <summary>
		/// Index record format.
		/// </summary>
		public string RecordFormat
		{
			get { return recordFormat; }
			set { recordFormat = value; }
		}

		/// <summary>
		/// Index type altenative.
		/// </summary>
		public string UniqueDuplicate
		{
			get { return uniqueDuplicate; }
			set { uniqueDuplicate = value; }
		}
		
		/// <summary>
		/// Index was already loaded in the Knowledge Base as an index.
		/// </summary>
		public bool LoadedFormKB
		{
			get { return loadedFormKB; }
			set { loadedFormKB = value; }
		}

		/// <summary>
		/// Specifies if the index is the primary index of the table.
		/// </summary>
		public bool IsPKIndex
		{
			get { return isPKIndex; }
			set { isPKIndex = value; }
		}
			
		/// <summary>
		/// Specifies if the index is an index that was created to build a foreign key.
		/// </summary>
		public bool IsFKIndex
		{
			get { return isFKIndex; }
			set { isFKIndex = value; }
		}

		/// <summary>
		/// Attributes that compose the index.
		/// </summary>
		public ArrayList Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Adds a new attribute to the index with the corresponding order.
		/// </summary>
		public void AddAttribute(AttributeOrder attribute)
		{
			attributes.Add(attribute);
		}

		/// <summary>
		/// Gets order of an attribute in the index.
		/// </summary>
		public string GetAttributeOrder(string attName)
		{
			// Matches names case-insensitively and returns empty when the column is not in the
			// index.
			foreach ( AttributeOrder a  in this.attributes)
				if(StringUtil.EqualsIgnoreCase(a.attributeName, attName))
					return a.order;
			return "";
		}
	}
}
