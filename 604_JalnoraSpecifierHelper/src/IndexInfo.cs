/*
 * Answers index questions for a model by reading table and index definitions from the knowledge
 * base. i_index describes one index as a name, a type code and a signed attribute list.
 * index_needed searches a table's indexes for one whose leading members match a requested signed
 * attribute list. i_index_exists maps a table and an index id through the table's GetNextIndexId.
 * In both directions a negative attribute id marks a descending member.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Specifier.Helper.Requests;

namespace Jalnora.Specifier.Helper
{
    public class IndexInfo
    {
        static string GetIndexName(Index index)
        {
            return index.GetSignificantName().ToUpper();
        }
        /// <summary>
        /// Returns 1 with the out values filled in. When the index id does not resolve, it returns
        /// 0 with empty strings, type 0 and null attributes.
        /// </summary>
        public static int i_index(int modelId, int tableId, int indexId, out string name, out string fullname, out int type, out IEnumerable<int> attributes)
        {
            Index index = Index.Get(Interop.GetModel(modelId), indexId);
            if (index == null)
            {
                name = String.Empty;
                fullname = String.Empty;
                type = 0;
                attributes = null;
                return 0;
            }

            name = GetIndexName(index);
            fullname = index.Name;
            // Packs type and source into one number: with an IndexType value of 1 and a Source
            // value of 2, type is 1 + 2 * (2 - 1) = 3.
            type = (int)index.IndexType
                         + 2 * ((int)index.Source - 1);
            List<int> attris = new List<int>();
            foreach (Jalnora.Elderen.Common.Parts.IndexMember member in index.IndexStructure.Members)
            {
                if (member.Order == IndexOrder.ASC)
                    attris.Add(member.AttributeKey.Id);
                else
                    attris.Add(-member.AttributeKey.Id);

            }
            attributes = attris;
            return 1;
        }
        /// <summary>
        /// Picks the index whose first members equal attris in order and direction, preferring the
        /// one with the most members. For attris {5, -7}, an index on 5 ASC, 7 DESC, 9 ASC (count
        /// 2, min 3) wins over one on 5 ASC, 7 DESC (count 2, min 2).
        /// </summary>
        public static bool index_needed(short modelId, short tableId, int[] attris, out int indexId, out string index_name)
        {
            short min;
            short max;
            short count;
            int xattri;
            bool found = false;

            KBModel kbModel = Interop.GetModel(modelId);
            // tableId is converted to the Udm table id before the table is loaded.
            int udmTableId = CalroRaServices.Tables.GetUdmTableId(kbModel, tableId);
            Jalnora.Elderen.Common.Objects.Table table = Jalnora.Elderen.Common.Objects.Table.Get(kbModel, udmTableId);
            Jalnora.Common.Collections.BaseCollection<Jalnora.Elderen.Common.Parts.TableIndex> tablei = table.TableIndexes.Indexes;
            index_name = null;
            indexId = 0;
            xattri = attris.Length;
            max = 0;
            foreach (Jalnora.Elderen.Common.Parts.TableIndex tablindex in tablei)
            {
                Index index = tablindex.Index;
                min = count = 0;
                xattri = 0;

                foreach (Jalnora.Elderen.Common.Parts.IndexMember member in index.IndexStructure.Members)
                {
                    // For an index taken from a parent, a member whose attribute is missing from
                    // this table sets count to 0 and rejects the index. The same happens when the
                    // attribute is inferred or a formula without being redundant.
                    if (index.Source == IndexSource.PARENT)
                    {
                        Jalnora.Elderen.Common.Parts.TableAttribute p_att = table.TableStructure.GetAttribute(member.Attribute);
                        if (p_att == null || ((p_att.IsInferred || p_att.IsFormula) && !p_att.IsRedundant))
                        {
                            count = 0;
                            break;
                        }
                    }

                    if (xattri < attris.Length)
                    {
                        int attri = attris[xattri++];
                        // A member matches when a non-descending member has the same positive id,
                        // or a descending member has the negated id. The first mismatch ends the
                        // scan of this index.
                        if (!(member.Order != IndexOrder.DESC && attri == member.AttributeKey.Id) && !(member.Order == IndexOrder.DESC && attri == -member.AttributeKey.Id))
                            break;
                        count++;
                    }
                    // min also counts members past the end of attris, so when every requested
                    // attribute matched it equals the index's member count.
                    min++;
                }
                // The strict comparison keeps the first of equally long matching indexes.
                if (count == attris.Length && min > max)
                {
                    indexId = index.Id;
                    index_name = GetIndexName(index);
                    max = min;
                    found = true;
                }
            }

            return found;
        }

        public static int i_index_exists(int modelId, int tableId, int indexId)
        {
            int nextIndId;
            // Table id 0 yields 0, and so does a table that does not resolve.
            if (tableId == 0)
                return 0;
            KBModel kbModel = Interop.GetModel(modelId);
            int udmTableId = CalroRaServices.Tables.GetUdmTableId(kbModel, tableId);
            Jalnora.Elderen.Common.Objects.Table table = Jalnora.Elderen.Common.Objects.Table.Get(kbModel, udmTableId);
            if (table != null)
                nextIndId = table.GetNextIndexId(indexId);
            else
                nextIndId = 0;
            return nextIndId;
        }
    }
}
