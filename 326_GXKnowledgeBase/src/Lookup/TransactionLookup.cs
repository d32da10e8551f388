/*
 * Reads transactions and their level structure. GetTransactions and GetNames each keep one list
 * for the last model asked for, and GetNames is built from GetTransactions so it shares the name
 * order; InitializeLookup clears both. LoadStructure builds the level tree from TrnLvl and
 * TrnStructure rows. GetTrnLevelTable maps a level to its table, and GetTransactionSuperKey finds
 * the leading part of the primary key covered by a superordinated table.
 */
using System;
using System.Collections;
using System.Diagnostics;

namespace GXKnowledgeBase.Lookup
{
    internal sealed class TransactionLookup : BaseLookup
    {
        /// <summary>
        /// Id of the root level, which LoadStructure loads before it reads any structure rows.
        /// </summary>
        const int k_FirstLevel = 1;

        private GXObjectList m_Transactions = null;
        /// <summary>
        /// Model that m_Transactions belongs to; a call for another model reloads and re-sorts the
        /// list.
        /// </summary>
        private int m_TransactionsModel;
        private ArrayList m_TransactionNames = null;
        private int m_TransactionNamesModel;

        public TransactionLookup(KnowledgeBase kb) : base(kb)
        {
        }

        public override void InitializeLookup()
        {
            base.InitializeLookup ();
            m_Transactions = null;
            m_TransactionNames = null;
        }
        public GXObjectList GetTransactions(int modelId)
        {
            if ((m_Transactions == null) || (m_TransactionsModel != modelId))
            {
                m_Transactions = m_KB.ObjectLookup.GetObjectsOfClass(modelId, GXClass.Transaction);
                m_Transactions.SortByName();
                m_TransactionsModel = modelId;
            }

            // The same list instance is returned on every call for the stored model.
            return m_Transactions;
        }

        public GXObjectList GetPrivateTransactions(int modelid)
        {
            // Not stored: each call asks ObjectLookup again.
            return m_KB.ObjectLookup.GetObjectsPrivateOfClass(modelid, GXClass.Transaction);
        }

        public ArrayList GetNames(int modelId)
        {
            if ((m_TransactionNames == null) || (m_TransactionNamesModel != modelId))
            {
                m_TransactionNames = new ArrayList();
                GXObjectList transactions = GetTransactions(modelId);
                foreach (GXTransaction trn in transactions)
                {
                    m_TransactionNames.Add(trn.Name);
                }
                m_TransactionNamesModel = modelId;
            }

            return m_TransactionNames;
        }

   
        public void LoadStructure(GXTransaction trn)
        {
            // The root level is attached before the loop, where trn.GetLevel looks levels up by
            // id.
            trn.Structure = GetLevel(trn, null, k_FirstLevel);
            using (KnowledgeBaseQuery rows = m_KB.ExecuteSelect("TrnStructure", string.Format("MdlId = {0} and TrnId = {1}", trn.Model, trn.Id)))
            {
                while (rows.Read())
                {
                    int levelId = (int)rows["TrnLvlId"];
                    int itemType = (int)rows["TrnItmTyp"];
                    int itemId = (int)rows["TrnItmId"];
                    bool isPrimaryKey = ((int)rows["TrnItmIsKey"] == 1);
                    GXTrnLevel level = trn.GetLevel (levelId);
                    // Asserts that trn.GetLevel found the row's level. The root was set above, and
                    // nested levels are added by item rows in this loop.
                    Trace.Assert (level != null);

                    // Item type 1 is an attribute; any other type is a nested level whose id is
                    // TrnItmId, loaded with the current level as its parent while this reader is
                    // still open.
                    if (itemType == 1)
                    {
                        level.AddAttribute(m_KB.GetAttribute(trn.Model, itemId, true), isPrimaryKey);
                    }
                    else
                    {
                        level.AddLevel (GetLevel(trn, level, itemId));
                    }
                }
            }
        }

        private GXTrnLevel GetLevel(GXTransaction trn, GXTrnLevel parent, int levelId)
        {
            using (KnowledgeBaseQuery rows = m_KB.ExecuteSelect("TrnLvl", string.Format("MdlId={0} AND TrnId={1} AND TrnLvlId={2}", trn.Model, trn.Id, levelId)))
            {
                if (rows.Read())
                {
                    GXTrnLevel result = new GXTrnLevel(trn, parent, levelId);
                    // The name, description and description-attribute columns are optional, so a
                    // TrnLvl row without them still yields a level.
                    if (rows.HasColumn("LvlNam"))
                    {
                        result.Name = (string)rows["LvlNam"];
                    }
                    if (rows.HasColumn("LvlDsc"))
                    {
                        result.Description = (string)rows["LvlDsc"];
                    }
                    if (rows.HasColumn("LvlDscAttId"))
                    {
                        // A LvlDscAttId of 0 means the level has no description attribute.
                        if ((int)rows["LvlDscAttId"] != 0)
                            result.DescriptionAttribute = m_KB.GetAttribute(trn.Model, (int)rows["LvlDscAttId"], true);
                        else
                            result.DescriptionAttribute = null;
                    }

                    return result;
                }
                else
                {
                    throw new KnowledgeBaseException(string.Format("Transaction Level {0}-{1} could not be read.", trn.Id, levelId));
                }
            }
        }

        /* Obtains the level table */
        public GXTable GetTrnLevelTable(GXTrnLevel level)
        {
            using (KnowledgeBaseQuery rows = m_KB.ExecuteSelect("TrnLvl", 
                string.Format("MdlId = {0} and TrnId = {1} and TrnLvlId = {2}", 
                level.Transaction.Model, level.Transaction.Id, level.Id)))
            {
                if (rows.Read())
                {
                    return m_KB.GetTable(level.Transaction.Model, (int)rows["TblId"]);
                }
                else
                {
                    throw new KnowledgeBaseException(string.Format("Transaction Level {0}-{1} does not have an associated table.", level.Transaction.Name, level.Id));
                }
            }
        }

        public AttriList GetTransactionSuperKey(GXTransaction trn)
        {
            int score = 0;
            foreach (GXTableSubordination sub in trn.Table.SuperordinatedTables)
            {
                // Only subordinations with fewer attributes than the primary key are candidates,
                // and only if they could beat the current score.
                if (sub.SubordinationAttributes.Count < trn.PK.Count)
                {
                    // aspirant table
                    if (sub.SubordinationAttributes.Count > score)
                    {
                        // better score then previous
                        int matchs = 0;
                        for (int i=0;i<sub.SubordinationAttributes.Count;i++)
                        {
                            // Counts positions where the subordinated attribute equals the primary
                            // key attribute at the same index.
                            if (sub.SubordinationAttributes[i].SubordinatedAttribute.Equals(trn.PK[i]))
                            {
                                matchs++;
                            }
                        }

                        if (matchs > score)
                        {
                            score = matchs;
                        }
                    }
                }
            }

            AttriList result = new AttriList();
            // Returns the first score key attributes. Example: with PK (A, B, C), a subordination
            // on [A] scores 1 and a later one on [A, B] scores 2, giving (A, B). One on [A, B, C]
            // is skipped because it is not shorter than the key.
            for (int i=0;i<score;i++)
            {
                result.Add(trn.PK[i]);
            }
            return result;
        }
    }
}
