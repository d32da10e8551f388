/*
 * Reads a model's tables and the data tied to them: member attributes with their flags,
 * transactions whose levels use the table, data views that refer to it, indexes with their
 * attributes, the extended table, and the tables that hold a given attribute. Single tables come
 * through the base class by id or name and are built by RetrieveData from a Table row. Every other
 * method runs its own ExecuteSelect and returns a new list on each call.
 */
using System;

namespace GXKnowledgeBase.Lookup
{
	internal sealed class GXTableLookup : CachedLookup
	{
		public GXTableLookup(KnowledgeBase kb) : base(kb)
		{
		}

		public GXTable GetById(int model, int id)
		{
			return (GXTable)InternalGetById (ObjectFactory.CreateIdKey(model, GXClass.Table, id));
		}

		public GXTable GetByName(int model, string name)
		{
			return (GXTable)InternalGetByName (ObjectFactory.CreateNameKey(model, GXClass.Table, name));
		}

		#region Private Members

		protected override string GetRetrieveByIdString(GXObjectIdKey key)
		{
			return GetQueryString ("Table", string.Format ("MdlId = {0} AND TblId = {1}", key.Model, key.Id));
		}

		protected override string GetRetrieveByNameString(GXObjectNameKey key)
		{
			// Embedded double quotes are doubled so the name stays inside the quoted literal.
			return GetQueryString ("Table", string.Format ("MdlId = {0} AND TblNam = \"{1}\"", key.Model, key.Name == null ? null : key.Name.Replace("\"", "\"\"")));
		}

		protected override GXObject RetrieveData(KnowledgeBaseQuery query)
		{
			GXTable result = (GXTable)ObjectFactory.CreateObject((int)query["MdlId"], GXClass.Table, (int)query["TblId"], (string)query["TblNam"]);
			// Description is the only field set beyond those passed to CreateObject.
			result.Description = (string)query["TblDsc"];
			return result;
		}

		#endregion

		public GXTableAttributeList GetTableAttributes(GXTable table)
		{
			GXTableAttributeList result = new GXTableAttributeList();
			using (KnowledgeBaseQuery rows = m_KB.ExecuteSelect("TblAtt", 
				string.Format ("MdlId = {0} and TblId = {1}", 
				table.Model, 
				table.Id)))
			{
				while (rows.Read())
				{
					GXAttribute att = m_KB.GetAttribute(table.Model, (int)rows["AttId"], true);
					GXTableAttribute tableAttribute = new GXTableAttribute(att);
					// Each flag is stored as an integer; only 1 gives true, and any other value
					// gives false.
					tableAttribute.IsStored = ((int)rows["TblAttStd"] == 1);
					tableAttribute.IsKey = ((int)rows["TblAttIsKey"] == 1);
					tableAttribute.IsRedundant = ((int)rows["TblAttRed"] == 1);
					tableAttribute.AllowNull = ((int)rows["TblAttAllowNulls"] == 1);
					result.Add (tableAttribute);
				}
			}

			return result;
		}


		public GXObjectList GetTableTransactions(GXTable table)
		{
			return GetTableTransactions(table.Model, table.Id);
		}
		
		public GXObjectList GetTableTransactions(int modelId, int tableId)
		{
			GXObjectList result = new GXObjectList();			
			// Each matching TrnLvl row adds its transaction. This method does not check for
			// repeats.
			using (KnowledgeBaseQuery rows = m_KB.ExecuteSelect("TrnLvl", 
				string.Format ("MdlId = {0} and TblId = {1}", 
				modelId, 
				tableId)))
			{
				while (rows.Read())
				{
					result.Add(m_KB.GetTransaction(modelId, (int)rows["TrnId"]));
				}
			}

			return result;
		}


        public GXObjectList GetTableDataView(int modelId, int tableId)
        {
            GXObjectList result = new GXObjectList();
            // Searches crossref for references from this table (ObjCls is the Table class) to
            // items of the DataView class, then loads each one by ItmRefId.
            using (KnowledgeBaseQuery rows = m_KB.ExecuteSelect("crossref",
                string.Format ("MdlId = {0} and ObjCls={1} and ObjId = {2} and ItmRefCls={3}",
                modelId,
                (int)GXClass.Table,
                tableId,
                (int)GXClass.DataView)))
            {
                while (rows.Read ())
                {
                    result.Add(m_KB.GetKBObject(modelId, GXClass.DataView, (int)rows["ItmRefId"]));
                }
            }

            return result;
        }

		public GXTableIndexes GetTableIndexes(GXTable table)
		{
			GXTableIndexes result = new GXTableIndexes();
			string whereString = string.Format("MdlId = {0} AND ObjCls = {1} AND ObjId = {2}", table.Model, (int)GXClass.Table, table.Id);
			using (KnowledgeBaseQuery rows = m_KB.ExecuteSelect("Index", whereString))
			{
				while (rows.Read())
				{
					GXTableIndex tableIndex = new GXTableIndex();
					tableIndex.Id = (int)rows["IdxId"];
					tableIndex.Name = (string)rows["IdxNam"];
					// IdxTyp and IdxSrc are cast straight to the enums, so the stored integers
					// must match their values.
					tableIndex.Type = (GXTableIndex.IndexType)(int)rows["IdxTyp"];
					tableIndex.Source = (GXTableIndex.IndexSource)(int)rows["IdxSrc"];
					// Runs a second query for this index's attributes while the Index reader is
					// still open.
					LoadIndexAttributes(table, tableIndex);
					result.Add (tableIndex);
				}
			}

			return result;
		}

		private void LoadIndexAttributes(GXTable table, GXTableIndex tableIndex)
		{
			string whereString = string.Format("MdlId = {0} AND ObjCls = {1} AND ObjId = {2} AND IdxId = {3}", table.Model, (int)GXClass.Table, table.Id, tableIndex.Id);
			using (KnowledgeBaseQuery rows = m_KB.ExecuteSelect("IdxAtt", whereString))
			{
				while (rows.Read())
				{
					GXTableIndexAttribute indexAttribute = new GXTableIndexAttribute();
					indexAttribute.Attribute = m_KB.GetAttribute(table.Model, (int)rows["AttId"], true);
					// IdxOrder is cast to AttributeOrder; attributes are added in the order the
					// rows are read.
					indexAttribute.Order = (GXTableIndexAttribute.AttributeOrder)(int)rows["IdxOrder"];
					tableIndex.Attributes.Add (indexAttribute);
				}
			}			
		}
	
		public GXObjectList GetExtendedTable(GXTable table)
		{
			GXObjectList result = new GXObjectList();
			string whereString = string.Format("MdlId = {0} AND TblId = {1}", table.Model, table.Id);
			using (KnowledgeBaseQuery rows = m_KB.ExecuteSelect("TblExtended", whereString))
			{
				while (rows.Read())
				{
					// Each TblExtended row names one table of the extended table by TblExTblId,
					// loaded in the same model.
					GXTable extTable = GetById(table.Model, (int)rows["TblExTblId"]);
					result.Add (extTable);
				}
			}
			return result;
		}
	
		public GXObjectList GetTablesWithAttribute(GXAttribute att)
		{
			GXObjectList result = new GXObjectList();
			string whereString = string.Format("MdlId = {0} and AttId = {1}", att.Model, att.Id);
			using (KnowledgeBaseQuery rows = m_KB.ExecuteSelect("TblAtt", whereString))
			{
				while (rows.Read())
				{
					// Each TblAtt row with this attribute yields a table that holds it.
					GXTable att1 = GetById(att.Model, (int)rows["TblId"]);
					result.Add(att1);
				}	
			}

			return result;
		}
	}
}
