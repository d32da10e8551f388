using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.GAM.Interop
{
	class SAPHanaExecutionHelper : DbmsHelper
	{
		/// <summary>
		/// Ties DbmsHelper to agam_gxdevenv.SAPHana.dll and Jalnora.Security.API.SAPHana for a
		/// given model.
		/// </summary>
		public SAPHanaExecutionHelper(KBModel model) :
			base(model, "agam_gxdevenv.SAPHana.dll", "Jalnora.Security.API.SAPHana")
		{
		}
	}
}
