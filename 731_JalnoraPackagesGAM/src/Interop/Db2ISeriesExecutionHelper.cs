/*
 * Ties DbmsHelper to the agam_gxdevenv.db2iseries.dll file and the Jalnora.Security.API.Db2ISeries
 * name for a given model.
 */
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.GAM.Interop
{
	class Db2ISeriesExecutionHelper : DbmsHelper
	{
		public Db2ISeriesExecutionHelper(KBModel model) :
			base(model, "agam_gxdevenv.db2iseries.dll", "Jalnora.Security.API.Db2ISeries")
		{
		}
	}
}
