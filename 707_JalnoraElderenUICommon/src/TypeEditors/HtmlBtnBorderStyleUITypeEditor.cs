/*
 * Property-grid editor that opens the button style dialog and, on OK, saves the three generated
 * button images in the model and links them to the edited object's properties. Cancel returns the
 * original value untouched.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Common;
using Jalnora.Elderen.Common.CustomTypes;
using System.Drawing;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.UI.Common.TypeEditors
{
	public class HtmlBtnBorderStyleUITypeEditor : UITypeEditor
	{
		/// <summary>
		/// Shows the dialog owned by the main window; images are added only on OK, before the
		/// dialog's Value is returned.
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			using (HtmlBtnBorderStyleEditor dlg = new HtmlBtnBorderStyleEditor())
			{
				if (dlg.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK)
				{
					AddImages(context, dlg.ButtonImages);
					return dlg.Value;
				}
			}
			return value;
		}

		private void AddImages(ITypeDescriptorContext context, ButtonImages images)
		{
			KBModel model = PropertyContextHelper.GetModel(context);
			// Without a model from the context, nothing is created or linked.
			if (model == null)
			{
				return;
			}

			//Calculate images name
			int i = 1;
			string name = string.Format("Button{0}_left", i);
			string name1 = string.Format("Button{0}_bg", i);
			string name2 = string.Format("Button{0}_right", i);
			// Finds the lowest index at which all three names are free: with Button1_bg present
			// and no Button2 images, the loop ends with the Button2 names.
			while (Jalnora.Elderen.Common.Objects.Image.Get(model, name) != null ||
				Jalnora.Elderen.Common.Objects.Image.Get(model, name1) != null ||
				Jalnora.Elderen.Common.Objects.Image.Get(model, name2) != null)
			{
				name = string.Format("Button{0}_left", i);
				name1 = string.Format("Button{0}_bg", i);
				name2 = string.Format("Button{0}_right", i);
				i++;
			}

			// Each bitmap becomes a saved image whose file name is its object name plus .gif.
			Jalnora.Elderen.Common.Objects.Image leftImage = Jalnora.Elderen.Common.Objects.Image.CreateFromBitmap(model, images.LeftImage, name + ".gif");
			leftImage.Name = name;
			UIServices.Objects.Save(leftImage);

			Jalnora.Elderen.Common.Objects.Image bgImage = Jalnora.Elderen.Common.Objects.Image.CreateFromBitmap(model, images.BackGroundImage, name1 + ".gif");
			bgImage.Name = name1;
			UIServices.Objects.Save(bgImage);

			Jalnora.Elderen.Common.Objects.Image rightImage = Jalnora.Elderen.Common.Objects.Image.CreateFromBitmap(model, images.RightImage, name2 + ".gif");
			rightImage.Name = name2;
			UIServices.Objects.Save(rightImage);

			//Set Properties
			PropertiesObject pObj = context.Instance as PropertiesObject;
			if (pObj != null)
			{
				// Links the left, right and background properties to the new images by key; any
				// other instance type gets the images without the links.
				pObj.SetPropertyValue("buttonLeft_background_image", new LocalizableImageReference(leftImage.Key));
				pObj.SetPropertyValue("buttonRight_background_image", new LocalizableImageReference(rightImage.Key));
				pObj.SetPropertyValue("buttonBackground_background_image", new LocalizableImageReference(bgImage.Key));
			}
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// Modal makes the property grid offer an ellipsis button that calls EditValue.
			return UITypeEditorEditStyle.Modal;
		}
	}
}
