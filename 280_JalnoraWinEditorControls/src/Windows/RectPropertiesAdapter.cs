/*
 * Adapts rectangle controls. It lists the base properties plus the foreground and background
 * colors, border style and border width. On every control refresh it moves a transparent rectangle
 * behind the other controls in its parent. The stacking helper is static so RectControl can also
 * call it right after insertion.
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
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Translations;

namespace Jalnora.WinEditor.Controls.Windows
{
    class RectPropertiesAdapter : PropertiesAdapter
    {
        public RectPropertiesAdapter(Control control, PropertiesObject props)
            : base(control, props)
        {
        }

        public override IEnumerable<VisualProperty> GetControlProperties()
        {
            foreach (VisualProperty vp in base.GetControlProperties())
                yield return vp;

            yield return new VisualProperty("ForeColor");
            yield return new VisualProperty("BackColor");
            yield return new BorderStyleVisualProperty();
            yield return new VisualProperty("BorderWidth");            
        }

        /// <summary>
        /// Acts only on a transparent control that has a parent. In WinForms, a higher child index
        /// is drawn further back, and the loop scans from the back toward the control. For example,
        /// with children [A, R, B, T1, T2], where T1 and T2 are transparent rectangles, it skips T2
        /// and T1, reaches B and moves R to index 2, giving [A, B, R, T1, T2]. If the scan reaches
        /// the control itself, nothing moves.
        /// </summary>
        public static void MoveToBackIfTransparent(Control control)
        {
            // Keep rect behind all the other controls
            if (control.BackColor.Equals(Color.Transparent) && control.Parent != null)
            {
                Control.ControlCollection ctrls = control.Parent.Controls;
                for (int i = ctrls.Count - 1; i >= 0; i--)
                {
                    if (ctrls[i].Equals(control))
                        break;
                    if (ctrls[i] is RectControl && ctrls[i].BackColor.Equals(Color.Transparent))
                        continue;
                    ctrls.SetChildIndex(control, i);
                    break;
                }
            }
        }

        #region OverridenPropertiesAdapter
        protected override void CustomUpdateControl(PropertiesObject properties, Control control)
        {
            // The base method is not called, so a refresh only adjusts the stacking order.
            MoveToBackIfTransparent(control);
        }
        #endregion
    }
}
