/*
 * Ties DbmsHelper to agam_gxdevenv.mysql.dll and Jalnora.Security.API.MySQL for a given model.
 */
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.GAM.Interop
{
	class MySQLExecutionHelper : DbmsHelper
	{
		public MySQLExecutionHelper(KBModel model) :
			base(model, "agam_gxdevenv.mysql.dll", "Jalnora.Security.API.MySQL")
		{
		}
	}
}
