using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.GAM.Interop
{
	class SQLServerExecutionHelper : DbmsHelper
	{
		/// <summary>
		/// Ties DbmsHelper to agam_gxdevenv.sql.dll and the unsuffixed Jalnora.Security.API name.
		/// </summary>
		public SQLServerExecutionHelper(KBModel model) :
			base(model, "agam_gxdevenv.sql.dll", "Jalnora.Security.API")
		{
		}
	}
}
