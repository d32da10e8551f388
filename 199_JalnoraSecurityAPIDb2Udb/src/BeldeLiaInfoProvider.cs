/*
 * Supplies this assembly's namespace name as a fixed string.
 */
namespace Jalnora.Security.API.Db2Udb
{
	public class BeldeLiaInfoProvider
	{
		public static string GetNamespaceName()
		{
			return "Jalnora.Security.API.Db2Udb";
		}

	}
}
