/*
 * Defines an image reference that can mean "no image", plus the converter that turns image
 * references to and from several text forms. When reading, text wrapped in url(...) can create a
 * new image in the model, web form text gets a type GUID prefix when it lacks one, and everything
 * else goes to the base reference converter, with name-only keys as a fallback. When writing, a
 * CSS value is built by picking the image variant for the theme and language of the object taken
 * from the context, then choosing an external source, a temporary file or a path relative to the
 * context object's base path. Other targets give a spec expression or the image name.
 */
using System;
using System.Resources;

using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Security.Permissions;
using System.Runtime.Serialization.Formatters;

using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Diagnostics;

using Jalnora.Udm.Framework;

using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;

using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.KMW;
using Jalnora.Elderen.Common.Resources;
using static Jalnora.Elderen.Common.Properties;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Theme = Jalnora.Elderen.Common.Objects.Theme;

namespace Jalnora.Elderen.Common.CustomTypes
{
    using Language = Jalnora.Elderen.Common.Objects.Language;
    [KBObjectReferenceSettings(typeof(Elderen.Common.Objects.Image))]
    [TypeConverter(typeof(LocalizableImageConverter))]
    public class LocalizableImageReference : KBObjectReference
    {
        /// <summary>
        /// Shared "no image" value; it is built with the flag set and an empty key, so IsNoneRef is
        /// true for it.
        /// </summary>
        public static LocalizableImageReference None = new LocalizableImageReference(true);

        bool m_nullReference;

        /// <summary>
        /// Only used for None; the flag records that the reference was meant to be empty rather
        /// than unset.
        /// </summary>
        private LocalizableImageReference(bool none)
        {
            m_nullReference = none;
            base.EntityKey = EntityKey.Empty;
        }

        public LocalizableImageReference()
        {
        }

        /// <summary>
        /// An empty key passed here also sets the flag, so it behaves like None.
        /// </summary>
        public LocalizableImageReference(EntityKey key)
            : base(key)
        {
            if (key == EntityKey.Empty)
                m_nullReference = true;
        }

        /// <summary>
        /// Refers to an image known only by name, used when the key cannot be resolved.
        /// </summary>
        public LocalizableImageReference(KBObjectNameKey missingObject)
            : base(missingObject)
        {
        }

        public LocalizableImageReference(KBObjectReference kboref)
            : base(kboref.EntityKey)
        {
        }

        internal bool IsNoneRef
        {
            get
            {
                // True for the None instance, for any reference built from an empty key, and for
                // any reference whose key is later found empty.
                return m_nullReference || base.EntityKey == EntityKey.Empty;
            }
        }
    }

    public class LocalizableImageConverter : KBObjectReferenceConverter
    {
        /// <summary>
        /// Derived converters can clear CanCreateImage so url(...) text is resolved as a reference
        /// instead of creating a new image.
        /// </summary>
        private bool m_CanCreateImage = true;

        protected bool CanCreateImage
        {
            get { return m_CanCreateImage; }
            set { m_CanCreateImage = value; }
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return (destinationType == typeof(SpecString) || destinationType == typeof(CssString) || destinationType == typeof(WebFormCompatibleXKMString) || base.CanConvertTo(context, destinationType));
        }
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return (sourceType == typeof(CssString) || sourceType == typeof(WebFormCompatibleXKMString) || sourceType == typeof(JsonString) || base.CanConvertFrom(context, sourceType));
        }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value == null)
                return null;

            KBObjectReference kbImage = null;
            // KMString input is read through its Data, and anything else through ToString.
            string strValue = (value is KMString) ? ((KMString)value).Data : value.ToString();

            //is a new image
            if (value is WebFormCompatibleXKMString)
            {
                // 36 is the length of a GUID in its standard hyphenated text form, which is how
                // the prefix is detected.
                int indexGuid = 36;
                string setGuid = typeof(Elderen.Common.Objects.Image).GUID.ToString();

                // Text that is too short or does not start with a GUID gets the Image type GUID
                // and a hyphen in front; the rewritten value then goes to the base conversion
                // below, while strValue keeps the original text.
                if (strValue.Length <= indexGuid || !Jalnora.Common.Helpers.Strings.GuidString.TryParseGuid(strValue.Substring(0, indexGuid), out _))
                    value = new KMString(setGuid + "-" + strValue);
                else
                    value = new KMString(strValue);
            }
            else if (CanCreateImage && !string.IsNullOrEmpty(strValue) && strValue.Length > 5)
            {
                // The prefix test ignores case, so "URL(" also matches; the length test above
                // ensures there are at least four characters to compare.
                if (string.Compare(strValue.Substring(0, 4), "url(", true) == 0)
                {
                    // Drops the leading "url(" and the last character; for "url(a.png)" (10
                    // characters) this takes Substring(4, 5), giving "a.png".
                    strValue = strValue.Substring(4, strValue.Length - 4 - 1);

                    KBModel model = Jalnora.Architecture.Common.Helpers.PropertyContextHelper.GetModel(context);
                    if (model != null)
                    {
                        // A null key from Create leaves kbImage null, so the text is then tried as
                        // an ordinary reference below.
                        EntityKey imageKey = LocalizableImages.Create(model, strValue);
                        if (imageKey != null)
                            kbImage = new LocalizableImageReference(imageKey);
                    }
                }
            }

            //serach reference
            //first the "normal" way;
            if (kbImage == null)
            {
                kbImage = base.ConvertFrom(context, culture, value) as KBObjectReference;

                // A resolved reference is rewrapped so the result is always a
                // LocalizableImageReference; a result with a null key is returned unchanged at the
                // end.
                if (kbImage != null && kbImage.EntityKey != null)
                    return new LocalizableImageReference(kbImage);
                else if (kbImage == null)
                {
                    // Without the knowledge manager the text is split as a composite key into type
                    // GUID and name, giving a reference by name; if that fails, or the service is
                    // available, None is returned.
                    if (!BLServices.IsKnowledgeManagerAvailable)
                    {
                        KBModel model = Jalnora.Architecture.Common.Helpers.PropertyContextHelper.GetModel(context);
                        Guid gImage; string imageName;
                        if (GetObjectInfoFromCompositeKey(strValue, out gImage, out imageName))
                            return new LocalizableImageReference(new KBObjectNameKey(model, gImage, new QualifiedName(imageName)));
                    }
                    return LocalizableImageReference.None;
                }
            }

            return kbImage;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value is KBObjectReference)
            {
                KBModel model = Jalnora.Architecture.Common.Helpers.PropertyContextHelper.GetModel(context);
                KBObjectReference image = (KBObjectReference)value;
                KBObject kbObj = ContextWebProp.GetKBObject(context);

                if (destinationType == typeof(SpecString))
                {
                    // None gives no spec value; otherwise the result is "i(classId,'guid')" from
                    // the image's class number and object GUID, tagged as "image".
                    if (((LocalizableImageReference)value).IsNoneRef)
                        return null;

                    int classId = CalroRaServices.ModelInformation.ObjClass_from_GUID(image.EntityKey.Type);
                    return new SpecString(string.Format("i({0},'{1}')", classId, ((Entity)image.GetKBObject(model)).Guid), "image");
                }
                else if (destinationType == typeof(CssString))
                {
                    if (((LocalizableImageReference)value).IsNoneRef)
                        return "none";

                    // The CSS case needs the full Image object to choose among its theme and
                    // language variants.
                    Elderen.Common.Objects.Image objImage = (Elderen.Common.Objects.Image)KBObject.Get(model, image.EntityKey);

                    EntityKey theme = null;
                    EntityKey language = null;
                    ImageItemDescriptor descriptorImageFor;

                    // The context object sets the theme or the language directly; the other one
                    // comes from its own property, else from the KB or model default.
                    if (kbObj is Theme)
                    {
                        theme = kbObj.Key;
                        Language theLang = kbObj["LanguageFor"] as Language;
                        if (theLang != null)
                        {
                            language = theLang.Key;
                        }
                        else
                        {
                            LanguageReference reference = kbObj.Model.KB.Properties.GetPropertyValue("TranslateToLanguageId") as LanguageReference;

                            if (reference != null)
                            {
                                language = reference.ObjKey;
                            }
                        }
                    }
                    else if (kbObj is Language)
                    {
                        language = kbObj.Key;
                        Theme currentTheme = kbObj["ThemeFor"] as Theme;
                        if (currentTheme != null)
                        {
                            theme = currentTheme.Key;
                        }
                        else
                        {
                            KBObjectReference reference = kbObj.Model.GetPropertyValue("Theme") as KBObjectReference;

                            if (reference != null)
                            {
                                theme = reference.EntityKey;
                            }
                        }
                    }

                    // Passes null for whichever of theme and language is unknown, and uses the
                    // default descriptor when both are unknown.
                    if (theme != null && language != null)
                        descriptorImageFor = objImage.GetDescriptorImageFor(theme, language);
                    else if (theme != null)
                        descriptorImageFor = objImage.GetDescriptorImageFor(theme, null);
                    else if (language != null)
                        descriptorImageFor = objImage.GetDescriptorImageFor(null, language);
                    else
                        descriptorImageFor = objImage.DefaultImageReferenceDescriptor;

                    // With no matching descriptor, nothing is returned here and the value falls
                    // through to the base conversion at the end.
                    if (descriptorImageFor != null)
                    {
                        if (descriptorImageFor.IsExternal)
                        {
                            return String.Format("url({0})", Elderen.Common.Objects.SingleImage.GetCalculatedSource(model, descriptorImageFor.IsExternal, descriptorImageFor.SourceFile));
                        }
                        else
                        {
                            string fileName;

                            object saveTempImages = kbObj["SaveTempImages"];
                            // In temporary mode the image is written to a file named from KB,
                            // image and descriptor names, and rewritten when its last access time
                            // is older than the image timestamp; a missing file reports the
                            // earliest possible time, so it gets written too.
                            if (saveTempImages != null && ((bool)saveTempImages))
                            {
                                fileName = System.IO.Path.Combine(PathHelper.TemporaryPath, string.Format("{0}.{1}.{2}", objImage.KB.Name, objImage.Name, descriptorImageFor.Name));
                                if (System.IO.File.GetLastAccessTimeUtc(fileName) < objImage.Timestamp)
                                {
                                    objImage.GetItem(descriptorImageFor).Image.SaveToFile(fileName);
                                }
                            }
                            else
                            {
                                object basePath = kbObj["BasePath"];
                                object useDesignerPath = kbObj["UseDesignerPath"];
                                bool isDesignerPath = false;
                                if (useDesignerPath != null && (bool)useDesignerPath)
                                {
                                    isDesignerPath = true;
                                }

                                string path = basePath != null ? basePath.ToString() : "";
                                // The relative path applies only when a base path is set that is
                                // neither the temporary path nor a designer path; otherwise the
                                // base path, possibly empty, is kept as is.
                                if (!String.IsNullOrEmpty(path) && path != PathHelper.TemporaryPath && !isDesignerPath)
                                {
                                    // Images depending on neither theme nor language use "..",
                                    // language-only images use the current folder, theme-only
                                    // images use "../" plus the context object's name, and images
                                    // depending on both keep the base path.
                                    if (!objImage.ThemeDependant && !objImage.LanguageDependant)
                                        path = "..";
                                    else if (!objImage.ThemeDependant && objImage.LanguageDependant)
                                        path = "";
                                    else if (objImage.ThemeDependant && !objImage.LanguageDependant)
                                        path = string.Format("../{0}", kbObj.Name);
                                }

                                fileName = System.IO.Path.Combine(path, objImage.Name + FileHelper.GetExtension(descriptorImageFor.Name));
                            }

                            //format file:// is used to build "absolute" URLs in file system
                            string prefix = "";
                            if (!String.IsNullOrEmpty(fileName))
                            {
                                if (fileName.Length > 2 && fileName[1] == ':')
                                {
                                    prefix = @"file:///";
                                }
                            }
                            fileName = prefix + fileName.Replace("\\", "/");

                            return String.Format("url({0})", Uri.EscapeUriString(fileName));
                        }
                    }
                }
                else if (destinationType == typeof(WebFormCompatibleXKMString))
                {
                    if (value is LocalizableImageReference && ((LocalizableImageReference)value).IsNoneRef)
                        return null;

                    // The web form target carries only the image name, and the None reference
                    // gives null.
                    return new WebFormCompatibleXKMString(image.GetName(model));
                }
            }
            else if (destinationType == typeof(JsonString))
                return null;

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
