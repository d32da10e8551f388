using System.ComponentModel;
using System.Globalization;
using System.Resources;
using Jalnora.Common.Localization;

namespace GeneXus.SecurityScanner.Common
{
    public static class Messages
    {
        private static CachingResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new CachingResourceManager("GeneXus.SecurityScanner.Common.Messages", typeof(Messages).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static string AuthorizationObject
        {
            get
            {
                return ResourceManager.GetString("AuthorizationObject", resourceCulture);
            }
        }

        public static string SecurityAuthorizationProcedureDisplayName
        {
            get
            {
                return ResourceManager.GetString("SecurityAuthorizationProcedureDisplayName", resourceCulture);
            }
        }

        public static string SecurityScanPlanDescription
        {
            get
            {
                return ResourceManager.GetString("SecurityScanPlanDescription", resourceCulture);
            }
        }

        public static string SecurityScanPlanTypeName
        {
            get
            {
                return ResourceManager.GetString("SecurityScanPlanTypeName", resourceCulture);
            }
        }

        public static string SecurityWhiteListDisplayName
        {
            get
            {
                return ResourceManager.GetString("SecurityWhiteListDisplayName", resourceCulture);
            }
        }
    }
}
