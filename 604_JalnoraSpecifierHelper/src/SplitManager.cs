/*
 * Keeps split queries in a static dictionary keyed by an increasing id, so their pieces can be
 * fetched one at a time. AddQuery with an options list registers a query that needs splitting and
 * adds a j(id,'') entry that refers to it. NextPiece then returns that query's pieces in order and
 * drops the entry after the last one.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Jalnora.Specifier.Helper
{
    class SplitManager
    {
        /// <summary>
        /// Ids start at 1 and are not reused within the process.
        /// </summary>
        private static int splitId = 0;
        private static IDictionary<int, SplittableQueryBuilder> dicSplits;

        public static int AddQuery(SplittableQueryBuilder query)
        {
            dicSplits = dicSplits ?? new Dictionary<int, SplittableQueryBuilder>();
            splitId++;

            dicSplits.Add(splitId, query);

            return splitId;
        }

        /// <summary>
        /// Returns null before any query has been added, or for an unknown id.
        /// </summary>
        public static string NextPiece(int splitId)
        {
            SplittableQueryBuilder query;
            if (dicSplits == null)
                return null;

            if (!dicSplits.TryGetValue(splitId, out query))
                return null;

            string value = query.NextString();

            // The entry is removed once its queue is drained, so a later call with the same id
            // returns null.
            if (!query.HasMore)
                dicSplits.Remove(splitId);

            return value;
        }

        internal static void AddQuery(SplittableQueryBuilder query, List<string> lSQLOptions)
        {
            if (query.NeedSplit)
            {
                lSQLOptions.Add(string.Format(CultureInfo.InvariantCulture, "j({0},'')", SplitManager.AddQuery(query)));
            }
            else
            {
                // A query that did not split but whose unsplit text is over the limit is replaced
                // with a fixed placeholder select; in both non-split branches nothing is added to
                // lSQLOptions.
                if (query.ShouldSplit)
                    query.Reset().AppendNoSplit("select 'Query too long to be processed.' from OBJECTCACHE where 1=2 UNION ALL select 'PLEASE NOTIFY THIS!' from OBJECTCACHE where 1=2");
            }
        }
    }
}
