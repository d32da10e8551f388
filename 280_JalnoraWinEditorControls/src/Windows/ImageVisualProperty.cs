/*
 * Turns a stored image reference into a drawable image for the property adapter. ToVisibleValue
 * resolves the referenced Image object in the model of the KB object given at construction. It
 * then asks the translation cache which image item applies for that owner and returns that item's
 * image. NullValue records whether the latest conversion produced an image. Values are only pushed
 * to the control and are never read back.
 */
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
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.WinEditor.Controls.Windows
{
    class ImageVisualProperty : VisualProperty
    {
        /// <summary>
        /// The owner object, used both for the model lookup and as the context passed to the
        /// translation cache.
        /// </summary>
        KBObject m_KBObject;
        /// <summary>
        /// Starts true and is rewritten by every ToVisibleValue call, so it only describes the most
        /// recent conversion.
        /// </summary>
        bool m_NullValue = true;

        public ImageVisualProperty(string internalName, string visualName, KBObject kbObj)
            : base(internalName, visualName)
        {
            m_KBObject = kbObj;
        }

        public override bool CanGetFromControl
        {
            get
            {
                // False keeps the sync one-way: the image is set on the control but never copied
                // back into the properties.
                return false;
            }
        }

        public bool NullValue
        {
            get { return m_NullValue; }            
        }

        public override object ToVisibleValue(object value, KBModel model)
        {
            KBObjectReference reference = value as KBObjectReference;

            // A null reference, a null key or the empty key all skip the lookup and end in the
            // null result below.
            if (reference != null && reference.EntityKey != null && reference.EntityKey != EntityKey.Empty)
            {
                // The lookup uses m_KBObject.Model, not the model argument; the cast throws if the
                // key names an object that is not an Image.
                Elderen.Common.Objects.Image image = (Elderen.Common.Objects.Image)KBObject.Get(m_KBObject.Model, reference.EntityKey);

                if (image != null)
                {
                    // The translation cache picks which of the image's items applies for this
                    // owner; a missing image or item also falls through to null.
                    ImageItem imageItem = image.GetItem(TranslationCache.GetImageFor(image, m_KBObject));

                    if (imageItem != null)
                    {
                        m_NullValue = false;
                        return imageItem.Image.GetImage();
                    }
                }
            }

            m_NullValue = true;

            return null;
        }
    }
}
