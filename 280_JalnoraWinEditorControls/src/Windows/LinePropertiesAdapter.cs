/*
 * Adapts line controls. It adds one property that maps the stored "ForeColor" onto the control's
 * BackColor, so the line shows as a filled strip in that color. On refresh it pins the line's
 * thickness to "LineWidth" by setting equal minimum and maximum sizes on one axis, and leaves the
 * other axis free.
 */
using System.Collections.Generic;
using System.Drawing;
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
    class LinePropertiesAdapter : PropertiesAdapter
    {
        public LinePropertiesAdapter(Control control, PropertiesObject props)
            : base(control, props)
        {
        }

        public override IEnumerable<VisualProperty> GetControlProperties()
        {
            foreach (VisualProperty vp in base.GetControlProperties())
                yield return vp;

            // The stored foreground color is applied to the control's BackColor, since the line is
            // drawn as a filled area.
            yield return new VisualProperty("ForeColor", "BackColor");
        }

        #region OverridenPropertiesAdapter

        /// <summary>
        /// The base method is not called, so only the sizing below runs on a refresh.
        /// </summary>
        protected override void CustomUpdateControl(PropertiesObject properties, Control control)
        {
            // Both values are unboxed as int; a missing or non-int value throws.
            int lineWidth = (int)properties["LineWidth"];
            int orientation = (int)properties["Orientation"];
            int originalWidth;

            // Orientation 0 fixes the height. For example, LineWidth 3 gives minimum and maximum
            // size (0, 3), and a 0 in a size bound leaves that axis unbounded. The width is saved
            // and restored around the change because changing the size bounds can resize the
            // control.
            if (orientation == 0)
            {
                originalWidth = control.Width;
                control.MaximumSize = control.MinimumSize = new Size(0, lineWidth);
                control.Width = originalWidth;
            }
            else
            {
                // Any other orientation fixes the width to LineWidth and restores the original
                // height in the same way.
                int originalHeight = control.Height;
                control.MaximumSize = control.MinimumSize = new Size(lineWidth, 0);
                control.Height = originalHeight;
            }
        }
        #endregion
    }
}
