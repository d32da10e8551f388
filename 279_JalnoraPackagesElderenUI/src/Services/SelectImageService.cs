/*
 * Lets the user pick one image object through the select-object dialog in card layout, returning
 * it as a localizable image reference.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Packages.Elderen.UI.Services
{
    public class SelectImageService : AbstractService, ISelectImageService
    {
        #region ISelectImageService Members

        public override System.Guid Id
        {
            get { return IxroRenServicesGuid.SSelectImageService; }
        }

        public bool SelectImage(KBObject obj, out LocalizableImageReference image)
        {
            return SelectImage(obj.Model, obj, out image);
        }

        public bool SelectImage(KBModel model, out LocalizableImageReference image)
        {
            return SelectImage(model, null, out image);
        }

        /// <summary>
        /// The KBObject overload passes obj.Model and the model overload passes no object;
        /// SelectFrom starts the dialog from obj when given. Returns true with a reference to the
        /// chosen Image, or false with null when nothing or a non-Image comes back. A null model
        /// throws ArgumentNullException.
        /// </summary>
        internal bool SelectImage(KBModel model, KBObject obj, out LocalizableImageReference image)
        {
            if (model == null) throw new ArgumentNullException("model");
            SelectObjectOptions opts = new SelectObjectOptions();
            opts.MultipleSelection = false;
            opts.SetCardsLayout = true;
            opts.SelectFrom = obj;
            opts.ObjectTypes.Add(KBObjectDescriptor.Get(ObjClass.Image));
            Image img = UIServices.SelectObjectDialog.SelectObject(opts) as Image;
            if (img != null)
            {
                image = new LocalizableImageReference(new KBObjectReference(img));
                return true;
            }
            image = null;
            return false;
        }
        #endregion
    }
}
