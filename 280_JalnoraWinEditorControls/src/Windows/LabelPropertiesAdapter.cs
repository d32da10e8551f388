/*
 * Lists the properties a label adapter synchronizes, in order: everything the base adapter yields,
 * then the translatable text, font, foreground and background colors, border style and border
 * width. BorderStyleVisualProperty converts the border style between the stored integer and the
 * WinForms BorderStyle enum. The rectangle adapter uses the same class.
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
    class LabelPropertiesAdapter : PropertiesAdapter
    {
        public LabelPropertiesAdapter(Control control, PropertiesObject props)
            : base(control, props)
        {
        }

        public override IEnumerable<VisualProperty> GetControlProperties()
        {
            foreach (VisualProperty vp in base.GetControlProperties())
                yield return vp;

            // The text goes through the translatable property, unlike the plain properties that
            // follow.
            yield return new TranslatableVisualProperty("Text", "Text");
            yield return new VisualProperty("Font");
            yield return new VisualProperty("ForeColor");
            yield return new VisualProperty("BackColor");
            yield return new BorderStyleVisualProperty();
            yield return new VisualProperty("BorderWidth");            
        }
    }

    class BorderStyleVisualProperty : VisualProperty
    {
        public BorderStyleVisualProperty()
            : base("BorderStyle")
        {
        }

        /// <summary>
        /// A boxed int unboxes straight to the enum, so a stored 2 becomes BorderStyle.Fixed3D and
        /// 1 becomes FixedSingle; null or a boxed value of another type throws.
        /// </summary>
        public override object ToVisibleValue(object value, KBModel model)
        {
            return (BorderStyle)value;
        }

        public override object FromVisibleValue(object value)
        {
            // The reverse conversion: a boxed BorderStyle unboxes to its integer, so FixedSingle
            // is stored as 1.
            return (int)value;
        }
    }
}
