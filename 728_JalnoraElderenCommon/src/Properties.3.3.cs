/*
 * Typed accessors for documentation-part settings that link a part to a page on an external wiki.
 * The settings are stored in an IPropertyBag under the keys declared below. Each setting has a
 * label property, and the synchronization flag, version, page ID, page name and wiki have Get/Set
 * pairs. None of these setters check values: ints, bools and strings are written as given.
 */
namespace Jalnora.Elderen.Common
{
    using System;
    using Jalnora.Common;
    using Jalnora.Common.Helpers;
    using Jalnora.Common.Properties;

    public static partial class Properties
    {
        public static class DOCPART
        {
            public const string ConfigureExternalPage = "ConfigureExternalPage";
            /// <summary>
            /// The synchronization flag is stored under the key DocPartRedundant, which differs
            /// from the member name.
            /// </summary>
            public const string SynchronizeWithExternalWiki = "DocPartRedundant";
            /// <summary>
            /// Version and page ID are ints, while page name and wiki are strings, and each getter
            /// uses the matching type argument.
            /// </summary>
            public const string LastVersion = "ExternalLastVersionId";
            public const string PageId = "ExternalPageId";
            public const string PageName = "ExternalPageName";
            public const string Wiki = "ExternalWikiServerName";

            public static string ConfigureExternalPage_DisplayName
            {
                get
                {
                    return "Configure External Page";
                }
            }
            
            public static string SynchronizeWithExternalWiki_DisplayName
            {
                get
                {
                    return "Synchronize with External Wiki";
                }
            }
            
            /// <summary>
            /// Reads a bool under DocPartRedundant; SetSynchronizeWithExternalWiki writes the same
            /// key.
            /// </summary>
            public static bool GetSynchronizeWithExternalWiki(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Properties.DOCPART.SynchronizeWithExternalWiki);
            }

            public static void SetSynchronizeWithExternalWiki(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Properties.DOCPART.SynchronizeWithExternalWiki, value);
            }

            public static string LastVersion_DisplayName
            {
                get
                {
                    return "Last Version";
                }
            }
            
            public static int GetLastVersion(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Properties.DOCPART.LastVersion);
            }

            public static void SetLastVersion(IPropertyBag properties, int value)
            {
                // Any int is stored, including zero and negative numbers, and SetPageId behaves
                // the same way.
                properties.SetPropertyValue(Properties.DOCPART.LastVersion, value);
            }

            public static string PageId_DisplayName
            {
                get
                {
                    return "Page Id";
                }
            }
            
            public static int GetPageId(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Properties.DOCPART.PageId);
            }

            public static void SetPageId(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Properties.DOCPART.PageId, value);
            }

            public static string PageName_DisplayName
            {
                get
                {
                    // The label has no space, unlike the other labels here.
                    return "PageName";
                }
            }
            
            public static string GetPageName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.DOCPART.PageName);
            }

            public static void SetPageName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.DOCPART.PageName, value);
            }

            public static string Wiki_DisplayName
            {
                get
                {
                    return "Wiki";
                }
            }
            
            public static string GetWiki(IPropertyBag properties)
            {
                // Returns the text stored under ExternalWikiServerName; SetWiki writes it without
                // any format check.
                return properties.GetPropertyValue<string>(Properties.DOCPART.Wiki);
            }

            public static void SetWiki(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.DOCPART.Wiki, value);
            }
        }
    }
}
