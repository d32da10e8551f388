/*
 * Extends the base property adapter for image controls by adding one visual property that maps the
 * "Image" property onto the control's "ImageWrapper" member. That property is bound to the KB
 * object resolved from the property bag, so image references are looked up in that object's model.
 * On every control refresh, after the base update, it also switches the control between two looks.
 * With no image reference, the control shows a single border and its own name as text. With a
 * reference, the border and text are hidden.
 */
using System;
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
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.WinEditor.Controls.Windows
{
    class ImagePropertiesAdapter : PropertiesAdapter
    {
        public ImagePropertiesAdapter(Control control, PropertiesObject props)
            : base(control, props)
        {
        }

        public override IEnumerable<VisualProperty> GetControlProperties()
        {
            // Base properties are yielded first, so the image property always comes after them.
            foreach (VisualProperty vp in base.GetControlProperties())
                yield return vp;

            // The owner is resolved on each enumeration, so every call builds a fresh
            // ImageVisualProperty bound to the object that is current at that time.
            KBObject parentObject = ResolverHelper.GetObject(m_Properties);
            yield return new ImageVisualProperty("Image", "ImageWrapper", parentObject);
        }

        #region OverridenPropertiesAdapter

        protected override void CustomUpdateControl(PropertiesObject properties, Control control)
        {
            // The base update runs first, so the border and text settings below override anything
            // it applied to the same members.
            base.CustomUpdateControl(properties, control);
            try
            {
                // Controls of any other type get only the base update.
                ImageControl imageControl = control as ImageControl;
                if (imageControl != null)
                {
                    // A missing reference gives the placeholder look: a fixed single border plus
                    // the control name shown as text.
                    if (KBObjectReference.IsNone(imageControl.ImageReference))
                    {
                        imageControl.BorderStyle = BorderStyle.FixedSingle;
                        imageControl.Text.Visible = true;
                        imageControl.Text.Text = imageControl.Name;
                    }
                    else
                    {
                        imageControl.BorderStyle = BorderStyle.None;
                        imageControl.Text.Visible = false;
                    }
                }
            }
            catch (Exception error)
            {
                // Any exception from the look switch is logged and swallowed, so a failed refresh
                // does not propagate to the caller.
                ExceptionManager.LogException(error);
            }
        }

        #endregion
    }
}
