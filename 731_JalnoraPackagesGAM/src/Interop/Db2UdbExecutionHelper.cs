/*
 * Ties DbmsHelper to agam_gxdevenv.db2udb.dll and Jalnora.Security.API.Db2Udb for a given model.
 */
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.GAM.Interop
{
	class Db2UdbExecutionHelper : DbmsHelper
	{
		public Db2UdbExecutionHelper(KBModel model) :
			base(model, "agam_gxdevenv.db2udb.dll", "Jalnora.Security.API.Db2Udb")
		{
		}
	}
}
