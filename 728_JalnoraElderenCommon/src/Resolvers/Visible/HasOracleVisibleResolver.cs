/*
 * Shows the property when the base DBMS check finds an Oracle data store.
 */
using Entities = Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	public class HasOracleVisibleResolver : HasDbmsVisibleResolver
	{
		protected override Entities.DbmsType Dbms => Entities.DbmsType.Oracle;
	}
}
