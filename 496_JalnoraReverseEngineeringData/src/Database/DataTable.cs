/*
 * Holds a named list of rows filled from a data reader or from XML, with lookups by a concatenated
 * key and by simple name=value filters. Every row added through the table's own Rows collection
 * goes to CacheRow, which files it in rowsCache under a lower-cased key built from its leading
 * column values; GetRowsByPK reads that cache. Loading from XML swaps in an ownerless row
 * collection, so those rows reach the list but not the cache. DataTableCollection is a list of
 * tables with a search by name.
 */
using System;
using System.Collections;
using System.Xml;

namespace Jalnora.ReverseEngineering.Data.Database
{
	public class DataTable
	{
		public DataTable()
		{
			tableName = "";
			// With an empty key RowsAreCached is false, yet CacheRow still runs for each added row
			// and files it under the "" bucket.
			key = new int[0];
			rows = new DataRowCollection(this);
			rowsCache = new Hashtable();
		}

		public DataTable(String tblName): this()
		{
			tableName = tblName;
		}

		public DataTable(String tblName, int[] tblKey): this(tblName)
		{
			// CacheRow uses only the key array's length, reading that many leading columns by
			// position.
			key = tblKey;
		}

		public String TableName
		{
			get { return tableName; }
			set { tableName = value; }
		}

		public DataRowCollection Rows
		{
			get { return rows; }
		}

		public bool RowsAreCached
		{
			get { return key.Length > 0; }
		}

		public void FillWith(System.Data.IDataReader reader)
		{
			DataRow datarow;
			String colname;
			String colvalue;
			// Values are stored as trimmed strings and null becomes "". A column whose read throws
			// is left out of that row, so rows can differ in column count; the row is still added.
			while (reader.Read())
			{
				datarow = new DataRow();
				for (int i = 0; i < reader.FieldCount; i++)
				{
					try
					{
						colname = reader.GetName(i);
						object value = GetColumnValue(i, reader);
						if (value != null)
						{
							colvalue = value.ToString().Trim();
						}
						else
						{
							colvalue = "";
						}
						datarow.AddColumn(colname, colvalue);
					}
					catch(Exception ex)
					{
						if (Config.Logger.Log.IsDebugEnabled)
						{
							Config.Logger.Log.Error("Error filling table", ex);
						}
					}
				}
				rows.Add(datarow);
			}
			reader.Close();
		}

		/// <summary>
		/// Picks the typed getter matching the field's reported type and falls back to GetValue for
		/// other types such as decimal or DateTime.
		/// </summary>
		private object GetColumnValue(int index, System.Data.IDataReader reader)
		{
			Type colType = reader.GetFieldType(index);
			if(colType.Equals(typeof(string)))
			{
				return reader.GetString(index);
			}
			if(colType.Equals(typeof(short)))
			{
				return reader.GetInt16(index);
			}
			if(colType.Equals(typeof(int)))
			{
				return reader.GetInt32(index);
			}
			if(colType.Equals(typeof(long)))
			{
				return reader.GetInt64(index);
			}
			if(colType.Equals(typeof(float)))
			{
				return reader.GetFloat(index);
			}
			if(colType.Equals(typeof(double)))
			{
				return reader.GetDouble(index);
			}
            if (colType.Equals(typeof(bool)))
            {
                return reader.GetBoolean(index);
            }
			if(colType.Equals(typeof(byte)))
			{
				return reader.GetByte(index);
			}
			if(colType.Equals(typeof(byte[])))
			{
				return reader.GetString(index);
			}
			return reader.GetValue(index);
		}

		/// <summary>
		/// Example: key length 2 and leading values "AB" and "c7" give rowKey "abc7"; rows with the
		/// same key share one bucket collection.
		/// </summary>
		internal void CacheRow(DataRow row)
		{
			String rowKey = "";
			for (int k = 0; k < key.Length; k++)
			{
				rowKey += row[k];
			}
			rowKey = rowKey.ToLower();
			if (rowsCache[rowKey] == null)
			{
				rowsCache[rowKey] = new DataRowCollection();
			}
			((DataRowCollection)rowsCache[rowKey]).Add(row);			
		}

		/// <summary>
		/// pkValue must be the concatenated key and is matched ignoring case; an unknown key
		/// returns a new empty collection, never null.
		/// </summary>
		public DataRowCollection GetRowsByPK(String pkValue)
		{
			DataRowCollection rColl = (DataRowCollection)rowsCache[pkValue.ToLower()];
			if (rColl != null)
			{
				return rColl;
			}
			else
			{
				return new DataRowCollection();
			}
		}

		/// <summary>
		/// A row matches when every pair's value equals the row's value after trimming and
		/// lower-casing; a column missing from the row reads as "" and so matches only an empty
		/// value. Example: "TYPE=U;name=foo" keeps rows whose Type is "u" and Name is " Foo ".
		/// </summary>
		public DataRowCollection GetRowsByFilter(String filter)
		{
			ArrayList filterArr = FilterToArray(filter);
			int filterArrLen = filterArr.Count;
			bool found = false;
			DataRowCollection resultRows = new DataRowCollection();
			foreach (DataRow row in rows)
			{
				found = true;
				for (int j = 0; j < filterArrLen;j++)
				{
					String[] arr = (String[])filterArr[j];
					String fName = arr[0];
					String fValue = arr[1];
					if (!row[fName].Trim().ToLower().Equals(fValue.Trim().ToLower()))
					{
						found = false;
						break;
					}
				}
				if (found)
				{
					resultRows.Add(row);
				}
			}
			return resultRows;
		}

		private ArrayList FilterToArray(String filter)
		{
			ArrayList filters = new ArrayList();
			// Splits on ';' and each part at its first '=': "a=1;b=x=y" gives (a,1) and (b,x=y). A
			// part with no '=', including the empty part from a trailing ';' or an empty filter,
			// makes Substring throw. Names are not trimmed.
			String[] conds = filter.Split(";".ToCharArray());
			foreach (String cond in conds)
			{
				int eqPos = cond.IndexOf("=");
				String fName = cond.Substring(0, eqPos);
				String fValue = cond.Substring(eqPos + 1, cond.Length - eqPos - 1);
                filters.Add(new String[]{fName,fValue});
			}
			return filters;
		}

		public void ToXml(XmlTextWriter writer)
		{
			writer.WriteStartElement("DataTable");
			writer.WriteElementString("Name", tableName);
			writer.WriteElementString("RowCount", rows.Count.ToString());
			writer.WriteStartElement("DataRows");
			foreach (DataRow dr in rows)
			{
				dr.ToXml(writer);
			}
			writer.WriteEndElement(); // DataRows
			writer.WriteEndElement(); // DataTable
		}

		public void ToXml(XmlTextWriter writer, bool writecolumnsschema)
		{
			writer.WriteStartElement("DataTable");
			writer.WriteElementString("Name", tableName);
			writer.WriteElementString("RowCount", rows.Count.ToString());
			writer.WriteStartElement("DataRows");
			foreach (DataRow dr in rows)
			{
				dr.ToXml(writer, writecolumnsschema);
			}
			writer.WriteEndElement(); // DataRows
			writer.WriteEndElement(); // DataTable
		}

		public void FromXml(XmlNode datatablenode)
		{
			DataRow dataRow = null;
			XmlNode curnode = datatablenode.SelectSingleNode("Name");
			if (curnode != null)
			{
				this.tableName = curnode.InnerText;
			}
			curnode = datatablenode.SelectSingleNode("DataRows");
			if (curnode != null)
			{
				// This collection has no owner, so rows loaded here are not added to rowsCache.
				this.rows = new DataRowCollection();
				foreach (XmlNode rownode in curnode.ChildNodes)
				{
					dataRow = new DataRow();
					dataRow.FromXml(rownode);
					rows.Add(dataRow);
				}
			}
		}

		public void FromXml(XmlNode datatablenode, bool xmlnodewithcolumnsschema)
		{
			DataRow dataRow = null;
			XmlNode curnode = datatablenode.SelectSingleNode("Name");
			if (curnode != null)
			{
				this.tableName = curnode.InnerText;
			}
			curnode = datatablenode.SelectSingleNode("DataRows");
			if (curnode != null)
			{
				this.rows = new DataRowCollection();
				foreach (XmlNode rownode in curnode.ChildNodes)
				{
					dataRow = new DataRow();
					dataRow.FromXml(rownode, xmlnodewithcolumnsschema);
					rows.Add(dataRow);
				}
			}
		}

		/// <summary>
		/// Load or parse failures are swallowed and yield an empty or partial table.
		/// </summary>
		public static DataTable ReadFromFile(String xmlpath)
		{
			DataTable dt = new DataTable();
			System.Xml.XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			try
			{
				doc.Load(xmlpath);
				XmlNode dsnode = doc.SelectSingleNode("DataTable");
				if (dsnode != null)
				{
					dt.FromXml(dsnode);
				}
			}
			catch(Exception)
			{
			}
			return dt;
		}

		/// <summary>
		/// Unlike the single-argument overload, load or parse errors propagate to the caller.
		/// </summary>
		public static DataTable ReadFromFile(String xmlpath, bool xmlwithcolumnsschema)
		{
			DataTable dt = new DataTable();
			System.Xml.XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(xmlpath);
			XmlNode dsnode = doc.SelectSingleNode("DataTable");
			if (dsnode != null)
			{
				dt.FromXml(dsnode, xmlwithcolumnsschema);
			}
			return dt;
		}

		String tableName;
		int[] key;
		DataRowCollection rows;
		Hashtable rowsCache;
	}

	public class DataTableCollection : System.Collections.CollectionBase
	{
		public DataTableCollection()
		{
		}
		
		public void Add(DataTable dataTable)
		{
			this.List.Add(dataTable);
		}
		
		public void AddRange(DataTableCollection dataTables)
		{
			foreach (DataTable dtable in dataTables)
			{
				this.List.Add(dtable);
			}
		}

        public DataTable this[int index]
		{
			get { return (DataTable) List[index]; }
			set { List[index] = value;	}
		}
	
		/// <summary>
		/// Case-sensitive match on TableName; the first match wins and null is returned when there
		/// is none.
		/// </summary>
		public DataTable this[String tblName]
		{
			get 
			{
				foreach (DataTable dtable in List)
				{
					if (dtable.TableName.Equals(tblName))
					{
						return dtable;
					}
				}
				return null;
			}
		}
	}
}
