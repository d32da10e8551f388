/*
 * Computes a form button's default width. Image buttons (Type 1) use the width of the descriptor
 * that the Image returns for the owning KBObject, plus 6. Text buttons measure the translated
 * caption with GDI+ on a screen Graphics and add 12. Without a model, or when any lookup returns
 * null, no default is reported.
 */
using System.Drawing;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Translations;

using Image = Jalnora.Elderen.Common.Objects.Image;
namespace Jalnora.Elderen.Common.Resolvers
{
    public class FormButtonWidthDefaultResolver : IDefaultResolver
    {
        #region Const
        /// <summary>
        /// Las mediciones de texto del GDI+ dan unos pocos pixeles de menos
        /// en el ancho o alto del texto, por lo que dejamos un margen.
        /// </summary>
        private const int WIDTH_TEXT_MARGIN = 6;
        private const int WIDTH_IMAGE_MARGIN = 3;
        #endregion

        public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
            KBModel model = ResolverHelper.GetModel(properties);
            if (model != null)
            {
                // Any Type other than 1 is handled as a text button.
                if (properties.GetPropertyValue<int>("Type") == 1) //imagen 
                {
                    KBObject obj = ResolverHelper.GetObject(properties);
                    if (obj != null)
                    {
                        KBObjectReference imageref = properties.GetPropertyValue<KBObjectReference>("Image");
                        if (imageref != null)
                        {
                            
                            // The image is loaded from the model by the reference's EntityKey. An
                            // object that is not an Image gives no default.
                            Image img = KBObject.Get(model, imageref.EntityKey) as Image;
                            if (img != null)
                            {
                                ImageItemDescriptor id = img.GetDescriptorImageFor(obj);
                                if (id != null)
                                {
                                    // For example, a descriptor 48 pixels wide gives a default of
                                    // 54.
                                    value = id.Width + 6;
                                    return true;
                                }
                            }
                        }
                    }
                }
                else // texto
                {
                    string text = properties.GetPropertyValue<string>("Caption");
                    Font font = properties.GetPropertyValue<Font>("Font");
                    if (text != null && font != null)
                    {
                        // When a translation exists, it replaces the caption before measuring, so
                        // the width follows the translated text.
                        string translatedCaption = TranslationCache.GetTranslationFor(model.KB, text);
                        if (translatedCaption != null)
                            text = translatedCaption;
                        // The screen Graphics from FromHwnd(IntPtr.Zero) is disposed after one
                        // measurement. The float width is truncated, so 71.6 becomes 71 and the
                        // result is 83.
                        using (Graphics graphic = Graphics.FromHwnd(System.IntPtr.Zero))
                        {
                            value = (int)graphic.MeasureString(text, font).Width + 12;

                        }
                        return true;
                    }
                }
            }

            value = null;
            return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
