/*
 * Reads a database metadata XML file into the DBObjectCollection given at construction. It walks
 * the file with one forward-only XmlTextReader that every private reader method shares. Load
 * clears the collection, then ReadConnectionInformation reads up to the end of Info and stores
 * DBMS, database and ODBC datasource on the DVGSystemClass singleton, and ReadObjects dispatches
 * each Tables or Views section. Each nested method consumes elements until its own closing tag, so
 * the caller's loop resumes right after that section. Connection information must be read first,
 * because ReadAttributes reads the DBMS from the singleton. Errors are caught per method and
 * logged only when debug logging is on.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using Jalnora.ReverseEngineering.Core.DB;
using Jalnora.ReverseEngineering.Config.Logger;
using Jalnora.ReverseEngineering.Core.Config;

using Jalnora.ReverseEngineering.Core.Util;

namespace Jalnora.ReverseEngineering.Core.Helpers
{
	/// <summary>
	/// Summary description for MetadataLoader.
	/// </summary>
	public class MetadataLoader
	{
		/// <summary>
		/// Foreign keys gathered by UpdateFK, held as FK structs grouped by source and target
		/// table.
		/// </summary>
		private ArrayList fksList;
		/// <summary>
		/// PKString entries appended by WritePKAndAtts, one per call.
		/// </summary>
		private ArrayList pksStringsList;
		/// <summary>
		/// One foreign key between two tables. fromAtts and toAtts are parallel lists, so the
		/// column at index i in fromAtts pairs with the one at index i in toAtts.
		/// </summary>
		private struct FK
		{
			public string fromTable;
			public string toTable;
			public ArrayList fromAtts;
			public ArrayList toAtts;
		}
		private struct PKString
		{
			public string tableName;
			public string pksString;
		}
		/// <summary>
		/// Target collection shared with the caller, so Load's results appear in the object passed
		/// to the constructor.
		/// </summary>
		private DBObjectCollection dbObjects;
		/// <summary>
		/// Set by Load and advanced by every other method; it exists only once Load has started.
		/// </summary>
		private XmlTextReader reader;

		public MetadataLoader(DBObjectCollection dbObjs)
		{
			dbObjects = dbObjs;
			fksList = new ArrayList();
			pksStringsList = new ArrayList();
		}

		public void Load(string filePath)
		{
			// The reader must be created here before any Read method runs, since all of them
			// advance this same instance.
			reader = new XmlTextReader(new StreamReader(filePath));
			// With no resolver, external DTDs and entities referenced by the file are not fetched.
			reader.XmlResolver = null;
			// Clearing first means a second Load replaces the previous objects rather than
			// appending to them.
			dbObjects.Clear();
			//READ CONN INFO.
			ReadConnectionInformation();
			//READ OBJECTS.
			ReadObjects();
			reader.Close();
		}

		private void  ReadConnectionInformation()
		{
			// The three values start empty, so a missing element stores an empty string on the
			// singleton instead of keeping an older value.
			string dbmsStr="";
			string databaseName="";
			string odbcDatasource="";
			try
			{
				while (reader.Read())
				{
					if (reader.NodeType.Equals (XmlNodeType.Element))
					{
						String elementName = reader.Name;
						if(elementName.Equals("DBMS")){
							// ReadString returns the element's text content, for example "SQL
							// Server" from <DBMS>SQL Server</DBMS>.
							dbmsStr=reader.ReadString();
						}
						if(elementName.Equals("Database")){
							databaseName=reader.ReadString();
						}
						if(elementName.Equals("ODBCDatasource")){
							odbcDatasource=reader.ReadString();
						}
					}
					if (reader.NodeType.Equals(XmlNodeType.EndElement))
					{
						// Stopping at </Info> leaves the reader just past the connection block, so
						// ReadObjects starts from there. If Info never closes, this loop runs to
						// the end of the document and ReadObjects finds nothing.
						if (reader.Name.Equals("Info")){
							break;
						}
					}
				}
				// These assignments run only when the loop ends without an exception.
				DVGSystemClass.Instance.DBMS=dbmsStr;
				DVGSystemClass.Instance.DatabaseName=databaseName;
				DVGSystemClass.Instance.ODBCDatasource=odbcDatasource;
			}
			catch (Exception ex)
			{
				if (Log.IsDebugEnabled)
					Log.Error("Error reading connection information", ex);
			}
		}

		private void  ReadObjects()
		{
			try
			{
				// Runs to the end of the document. Tables and Views sections may appear in any
				// order and more than once, and each is handled as it is met.
				while (reader.Read())
				{
					if (reader.NodeType.Equals (XmlNodeType.Element))
					{
						String elementName = reader.Name;
						
						if (elementName.Equals("Tables")){
							ReadTables();
						}						 
						if (elementName.Equals("Views")){
							ReadViews();
						}
					}
				}
			}
			catch (Exception ex)
			{
				if (Log.IsDebugEnabled)
					Log.Error("Error reading objects information", ex);
			}			
		}
		private void  ReadTables()
		{
			XmlNodeType nType;
			// Null until a Table element starts. A Name or other field element before any Table
			// would throw, and the catch would end the whole tables section.
			DBTable currentObject=null;
			String element;
			try
			{
				while (reader.Read())
				{
					// Captured before the handlers run, so the end-element check below sees this
					// iteration's node, not the node where ReadString or a nested reader left the
					// reader.
					nType = reader.NodeType;
					if (nType.Equals (XmlNodeType.Element))
					{
						element = reader.Name;
						
						if (element.Equals("Table")){
							currentObject=new DBTable();
						}						
						// The IsEmptyElement guard matters: <Attributes/> produces no EndElement,
						// so ReadAttributes would otherwise keep reading until some later
						// </Attributes> and swallow the elements in between.
						if (element.Equals("Attributes") &&  !reader.IsEmptyElement){
							ReadAttributes(currentObject);
						}
						if (element.Equals("ForeignKeys") && !reader.IsEmptyElement){
							ReadForeignKeys(currentObject);
						} 
						if (element.Equals("Indexes") && !reader.IsEmptyElement){
							ReadIndexes(currentObject);
						}
						// Name elements inside Attributes, ForeignKeys or Indexes are consumed by
						// those nested readers, so only the table's own Name reaches this branch.
						if (element.Equals("Name")){
							currentObject.Name=reader.ReadString();
							currentObject.ExternalName=currentObject.Name;
						}
						//If Oracle or other metadata extracted should store schema property
						if (element.Equals("Schema")){
							currentObject.Schema=reader.ReadString();
						}
						if (element.Equals("RecordFormat")){
							currentObject.RecordFormat=reader.ReadString();
						}
						if (element.Equals("SynonymOf")){
							currentObject.SynonymOf=reader.ReadString();
						}
						if (element.Equals("Description")){
							currentObject.Description=reader.ReadString();
						}
					}
					if (nType.Equals (XmlNodeType.EndElement))
					{
						string element2 = reader.Name;
						
						if (element2.Equals("Table")){
                            // At </Table> the attribute collection is replaced by the result of
                            // DVGUtilities.SortAttributes and then the table is added. A table
                            // whose closing tag is never reached is not added.
                            currentObject.Attributes = DVGUtilities.SortAttributes(currentObject.Attributes);
                            dbObjects.Add(currentObject);
						}
						// Breaking here leaves the reader on </Tables> and returns control to
						// ReadObjects.
						if (element2.Equals("Tables")){
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				if (Log.IsDebugEnabled)
					Log.Error("Error reading tables information", ex);
			}
		}
		/// <summary>
		/// Follows the same walk as ReadTables, but for View elements. Only attributes, name,
		/// schema and record format are read; views get no foreign keys or indexes here.
		/// </summary>
		private void  ReadViews()
		{
			XmlNodeType nType;
			DBView currentObject=null;
			String element;
			try
			{
				while (reader.Read())
				{
					nType = reader.NodeType;
					if (nType.Equals (XmlNodeType.Element))
					{
						element = reader.Name;
						
						if (element.Equals("View")){
							currentObject=new DBView();
						}						
						// Same empty-element guard as for tables.
						if (element.Equals("Attributes") && !reader.IsEmptyElement){
							ReadAttributes(currentObject);
						}
						if (element.Equals("Name")){
							currentObject.Name=reader.ReadString();
							currentObject.ExternalName=currentObject.Name;
						}
						//If Oracle or other metadata extracted should store schema property
						if (element.Equals("Schema")){
							currentObject.Schema=reader.ReadString();
						}
						if (element.Equals("RecordFormat")){
							currentObject.RecordFormat=reader.ReadString();
						}
					}
					
					if (nType.Equals(XmlNodeType.EndElement))
					{
						string element2 = reader.Name;
						
						if (element2.Equals("View")){
                            // The view is added only at its closing tag, after its attributes are
                            // replaced by the result of DVGUtilities.SortAttributes.
                            currentObject.Attributes = DVGUtilities.SortAttributes(currentObject.Attributes);
							dbObjects.Add(currentObject);
						}
						if (element2.Equals("Views")){
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				if (Log.IsDebugEnabled)
					Log.Error("Error reading views information", ex);
			}
		}

		/// <summary>
		/// Builds one DBAttribute per Attribute element from the field elements seen since it
		/// opened, and adds it to currentObject's Attributes at &lt;/Attribute&gt;. Field values
		/// are held in locals until that point, so the order of field elements inside an attribute
		/// does not matter.
		/// </summary>
		private void  ReadAttributes(DBObject currentObject)
		{
			String element;
			string name="";
			string columnHeading="";
			bool signed = false;
			string ddstype="";
			string columnText="";
			string description = "";
			bool isPK = false;
			bool allowsNulls = true;
			bool isAutoNubmer=false;
			bool enumValues=false;
			ArrayList listEnumValues=null;
			string valueRange="";
			// order defaults to the attribute's running count, lastPos, and a Position element
			// overrides it. For the third attribute with no Position, order is 3.
			int order=0;
			int lastPos=0;
			XmlNodeType nType;
			DBAttribute currentAttribute=null;
			DBAttributeFKCollection fks=null;
			DBDataType dataType=null;
			// Read once here, so it reflects what ReadConnectionInformation stored; an empty DBMS
			// never matches "SQL Server".
			string dbms = DVGSystemClass.Instance.DBMS;
			try
			{
				while (reader.Read())
				{
					nType = reader.NodeType;
					if (nType.Equals (XmlNodeType.Element))
					{
						element = reader.Name;
						
						if (element.Equals("Attribute")){
							isPK=false;
							// Each attribute starts with nulls disallowed; only an AllowNulls
							// element can set the value to true.
							allowsNulls=false;
							fks=new DBAttributeFKCollection();
							name="";
							description="";
							columnHeading="";
							columnText="";
							valueRange="";
							ddstype="";
							enumValues=false;
							listEnumValues=null;
							lastPos++;
							order = lastPos;
							// A new DBDataType per attribute, so the Type, Length and Decimals of
							// one attribute never leak into the next.
							dataType=new DBDataType();
						}
						if (element.Equals("Name")){
							name=reader.ReadString();
						}
						if (element.Equals("Description")){
							description=reader.ReadString();
						}
						if (element.Equals("Type")){
							dataType.Name=reader.ReadString();
							//Tinyint -> ByteInt, Unsigned
							if(dbms.Equals("SQL Server")){
								// For SQL Server, a tinyint column in any letter case, such as
								// "TINYINT", gets the value range "0:255". Other DBMS values leave
								// valueRange empty.
								if(dataType.Name.ToLower().Equals("tinyint")){
									valueRange="0:255";
								}
							}
						}
						if (element.Equals("Length")){
							// Each numeric or boolean field has its own try. A bad value such as
							// "abc" for Length is logged and skipped, leaving that field at its
							// default, while the rest of the attribute is still read.
							try{
								dataType.Length=Int64.Parse(reader.ReadString());
							}
							catch(Exception ex)
							{
								if (Log.IsDebugEnabled)
									Log.Error("Error reading length information", ex);
							}
						}
						if (element.Equals("Decimals")){
							try{
								dataType.Decimals = int.Parse(reader.ReadString());
							}
							catch(Exception ex) {
								if (Log.IsDebugEnabled)
									Log.Error("Error reading decimals information", ex);
							}
						}
						if (element.Equals("IsPrimaryKey")){
							try{
								// Boolean.Parse accepts "true" or "false" in any letter case and
								// throws on anything else, such as "1".
								isPK=Boolean.Parse(reader.ReadString());
							}
							catch(Exception ex)
							{
								if (Log.IsDebugEnabled)
									Log.Error("Error reading PK information", ex);
							}
						}
						if (element.Equals("AllowNulls")){
							try{
								allowsNulls=Boolean.Parse(reader.ReadString());
							}
							catch(Exception ex) {
								if (Log.IsDebugEnabled)
									Log.Error("Error reading allownulls information", ex);
							}
						}
						if (element.Equals("Autonumber")){
							try
							{
								isAutoNubmer=Boolean.Parse(reader.ReadString());
							}
							catch(Exception ex)
							{
								if (Log.IsDebugEnabled)
									Log.Error("Error reading autonumber information", ex);
							}
						}
						if (element.Equals("Position")){
							try{
								order=int.Parse(reader.ReadString());
							}
							catch(Exception ex)
							{
								if (Log.IsDebugEnabled)
									Log.Error("Error reading position information", ex);
							}
						}
						if (element.Equals("EnumValues")){
							enumValues=true;
							// ReadAttributeEnumValues consumes everything up to </EnumValues>, so
							// its Value elements never reach this loop.
							listEnumValues=ReadAttributeEnumValues();
						}
						if (element.Equals("ColumnHeading")){
							columnHeading=reader.ReadString();
						}
						if (element.Equals("ColumnText")){
							columnText=reader.ReadString();
						} 
						if (element.Equals("DdsType"))
						{
							ddstype=reader.ReadString();
							// Only the exact string "S" marks the attribute as signed; any other
							// DdsType, including "s", sets it unsigned.
							if (ddstype.Equals("S"))
								signed=true;
							else
								signed=false;
						}
					}
					
					if (nType.Equals(XmlNodeType.EndElement))
					{
						element = reader.Name;
						
						if (element.Equals("Attribute")){
							currentAttribute=new DBAttribute();
							currentAttribute.Name=name;
							currentAttribute.ColumnHeading=columnHeading;
							currentAttribute.ColumnText=columnText;
							currentAttribute.Description=description;
							currentAttribute.ExternalName=name;
							currentAttribute.IsPrimaryKey=isPK;
							currentAttribute.IsSigned=signed;
							currentAttribute.DdsType=ddstype;
							currentAttribute.AllowNulls=allowsNulls;
							currentAttribute.Autonumber=isAutoNubmer;
							currentAttribute.Enumerated=enumValues;
							// Enumerated values are copied one by one into the attribute's
							// EnumValues collection. With no EnumValues element the list is null
							// and the collection is left as the new attribute built it.
							if(listEnumValues!=null){
								foreach (string val in listEnumValues)
								{
                                    currentAttribute.EnumValues.Add(val);
								}
							}
							currentAttribute.ValueRange=valueRange;
							currentAttribute.Type=dataType;
							currentAttribute.Position=order;
							currentObject.Attributes.Add(currentAttribute);
						}
						// Breaking here leaves the reader on </Attributes>, so the table or view
						// loop continues with its next child.
						if (element.Equals("Attributes")){
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				if (Log.IsDebugEnabled)
					Log.Error("Error reading attributes information", ex);
			}
		}
		/// <summary>
		/// Collects the text of every Value element up to &lt;/EnumValues&gt; in document order,
		/// keeping duplicates. On an exception it returns the values read so far.
		/// </summary>
		private ArrayList ReadAttributeEnumValues()
		{
			String element;
			XmlNodeType nType;
			ArrayList enumValues=new ArrayList();
			try
			{
				while (reader.Read())
				{
					nType = reader.NodeType;
					if (nType.Equals (XmlNodeType.Element))
					{
						element = reader.Name;
						if(element.Equals("Value")){
							enumValues.Add(reader.ReadString());
						}
					}
					if (nType.Equals(XmlNodeType.EndElement))
					{
						string element2 = reader.Name;
						if (element2.Equals("EnumValues")){
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				if (Log.IsDebugEnabled)
					Log.Error("Error reading enumerated attribute", ex);
			}
			return enumValues;
		}
		/// <summary>
		/// Builds a DBForeignKey for each ForeignKey element and adds it to newTable.ForeignKeys at
		/// &lt;/ForeignKey&gt;.
		/// </summary>
		private void  ReadForeignKeys(DBTable newTable)
		{
			String element;
			XmlNodeType nType;

			string tableName="";
			string fkId="";
			DBForeignKey currentFK=null;

			try
			{
				while (reader.Read())
				{
					nType = reader.NodeType;
					if (nType.Equals (XmlNodeType.Element))
					{
						element = reader.Name;
						
						if (element.Equals("ForeignKey")){
							currentFK=new DBForeignKey();
							tableName="";
							fkId="";
						}
						if (element.Equals("FKId")){
							fkId=reader.ReadString();
						}
						if (element.Equals("FKTable")){
							tableName=reader.ReadString();
						}
						// FKId and FKTable must come before Relations, because their values are
						// copied into currentFK when Relations starts; ones that appear later are
						// not applied to it.
						if (element.Equals("Relations")){
							currentFK.DBFKId=fkId;
							currentFK.FKTableName=tableName;
							// Each Relation is passed to newTable.AttributeAsFK together with this
							// foreign key, so the key must already hold its id and table name.
							ReadForeignKeyRelations(newTable, currentFK);
						}
					}
					if (nType.Equals(XmlNodeType.EndElement))
					{
						string element2 = reader.Name;
						
						if (element2.Equals("ForeignKey")){
							newTable.ForeignKeys.Add(currentFK);
						}
						if (element2.Equals("ForeignKeys")){
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				if (Log.IsDebugEnabled)
					Log.Error("Error reading table foreign keys", ex);
			}
		}
		/// <summary>
		/// Reads Relation pairs up to &lt;/Relations&gt;. Each pair is an Attribute name and an
		/// FKAttribute name, both reset to empty when a Relation opens and handed to
		/// newTable.AttributeAsFK at &lt;/Relation&gt;.
		/// </summary>
		private void  ReadForeignKeyRelations(DBTable newTable, DBForeignKey foreignKey)
		{
			String element;
			XmlNodeType nType;

			string att="";
			string fatt="";
			try
			{
				while (reader.Read())
				{
					nType = reader.NodeType;
					if (nType.Equals (XmlNodeType.Element))
					{
						element = reader.Name;
						
						if (element.Equals("Relation")){
							att="";
							fatt="";
						}
						if (element.Equals("Attribute")){
							att=reader.ReadString();
						}
						if (element.Equals("FKAttribute")){
							fatt=reader.ReadString();
						}
					}
					if (nType.Equals(XmlNodeType.EndElement))
					{
						string element2 = reader.Name;
						
						if (element2.Equals("Relation")){					
							newTable.AttributeAsFK(foreignKey, att,fatt);
						}
						if (element2.Equals("Relations")){
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				if (Log.IsDebugEnabled)
					Log.Error("Error reading foreign key relations", ex);
			}
		}
		/// <summary>
		/// Reads ForeignKey elements up to &lt;/ForeignKeys&gt;, turning each into a DBAttributeFK
		/// built from its FKId, FKTable and FKAttribute text and adding it to foreignKeys.
		/// </summary>
		private void  ReadAttributeForeignKeys(DBAttributeFKCollection foreignKeys)
		{
			String element;
			XmlNodeType nType;

			string tableName="";
			string attName="";
			string id="";
			try
			{
				while (reader.Read())
				{
					nType = reader.NodeType;
					if (nType.Equals (XmlNodeType.Element))
					{
						element = reader.Name;
						
						if (element.Equals("ForeignKey")){
							tableName="";
							attName="";
						}
						if (element.Equals("FKId")){
							id=reader.ReadString();
						}
						if (element.Equals("FKTable")){
							tableName=reader.ReadString();
						}
						if (element.Equals("FKAttribute")){
							attName=reader.ReadString();
						}
					}
					if (nType.Equals(XmlNodeType.EndElement))
					{
						string element2 = reader.Name;
						
						if (element2.Equals("ForeignKey")){
							foreignKeys.Add(new DBAttributeFK(id, tableName, attName));							
						}
						if (element2.Equals("ForeignKeys")){
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				if (Log.IsDebugEnabled)
					Log.Error("Error reading attributes foreign keys", ex);
			}
		}
		/// <summary>
		/// Adds a DBIndex to currentTable.Indexes for each Index element, reading its name,
		/// uniqueness, record format and ordered attributes. Alongside it builds text lines: with
		/// indexes I1 and I2 on table T, idxSchemaLine ends as "table_idxs( 'T', ['I1', 'I2'] ).".
		/// </summary>
		private void  ReadIndexes(DBTable currentTable)
		{
			string element;
			XmlNodeType nType;
			
			string idxSchemaLine;
			string idxLine;
			int idxSchemaCount=0;
			
			DBIndex currentIndex=null;
			idxLine="";
			idxSchemaLine="table_idxs( '"+currentTable.Name+"', [";
			
			try
			{
				while (reader.Read())
				{
					nType = reader.NodeType;
					if (nType.Equals (XmlNodeType.Element))
					{
						element = reader.Name;
						
						if (element.Equals("Index")){
							currentIndex=new DBIndex();
						}
						if (element.Equals("Name")){
							currentIndex.Name=reader.ReadString();
							currentIndex.ExternalName=currentIndex.Name;
						}
						if (element.Equals("Unique")){
							// Boolean.Parse has no local try here. A value other than true or
							// false throws into the outer catch, which ends reading of all
							// remaining indexes for this table.
							if(Boolean.Parse(reader.ReadString())){
								currentIndex.UniqueDuplicate="Unique";
							}
							else{
								currentIndex.UniqueDuplicate="Duplicate";
							}
							// idxLine is started here, so Unique must come before Attributes for
							// ReadIndexAttributes to append to the right line, for example "index(
							// 'T', 'I1', 'Unique', [".
							idxLine="index( '"+currentTable.Name+"', '"+currentIndex.Name+"', '"+currentIndex.UniqueDuplicate+"', [";
						}
						if (element.Equals("RecordFormat")){
							currentIndex.RecordFormat=reader.ReadString();
						}
						if (element.Equals("Attributes") && !reader.IsEmptyElement){
							// idxLine is passed by ref so the attribute list is appended to it in
							// place.
							ReadIndexAttributes(currentIndex, ref idxLine);
						}
					}
					if (nType.Equals(XmlNodeType.EndElement))
					{
						element = reader.Name;
						
						if (element.Equals("Index")){
							// idxSchemaCount decides whether a comma goes before the name, so the
							// first index gets no leading separator.
							if(idxSchemaCount==0){
								idxSchemaLine+="'"+currentIndex.Name+"'";
							}
							else{
								idxSchemaLine+=", '"+currentIndex.Name+"'";
							}
							idxSchemaCount++;
							idxLine+="] ).";
							currentTable.Indexes.Add(currentIndex);
						}
						if (element.Equals("Indexes")){
							idxSchemaLine+="] ).";
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				if (Log.IsDebugEnabled)
					Log.Error("Error reading indexes information", ex);
			}
		}
		/// <summary>
		/// Reads Attribute elements up to &lt;/Attributes&gt;, filling an AttributeOrder with the
		/// Name and Order text and adding it to currentIndex.Attributes at &lt;/Attribute&gt;. With
		/// attributes A Ascending then B Descending, idxLine gains "['A', 'Ascending'], ['B',
		/// 'Descending']".
		/// </summary>
		private void  ReadIndexAttributes(DBIndex currentIndex, ref string idxLine)
		{
			string element;
			XmlNodeType nType;
			AttributeOrder order=new AttributeOrder();
			int idxAttCount=0;
			
			try
			{
				while (reader.Read())
				{
					nType = reader.NodeType;
					if (nType.Equals (XmlNodeType.Element))
					{
						element = reader.Name;
						
						if (element.Equals("Attribute")){
							// A fresh AttributeOrder for each Attribute, so values from the
							// previous attribute do not carry over.
							order=new AttributeOrder();
						}
						if (element.Equals("Name")){
							order.attributeName=reader.ReadString();
						}
						if (element.Equals("Order")){
							order.order=reader.ReadString();
						}
					}
					if (nType.Equals(XmlNodeType.EndElement))
					{
						element = reader.Name;
						
						if (element.Equals("Attribute")){
							if(idxAttCount==0){
								idxLine+="['"+order.attributeName+"', '"+order.order+"']";
							}
							else{
								idxLine+=", ['"+order.attributeName+"', '"+order.order+"']";
							}
							idxAttCount++;
							currentIndex.Attributes.Add(order);
						}
						if (element.Equals("Attributes")){
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				if (Log.IsDebugEnabled)
					Log.Error("Error reading index attributes information", ex);
			}
		}

		/// <summary>
		/// Records the table name and primary key string as a PKString in pksStringsList.
		/// </summary>
		private void WritePKAndAtts(string tableName, string pkStr, string attStr)
		{
			PKString newPk = new PKString();
			newPk.tableName = tableName;
			newPk.pksString = pkStr;
			pksStringsList.Add(newPk);

			string tAtts="";
			tAtts="table_atts( '"+tableName+"', "+attStr+" ).";
		}

		/// <summary>
		/// Merges one column pair into fksList. The pair is appended to the first FK with the same
		/// from and to tables whose toAtts lacks toAtt; otherwise a new FK is created. For example,
		/// pairs (A,X) then (B,Y) between T1 and T2 give one FK with two columns, while (A,X) twice
		/// gives two FKs.
		/// </summary>
		private void UpdateFK(string fromTable, string toTable, string fromAtt, string toAtt){
			FK existingFK;
			bool found=false;
			foreach(object obj in fksList){
				// FK is a struct, so existingFK is a copy, but its two ArrayLists are shared
				// references; adding to them changes the entry stored in fksList.
				existingFK = (FK)obj;
				if(fromTable.Equals(existingFK.fromTable) && toTable.Equals(existingFK.toTable)){
					if(!existingFK.toAtts.Contains(toAtt)){
						existingFK.fromAtts.Add(fromAtt);
						existingFK.toAtts.Add(toAtt);
						found=true;
						break;
					}
				}
			}
			if(!found){
				FK newFK=new FK();
				newFK.fromTable=fromTable;
				newFK.toTable=toTable;
				newFK.fromAtts=new ArrayList();
				newFK.toAtts=new ArrayList();
				newFK.fromAtts.Add(fromAtt);
				newFK.toAtts.Add(toAtt);
				fksList.Add(newFK);
			}
		}

		/// <summary>
		/// Walks fksList for FKs leaving tableName, forming a table_fk text per FK and a
		/// subord_tables list of their target tables. It then empties fksList so the next table
		/// starts with none.
		/// </summary>
		private void WriteFKs(string tableName){
			string fks;
			string subordTables="subord_tables( '"+tableName+"', [";
			int fksCount=0;
			int counter;
			foreach(FK fk in fksList){
				if(fk.fromTable.Equals(tableName)){
					fks="table_fk( '"+fk.fromTable+"', [";
					counter=0;
					foreach(string att in fk.fromAtts){
						if(counter==0){
							fks+="'"+att+"'";
						}
						else{
							fks+=", '"+att+"'";
						}
						counter++;
					}
					fks+="], '"+fk.toTable+"', [";
					if(fksCount==0){
						subordTables+="'"+fk.toTable+"'";
					}
					else{
						subordTables+=", '"+fk.toTable+"'";
					}
					fksCount++;
					counter=0;
					foreach(string att in fk.toAtts){
						if(counter==0){
							fks+="'"+att+"'";
						}
						else{
							fks+=", '"+att+"'";
						}
						counter++;
					}
					fks+="] ).";
				}
			}
			subordTables+="] ).";
			fksList.Clear();
		}
	}
}
