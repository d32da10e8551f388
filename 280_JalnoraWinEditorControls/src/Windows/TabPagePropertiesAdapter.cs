/*
 * Adapts tab pages by syncing only two properties, the caption and the back color, both applied to
 * the page's parent control rather than the page itself. The base adapter's properties are not
 * included.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common;
using System.Drawing.Imaging;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.WinEditor.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using System.Drawing.Text;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Framework.Objects;
using System.ComponentModel.Design;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.CustomTypes;
using System.Security.Policy;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Translations;

namespace Jalnora.WinEditor.Controls.Windows
{
    class TabPagePropertiesAdapter : PropertiesAdapter
    {
        public TabPagePropertiesAdapter(Control control, PropertiesObject props)
            : base(control, props)
        {
        }

        public override IEnumerable<VisualProperty> GetControlProperties()
        {
            yield return new TabTranslatableVisualProperty();
            yield return new TabBackColorVisualProperty();
        }
    }

    class TabTranslatableVisualProperty : TranslatableVisualProperty
    {
        public TabTranslatableVisualProperty()
            : base("Caption", "Text")
        {
        }

        /// <summary>
        /// Returns the parent unconditionally, so a page that has not been added to a tab control
        /// yields null; unlike RootVisualProperty, there is no fallback to the control itself.
        /// </summary>
        public override Control GetControlToSync(Control control)
        {
            // Specific code for TabControl
            return control.Parent;
        }
    }

    class TabBackColorVisualProperty : VisualProperty
    {
        public TabBackColorVisualProperty()
            : base("BackColor")
        {
        }

        /// <summary>
        /// The same parent redirection as the caption, so the back color is set on the tab control
        /// that holds the page.
        /// </summary>
        public override Control GetControlToSync(Control control)
        {
            // Specific code for TabControl
            return control.Parent;
        }
    }
}
