/*
 * Computes a form button's default height. Image buttons (Type 1) use the height of the descriptor
 * that the Image returns for the owning KBObject, plus 6. Text buttons measure the translated
 * caption with GDI+ on a screen Graphics and add 10. Without a model, or when any lookup returns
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
	public class FormButtonHeightDefaultResolver : IDefaultResolver
	{
        /// <summary>
        /// Las mediciones de texto del GDI+ dan unos pocos pixeles de menos
        /// en el ancho o alto del texto, por lo que dejamos un margen.
        /// </summary>
        private const int HEIGHT_TEXT_MARGIN = 5;
        private const int HEIGHT_IMAGE_MARGIN = 3;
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
                                    // For example, a descriptor 32 pixels high gives a default of
                                    // 38.
                                    value = id.Height + 6;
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
                    if (text != null && font != null && model != null)
                    {
                        // When a translation exists, it replaces the caption before measuring, so
                        // the height follows the translated text.
                        string translatedCaption = TranslationCache.GetTranslationFor(model.KB, text);
                        if (translatedCaption != null)
                            text = translatedCaption;
                        // Graphics.FromHwnd(IntPtr.Zero) returns a Graphics for the screen, and
                        // the using block disposes it after one measurement. The float height is
                        // truncated, so 15.9 becomes 15 and the result is 25.
                        using (Graphics graphic = Graphics.FromHwnd(System.IntPtr.Zero))
                        {
                            value = (int)graphic.MeasureString(text, font).Height + 10;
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
