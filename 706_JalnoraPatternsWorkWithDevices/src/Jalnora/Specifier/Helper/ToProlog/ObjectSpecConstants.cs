/*
 * Maps a permission definition's type and category enums to the fixed lowercase strings declared
 * below, with one static method for each.
 */
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Specifier.Helper.ToProlog
{
    class ObjectSpecConstants
    {
        public const string PERMISSION_TYPE_EXECUTE = "execute";
        public const string PERMISSION_TYPE_DELETE = "delete";
        public const string PERMISSION_TYPE_INSERT = "insert";
        public const string PERMISSION_TYPE_UPDATE = "update";
        public const string PERMISSION_CATEGORY_DEFAULT = "";
        public const string PERMISSION_CATEGORY_SERVICE = "service";

        /// <summary>
        /// Delete, Insert and Update each map to their own string, and every other type value falls
        /// to the default and yields execute. A null prm throws when the switch reads Type.
        /// </summary>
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
                default:
                    return PERMISSION_TYPE_EXECUTE;
            }
        }

        /// <summary>
        /// Only the Service category is singled out. Every other category returns
        /// PERMISSION_CATEGORY_DEFAULT, so those other categories cannot be told apart from the
        /// returned string.
        /// </summary>
        public static string GetCategory(ObjectPermissionDefinition prm)
        {
            if (prm.Category == ObjectPermissionDefinition.CategoryType.Service)
                return PERMISSION_CATEGORY_SERVICE;
            else
                return PERMISSION_CATEGORY_DEFAULT;
        }
    }
}
