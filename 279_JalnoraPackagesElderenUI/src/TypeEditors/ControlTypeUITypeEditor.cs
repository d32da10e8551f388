/*
 * Draws an icon for an integer control-type id in the property grid and offers no edit UI.
 * PaintValue looks the id up only when it is below 0 or above 999, using the user controls manager
 * with the model taken from the context. Ids from 0 to 999, failed lookups and invalid definitions
 * draw the generic Images.Control icon. The icon is centred in the cell at
 * ScreenDPI.DefaultImageSize.
 */
using System.Drawing;
using System.Drawing.Design;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.UI.Resources;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
    public class ControlTypeUITypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.None;
        }

        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            if (e != null && e.Context != null)
            {
                int controlTypeId;
                object value = e.Value;
                // Non-int values and a null context draw nothing here. base.PaintValue runs
                // afterwards in every case.
                if (value is int)
                {
                    controlTypeId = (int)value;
                    KBModel model = PropertyContextHelper.GetModel(e.Context);
                    ControlDefinition cinfo = (controlTypeId < 0 || controlTypeId > 999) ?
                                 CalroRaServices.UserControlsManager.GetControlInfoById(model, controlTypeId) :
                                 null;
                    Icon controlDesignIcon;
                    if (cinfo != null && cinfo.ValidControl)
                    {
                        controlDesignIcon = cinfo.GetIcon();
                    }
                    else
                    {
                        controlDesignIcon = Images.Control;
                    }

                    Size controlDesignIconSize = ScreenDPI.DefaultImageSize;
                    Rectangle iconBounds = e.Bounds;

                    // Example: bounds 20 wide and an icon 16 wide give X += 2 and width 16. A cell
                    // narrower than the icon keeps its own width, so the icon is drawn scaled into
                    // it.
                    if (iconBounds.Width > controlDesignIconSize.Width)
                    {
                        iconBounds.X += (iconBounds.Width - controlDesignIconSize.Width) / 2;
                        iconBounds.Width = controlDesignIconSize.Width;
                    }
                    if (iconBounds.Height > controlDesignIconSize.Height)
                    {
                        iconBounds.Y += (iconBounds.Height - controlDesignIconSize.Height) / 2;
                        iconBounds.Height = controlDesignIconSize.Height;
                    }

                    e.Graphics.DrawIcon(controlDesignIcon, iconBounds);
                }
            }
            base.PaintValue(e);
        }
    }
}
