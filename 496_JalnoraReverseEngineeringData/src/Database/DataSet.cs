/*
 * Groups named DataTables and writes or reads them as one DataSet element holding Name, TableCount
 * and a DataTables list. Each table serializes itself; the bool overloads pass the column-schema
 * choice down through DataTable to DataRow, so writing and reading must use the same setting.
 */
using System;
using System.Xml;

namespace Jalnora.ReverseEngineering.Data.Database
{
	public class DataSet
	{
		public DataSet()
		{
			name = "";
			tables = new DataTableCollection();
		}

		public DataSet(String dsName):this()
		{
			name = dsName;
		}

		public String Name
		{
			get { return name; }
			set { name = value; } 
		}

		public DataTableCollection Tables
		{
			get { return tables; }
		}

		public void ToXml(XmlTextWriter writer)
		{
			writer.WriteStartElement("DataSet");
			writer.WriteElementString("Name", name);
			// TableCount is written for readers of the XML; FromXml does not read it back.
			writer.WriteElementString("TableCount", tables.Count.ToString());
			writer.WriteStartElement("DataTables");
			foreach (DataTable dt in tables)
			{
				dt.ToXml(writer);
			}
			writer.WriteEndElement();
			writer.WriteEndElement(); // DataSet
		}

		public void ToXml(XmlTextWriter writer, bool writecolumnsschema)
		{
			writer.WriteStartElement("DataSet");
			writer.WriteElementString("Name", name);
			writer.WriteElementString("TableCount", tables.Count.ToString());
			writer.WriteStartElement("DataTables");
			foreach (DataTable dt in tables)
			{
				dt.ToXml(writer, writecolumnsschema);
			}
			writer.WriteEndElement();
			writer.WriteEndElement(); // DataSet
		}

		public void FromXml(XmlNode datasetnode)
		{
			DataTable dataTable = null;
			XmlNode curnode = datasetnode.SelectSingleNode("Name");
			if (curnode != null)
			{
				this.name = curnode.InnerText;
			}
			// The table list is replaced only when a DataTables element exists; without one the
			// current tables are kept.
			curnode = datasetnode.SelectSingleNode("DataTables");
			if (curnode != null)
			{
				this.tables = new DataTableCollection();
				foreach (XmlNode tblnode in curnode.ChildNodes)
				{
					dataTable = new DataTable();
					dataTable.FromXml(tblnode);
					Tables.Add(dataTable);
				}
			}
		}

		public void FromXml(XmlNode datasetnode, bool xmlnodewithcolumnsschema)
		{
			DataTable dataTable = null;
			XmlNode curnode = datasetnode.SelectSingleNode("Name");
			if (curnode != null)
			{
				this.name = curnode.InnerText;
			}
			curnode = datasetnode.SelectSingleNode("DataTables");
			if (curnode != null)
			{
				this.tables = new DataTableCollection();
				foreach (XmlNode tblnode in curnode.ChildNodes)
				{
					dataTable = new DataTable();
					dataTable.FromXml(tblnode, xmlnodewithcolumnsschema);
					Tables.Add(dataTable);
				}
			}
		}

		/// <summary>
		/// Any exception while loading or parsing is swallowed, returning an empty or partly filled
		/// DataSet. LoadXml treats its string argument as XML text.
		/// </summary>
		public static DataSet ReadFromFile(String xmlpath, bool xmlnodewithcolumnsschema)
		{
			DataSet ds = new DataSet();
			try
			{
				System.Xml.XmlDocument doc = new XmlDocument();
				// With no resolver, external DTDs and entities are not fetched.
				doc.XmlResolver = null;
				doc.LoadXml(xmlpath);
				XmlNode dsnode = doc.SelectSingleNode("DataSet");
				if (dsnode != null)
				{
					ds.FromXml(dsnode, xmlnodewithcolumnsschema);
				}
			}
			catch(Exception)
			{
			}
			return ds;
		}

		String name;
		DataTableCollection tables;
	}
}
