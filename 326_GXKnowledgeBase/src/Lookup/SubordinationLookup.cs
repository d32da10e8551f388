/*
 * Builds GXTableSubordination objects from the TblSubor and TblSubBy tables, both for the tables
 * above a given table and for those below it. Each TblSubor row is first copied into a
 * TableSubordinationRecord. GetSubordinationDetails then loads both tables and the attribute pairs
 * for that row's position, after the reader has been disposed.
 */
using System;
using System.Collections;

namespace GXKnowledgeBase.Lookup
{
	internal sealed class SubordinationLookup : BaseLookup
	{
		public SubordinationLookup(KnowledgeBase kb) : base(kb)
		{
		}

		public GXTableSubordinations GetSuperordinatedTables(GXTable table)
		{
			ArrayList superordinatedTableIds = new ArrayList();
			using (KnowledgeBaseQuery rows = m_KB.ExecuteSelect("TblSubor", string.Format("MdlId = {0} AND TblSubId = {1}", table.Model, table.Id)))
			{
				while (rows.Read())
				{
					int supertableId = (int)rows["TblId"];
					// Keeps each super table id once so the second pass does not load its rows
					// twice. Example: if table 7 has two subordinations of this table, TblId 7
					// comes back twice, the list holds 7 once, and the second pass yields both
					// records.
					if (!superordinatedTableIds.Contains (supertableId))
					{
						superordinatedTableIds.Add (supertableId);
					}
				}
			}

			ArrayList records = new ArrayList();
			foreach (int superordinatedTable in superordinatedTableIds)
			{
				using (KnowledgeBaseQuery rows = m_KB.ExecuteSelect("TblSubor", string.Format("MdlId = {0} AND TblId = {1}", table.Model, superordinatedTable)))
				{
					while (rows.Read())
					{
						// The super table's rows include its other subtables, so only rows
						// pointing back at this table are kept.
						if ((int)rows["TblSubId"] == table.Id)
						{
							TableSubordinationRecord sub = new TableSubordinationRecord();
							sub.Load(rows);
							records.Add(sub);
						}
					}
				}
			}

			GXTableSubordinations result = new GXTableSubordinations();
			foreach (TableSubordinationRecord sub in records)
			{
				result.Add(GetSubordinationDetails(sub));
			}

			return result;
		}

		public GXTableSubordinations GetSubordinatedTables(GXTable table)
		{
			ArrayList subordinatedTables = new ArrayList();
			using (KnowledgeBaseQuery rows = m_KB.ExecuteSelect("TblSubor", string.Format("MdlId = {0} AND TblId = {1}", table.Model, table.Id)))
			{
				while (rows.Read())
				{
					TableSubordinationRecord subordinatedTable = new TableSubordinationRecord();
					subordinatedTable.Load(rows);
					subordinatedTables.Add(subordinatedTable);
				}
			}

			GXTableSubordinations result = new GXTableSubordinations();
			foreach (TableSubordinationRecord subordinatedTable in subordinatedTables)
			{
				result.Add (GetSubordinationDetails(subordinatedTable));
			}

			return result;
		}


		#region Private Members

		/// <summary>
		/// One TblSubor row. ModelId, TableId and SubtablePos together pick the TblSubBy rows that
		/// describe the link.
		/// </summary>
		private struct TableSubordinationRecord
		{
			public int ModelId;
			public int TableId;
			public int SubtablePos;
			public int SubtableId;

			public void Load(KnowledgeBaseQuery row)
			{
				ModelId = (int)row["MdlId"];
				TableId = (int)row["TblId"];
				SubtablePos = (int)row["TblSubPos"];
				SubtableId = (int)row["TblSubId"];
			}
		}

		private GXTableSubordination GetSubordinationDetails(TableSubordinationRecord sub)
		{
			GXTable superTable = m_KB.GetTable(sub.ModelId, sub.TableId);
			GXTable subTable = m_KB.GetTable(sub.ModelId, sub.SubtableId);
			GXTableSubordination result = new GXTableSubordination(superTable, subTable);
		
			ArrayList attId1 = new ArrayList();
			ArrayList attId2 = new ArrayList();
			using (KnowledgeBaseQuery rows = m_KB.ExecuteSelect("TblSubBy", string.Format("MdlId = {0} AND TblId = {1} AND TblSubPos = {2}", sub.ModelId, sub.TableId, sub.SubtablePos)))
			{
				while (rows.Read())
				{
					// AttId1 and AttId2 from the same row are added together, so index i in both
					// lists belongs to one pair.
					attId1.Add((int)rows["AttId1"]);
					attId2.Add((int)rows["AttId2"]);
				}
			}

			for (int i=0;i<attId1.Count;i++)
			{
				// Pair i joins attId1[i] with attId2[i] in the subordination's model.
				result.SubordinationAttributes.Add (new GXSubordinationAttribute(sub.ModelId, (int)attId1[i], (int)attId2[i]));
			}

			return result;
		}

		#endregion
	}
}
