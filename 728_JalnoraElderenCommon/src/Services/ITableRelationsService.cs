/*
 * Lookups of a table's relations: all of them, or only the subordinated or superordinated ones,
 * and the relations among a set of tables in a model, optionally narrowed by an int.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Services
{
	public interface ITableRelationsService
	{
		ICollection<TableRelation> GetRelations(Table table);
		ICollection<TableRelation> GetSubordinated(Table table);
		ICollection<TableRelation> GetSuperordinated(Table table);
		
		IEnumerable<TableRelation> GetRelations(KBModel model, IEnumerable<Table> tables);
		IEnumerable<TableRelation> GetRelations(KBModel model, IEnumerable<Table> tables, int onlyThis);
	}
}
