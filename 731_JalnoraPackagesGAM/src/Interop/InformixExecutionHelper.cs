/*
 * Ties DbmsHelper to agam_gxdevenv.informix.dll and Jalnora.Security.API.Informix for a given
 * model.
 */
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.GAM.Interop
{
	class InformixExecutionHelper : DbmsHelper
	{
		public InformixExecutionHelper(KBModel model) :
			base(model, "agam_gxdevenv.informix.dll", "Jalnora.Security.API.Informix")
		{
		}
	}
}
