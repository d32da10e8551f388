/*
 * Holds one result row as ordered column names and values plus a lookup by name, and writes or
 * reads it as XML in two layouts. AddColumn is the only method that changes state: it appends to
 * the parallel name and value lists and stores the value under the lower-cased name, so reads by
 * position and by name stay in step. The plain layout writes each column as an element named after
 * it; the schema layout writes numbered ColumnN elements under Columns and Values.
 * DataRowCollection holds rows and, when it has an owner DataTable, hands each added row to that
 * table's key cache.
 */
using System;
using System.Xml;
using System.Collections;
using Jalnora.ReverseEngineering.Config.Util;
using Jalnora.ReverseEngineering.Config.Logger;

namespace Jalnora.ReverseEngineering.Data.Database
{
	public class DataRow
	{
		public DataRow()
		{
			columnNames = new StringCollection();
            columnValues = new StringCollection();
            columns = new Hashtable();
		}

        public int ColumnCount
		{
			get { return columnNames.Count; }
		}

		public StringCollection ColumnNames
		{
			get { return columnNames; }
		}

		public StringCollection ColumnValues
		{
			get { return columnValues; }
		}

		/// <summary>
		/// An out-of-range index makes StringCollection throw; the exception is caught, logged only
		/// when debug logging is on, and "" is returned, so callers cannot tell a missing column
		/// from an empty value.
		/// </summary>
		public String this[int colIdx]
		{
			get 
            {
                try
                {
				    return columnValues[colIdx]; 
                }
                catch (Exception ex)
                {
                    if (Log.IsDebugEnabled)
                    {
                        Log.Error("Error reading row column by index", ex);
                    }
                }
                return "";
            }
		}

        /// <summary>
        /// Lookup ignores case because names are stored lower-cased, so "Name" and "NAME" reach the
        /// same entry; a missing column yields "" rather than null.
        /// </summary>
        public String this[String colName]
        {
            get
            {
                String value = (String)columns[colName.ToLower()];
                if (value != null)
                {
                    return value;
                }
                if (Log.IsDebugEnabled)
                {
                    Log.Warn("Column by name not found: " + colName);
                }
                return "";
            }
        }

		/// <summary>
		/// Repeated names, in any case, are appended twice to both lists but share one dictionary
		/// entry holding the latest value: adding ("ID","1") then ("id","2") gives ColumnCount 2
		/// and this["ID"] == "2".
		/// </summary>
		public void AddColumn(String columnName, String columnValue)
		{
			columnNames.Add(columnName);
			columnValues.Add(columnValue);
            columns[columnName.ToLower()] = columnValue;
		}

		public void ToXml(XmlTextWriter writer)
		{
			writer.WriteStartElement("DataRow");
			foreach (String col in columnNames)
			{
				// Values come from the dictionary, not columnValues, so with repeated names every
				// copy is written with the last value.
				writer.WriteElementString(col, columns[col.ToLower()].ToString());
			}
			writer.WriteEndElement(); // DataRow
		}

		/// <summary>
		/// Example: columns ID=5 and Name=x write ColumnCount 2, Columns with Column0=ID and
		/// Column1=Name, and Values with Column0=5 and Column1=x.
		/// </summary>
		private void ToXmlWithColumnsSchema(XmlTextWriter writer)
		{
			writer.WriteStartElement("DataRow");
			writer.WriteElementString("ColumnCount", ColumnCount.ToString().Trim());
			writer.WriteStartElement("Columns");
			int cnt = 0;
			foreach (String col in columnNames)
			{
				writer.WriteElementString("Column" + cnt.ToString().Trim(), col);
				cnt++;
			}
			writer.WriteEndElement(); // "Columns"
			writer.WriteStartElement("Values");
			cnt = 0;
			foreach (String col in columnNames)
			{
                writer.WriteElementString("Column" + cnt.ToString().Trim(), columns[col.ToLower()].ToString());
				cnt++;
			}
			writer.WriteEndElement(); // "Values"
			writer.WriteEndElement(); // DataRow
		}

		public void ToXml(XmlTextWriter writer, bool writecolumnsschema)
		{
			if (writecolumnsschema)
				ToXmlWithColumnsSchema(writer);
			else
				ToXml(writer);
		}

		public void FromXml(XmlNode datarownode)
		{
			foreach (XmlNode node in datarownode.ChildNodes)
			{
				AddColumn(node.Name, node.InnerText);
			}
		}

		/// <summary>
		/// Names and values are paired through their shared ColumnN element name; a value whose
		/// ColumnN has no entry under Columns is dropped, and a repeated ColumnN under Columns
		/// makes Hashtable.Add throw. Column order follows the Values elements.
		/// </summary>
		private void FromXmlWithColumnsSchema(XmlNode datarownode)
		{
			IDictionary columns = new Hashtable();
			XmlNode node = datarownode.SelectSingleNode("Columns");
			if (node != null)
			{
				foreach (XmlNode colnode in node.ChildNodes)
					columns.Add(colnode.Name, colnode.InnerText);
			}
			node = datarownode.SelectSingleNode("Values");
			if (node != null)
			{
				foreach (XmlNode valnode in node.ChildNodes)
				{
					if (columns.Contains(valnode.Name))
						AddColumn(((String)columns[valnode.Name]), valnode.InnerText);
				}

			}
		}

		public void FromXml(XmlNode datarownode, bool xmlnodewithcolumnsschema)
		{
			if (xmlnodewithcolumnsschema)
				FromXmlWithColumnsSchema(datarownode);
			else
				FromXml(datarownode);
		}

		private StringCollection columnNames;
		/// <summary>
		/// Parallel to columnNames by index.
		/// </summary>
		private StringCollection columnValues;
		/// <summary>
		/// Keyed by lower-cased column name; serves name lookups and XML output.
		/// </summary>
		private IDictionary columns;
	}

	public class DataRowCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// Constructor for a DataRowCollection 
		/// </summary>
		public DataRowCollection()
		{ 
			table = null;
		}

		/// <summary>
		/// Constructor for a DataRowCollection composing the Table
		/// </summary>
		/// <param name="ownerTable">the Table for the DataRowCollection</param>
		public DataRowCollection(DataTable ownerTable)
		{
			table = ownerTable;
		}

		/// <summary>
		/// Add a DataRow to the DataRowCollection 
		/// </summary>
		/// <param name="dataRow">a DataRow to add to the DataRowCollection</param>
		public void Add(DataRow dataRow)
		{
			base.List.Add(dataRow); 
			// Buckets created by CacheRow have no owner table, so adding rows to them does not
			// recurse into caching.
			if (table != null)
			{
				table.CacheRow(dataRow);
			}
		}

		/// <summary>
		/// Inserts a DataRow to the DataRowCollection 
		/// </summary>
		/// <param name="index">index to add the DataRow in the DataRowCollection</param>
		/// <param name="dataRow">a DataRow to insert in the DataRowCollection</param>
		public void Insert(int index, DataRow dataRow) 
		{ 
			// Unlike Add, Insert and the indexer setter skip CacheRow, so rows placed this way are
			// not found by GetRowsByPK.
			List.Insert(index, dataRow); 
		}

		/// <summary>
		/// Add DataRows to the DataRowCollection 
		/// </summary>
		/// <param name="dataRows">a DataRowCollection to add to this DataRowCollection</param>
		public void AddRange(DataRowCollection dataRows)
		{
			// Goes through Add so each copied row is cached by this collection's owner.
			foreach (DataRow drow in dataRows)
			{
				Add(drow);
			}
		}
		
		/// <summary>
		/// Indexer for a DataRow in a DataRowCollection
		/// </summary>
		public DataRow this[int index]
		{
			get { return (DataRow) List[index]; }
			set { List[index] = value; }
		}
		
		private DataTable table;
	}
}
