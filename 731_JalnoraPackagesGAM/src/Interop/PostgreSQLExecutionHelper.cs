/*
 * Ties DbmsHelper to agam_gxdevenv.postgresql.dll and Jalnora.Security.API.PostgreSQL for a given
 * model.
 */
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.GAM.Interop
{
	class PostgreSQLExecutionHelper : DbmsHelper
	{
		public PostgreSQLExecutionHelper(KBModel model) :
			base(model, "agam_gxdevenv.postgresql.dll", "Jalnora.Security.API.PostgreSQL")
		{
		}
	}
}
