/*
 * Boolean constants that the compiler inlines into any code that uses them.
 */
namespace EldeRen.Aldanix.MsBuild.Tasks
{
    class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;

        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
