/*
 * Lets the generic select-objects dialog pick images by running the image selection service
 * against the current model. It returns a list holding the one chosen Image, or an empty list when
 * the user cancels or the chosen reference does not resolve to an image, never null.
 */
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Packages.Elderen.UI.Services
{
	class SelectImageDialogWrapper : ICustomSelectObjectDialog
	{
		#region ICustomSelectObjectDialog Members

		public IList<KBObject> SelectObjects (SelectObjectOptions options)
		{
			LocalizableImageReference imageReference;
			if (IxroRenServices.SelectImage.SelectImage (UIServices.KB.CurrentModel, out imageReference))
			{
				// The reference is resolved against the same current model the dialog ran on.
				Image image = (Image)imageReference.GetKBObject (UIServices.KB.CurrentModel);
				if (image != null)
				{
					List<KBObject> images = new List<KBObject> ();
					images.Add (image);
					return images;
				}
			}
			return new List<KBObject> ();
		}

		#endregion
	}
}
