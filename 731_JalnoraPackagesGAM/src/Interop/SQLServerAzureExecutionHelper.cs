using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.GAM.Interop
{
	class SQLServerAzureExecutionHelper : DbmsHelper
	{
		/// <summary>
		/// Ties DbmsHelper to agam_gxdevenv.SQLServerAzure.dll and
		/// Jalnora.Security.API.SQLServerAzure for a given model.
		/// </summary>
		public SQLServerAzureExecutionHelper(KBModel model) :
			base(model, "agam_gxdevenv.SQLServerAzure.dll", "Jalnora.Security.API.SQLServerAzure")
		{
		}
	}
}
