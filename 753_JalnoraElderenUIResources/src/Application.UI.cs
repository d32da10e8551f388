/*
 * ResourcesHelper gives static access to localized UI strings, property descriptions and icons.
 * GetString removes spaces from an id and looks it up in the Strings resources, returning the
 * stripped id when nothing is found. ControlResourceId supplies ids that can be passed to
 * GetString. The three GetIcon overloads go through a shared GxResourceManager built over the
 * Images resources on first use.
 */
using System;
using System.Text;
using System.Drawing;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.UI.Resources
{
    public class ResourcesHelper
    {
        public static class ControlResourceId
        {
            public const string AttributeOrVariable = "AttributeOrVariable";
            public const string Button = "Button";
            public const string ContentPlaceHolder = "ContentPlaceHolder";
            public const string DataArea = "DataArea";
            public const string EmbeddedPage = "EmbeddedPage";
            public const string ErrorViewer = "ErrorViewer";
            public const string FreeStyleGrid = "FreeStyleGrid";
            public const string Grid = "Grid";
            public const string Group = "Group";
            public const string HorizontalRule = "HorizontalRule";
            public const string Html = "Html";
            public const string Hyperlink = "HyperLink";
            public const string Image = "Image";
            public const string Layout = "Layout";
            public const string Line = "Line";
            public const string Rectangle = "Rectangle";
            /// <summary>
            /// This is the only value here containing a space; GetString removes it, so the lookup
            /// key becomes "ResponsiveTable", which matches the Strings property name.
            /// </summary>
            public const string ResponsiveTable = "Responsive Table";
            public const string Section = "Section";
            public const string Tab = "Tab";
            public const string Table = "Table";
            public const string TextBlock = "TextBlock";
            public const string WebComponent = "WebComponent";
        }

        /// <summary>
        /// Stays null until the Images getter first runs; after that, every icon call reuses the
        /// same instance.
        /// </summary>
        static Jalnora.Architecture.Common.GxResourceManager m_Images;
        static Jalnora.Architecture.Common.GxResourceManager Images
        {
            get
            {
                if (m_Images == null)
                    m_Images = new Jalnora.Architecture.Common.GxResourceManager(Resources.Images.ResourceManager, Resources.Images.Culture);
                return m_Images;
            }
        }

        public static System.Resources.ResourceManager PropertiesDescriptionsManager { get { return Resources.Properties.ResourceManager; } }

        public static string GetString(string resourceId)
        {
            // Stays null if the lookup throws, which sends the method to the fallback below.
            string description = null;

            //This is done in order to avoid searching for resources with a white space in the name
            resourceId = resourceId.Replace(" ", "");
            try
            {
                description = Strings.ResourceManager.GetString(resourceId, Strings.Culture);
            }
            catch { }

            // A null or empty lookup result returns the stripped id, so a missing "Data Area"
            // shows as "DataArea".
            if (!string.IsNullOrEmpty(description))
                return description;
            else
                return resourceId;
        }

        public static Icon GetIcon(string name)
        {
            return Images.LoadIcon(name);
        }

        public static Icon GetIcon(string name, Size size)
        {
            return Images.LoadIcon(name, size);
        }

        /// <summary>
        /// Resizes an icon the caller already holds instead of loading one by name.
        /// </summary>
        public static Icon GetIcon(Icon rawIcon, Size iconSize)
        {
            return Images.ResizeIcon(rawIcon, iconSize);
        }

    }
}
