/*
 * Turns a permission definition's type and category into the lowercase strings used for Prolog
 * output. Each of the two static lookups reads one field of the definition and returns one of the
 * constants declared just above it.
 */
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Specifier.Helper.ToProlog
{
	internal class ObjectSpecConstants
	{
		public const string PERMISSION_TYPE_EXECUTE = "execute";
		public const string PERMISSION_TYPE_DELETE = "delete";
		public const string PERMISSION_TYPE_INSERT = "insert";
		public const string PERMISSION_TYPE_UPDATE = "update";

		public static string GetPermissionType(ObjectPermissionDefinition prm)
		{
			switch (prm.Type)
			{
				case ObjectPermissionDefinition.BasicType.Delete:
					return PERMISSION_TYPE_DELETE;
				case ObjectPermissionDefinition.BasicType.Insert:
					return PERMISSION_TYPE_INSERT;
				case ObjectPermissionDefinition.BasicType.Update:
					return PERMISSION_TYPE_UPDATE;
				// Any BasicType value other than Delete, Insert or Update maps to "execute".
				default:
					return PERMISSION_TYPE_EXECUTE;
			}
		}

		/// <summary>
		/// GetCategory returns the empty string for every category except Service.
		/// </summary>
		public const string PERMISSION_CATEGORY_DEFAULT = "";
		public const string PERMISSION_CATEGORY_SERVICE = "service";

		public static string GetCategory(ObjectPermissionDefinition prm)
		{
			if (prm.Category == ObjectPermissionDefinition.CategoryType.Service)
			{
				return PERMISSION_CATEGORY_SERVICE;
			}
			else
			{
				return PERMISSION_CATEGORY_DEFAULT;
			}
		}
	}

}
