/*
 * Shows the property when the base DBMS check finds a POSTGRESQL data store.
 */
using Entities = Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	public class HasPostgreSQLVisibleResolver : HasDbmsVisibleResolver
	{
		protected override Entities.DbmsType Dbms => Entities.DbmsType.POSTGRESQL;
	}
}
