/*
 * Ties DbmsHelper to agam_gxdevenv.oracle.dll and Jalnora.Security.API.Oracle for a given model.
 */
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.GAM.Interop
{
	class OracleExecutionHelper : DbmsHelper
	{
		public OracleExecutionHelper(KBModel model) :
			base(model, "agam_gxdevenv.oracle.dll", "Jalnora.Security.API.Oracle")
		{
		}
	}
}
