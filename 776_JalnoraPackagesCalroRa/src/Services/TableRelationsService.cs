/*
 * Finds which tables relate to a given table: for one table it wraps TableFunctions' subordinate
 * and superordinate lookups, and for a set of tables it tests every pair. The pairwise method is a
 * lazy iterator, so its lookups run only as the caller enumerates, and they run again on each new
 * enumeration.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Runtime.InteropServices;

using Jalnora.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;

using EvvoVo;

namespace Jalnora.Packages.CalroRa.Services
{
	[Guid("A4996CA1-D31B-424b-B783-52825BA2124A")]
	class TableRelationsService : AbstractService, ITableRelationsService
	{
		#region ITableRelations Members

		public ICollection<TableRelation> GetRelations(Table table)
		{
			// Subordinated relations come first, then superordinated ones, and nothing is merged,
			// so a table related both ways appears in both parts.
			BaseCollection<TableRelation> relations = new BaseCollection<TableRelation>();

			relations.AddRange(GetSubordinated(table));
			relations.AddRange(GetSuperordinated(table));

			return relations;
		}

		public ICollection<TableRelation> GetSubordinated(Table table)
		{
			return new BaseCollection<TableRelation>(TableFunctions.GetSubordinatedTables(table));
		}

		public ICollection<TableRelation> GetSuperordinated(Table table)
		{
			return new BaseCollection<TableRelation>(TableFunctions.GetSuperordinatedTables(table));
		}

		public IEnumerable<TableRelation> GetRelations(KBModel model, IEnumerable<Table> tables)
		{
			return GetRelations(model, tables, 0);
		}

		public IEnumerable<TableRelation> GetRelations(KBModel model, IEnumerable<Table> tables, int onlyThis)
		{
			// Ids of tables already used as pivot are skipped as candidates, so each unordered
			// pair is examined once: with tables 1, 2 and 3 the pairs are (1,2), (1,3) and (2,3).
			Hashtable processedIds = new Hashtable();
			foreach (Table pivot in tables)
			{
				// An onlyThis of 0 makes every table a pivot; any other value keeps only the table
				// with that Id, and the outer loop stops once that table is processed.
				if (onlyThis == 0 || pivot.Id == onlyThis)
				{
					if (!processedIds.ContainsKey(pivot.Id))
					{
						processedIds.Add(pivot.Id, pivot.Id);
						foreach (Table candidate in tables)
						{
							if (pivot != candidate && !processedIds.ContainsKey(candidate.Id))
							{
								TableRelation supRelation = null;
								// If the candidate lists the pivot among its superordinates, the
								// pivot is reported as subordinating the candidate; the break
								// yields at most one such relation per pair.
								foreach (TableRelation r in TableFunctions.GetSuperordinatedTables(candidate))
								{
									if (r.RelatedTable.Id == pivot.Id)
									{
										supRelation = new TableRelation(pivot, candidate.Key, RelationType.Subordination);
										yield return supRelation;
										break;
									}
								}
								// This check is independent of the one above, so a pair related in
								// both directions yields two relations, each with the pivot as
								// base and the candidate key as target.
								foreach (TableRelation r in TableFunctions.GetSuperordinatedTables(pivot))
								{
									if (r.RelatedTable.Id == candidate.Id)
									{
										supRelation = new TableRelation(pivot, candidate.Key, RelationType.Superordination);
										yield return supRelation;
										break;
									}
								}
							}
						}
						if (onlyThis != 0)
							break;
					}
				}
			}
		}

		#endregion
	}
}
