/*
 * Asserts one permission fact per default permission of an object, each giving the permission
 * name, type and category, and emits nothing when integrated security is unavailable.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Specifier.Helper.Resources;

namespace Jalnora.Specifier.Helper.ToProlog
{
	internal static class ObjectSpec
	{
		public static void AssertPermissions(KBObject obj)
		{
			if (BLServices.IsIntegratedSecurityAvailable)
			{
				foreach (ObjectPermissionDefinition def in BLServices.IntegratedSecurity.GetObjectDefaultPermissions(obj))
				{
					Global.Prolog.Assert(string.Format(Messages.FactPermisionSecurityName_FormatPredicateName, def.Name, ObjectSpecConstants.GetPermissionType(def), ObjectSpecConstants.GetCategory(def)));
				}
			}
		}
	}
}
