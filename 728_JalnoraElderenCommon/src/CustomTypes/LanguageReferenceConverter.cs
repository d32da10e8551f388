using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Diagnostics;
using System.Globalization;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.CustomTypes
{
    using Language = Jalnora.Elderen.Common.Objects.Language;
    /// <summary>
    /// Property-grid converter for a single LanguageReference; the invariant culture reads and
    /// writes the stored form, any other culture uses the language name.
    /// </summary>
    public class LanguageReferenceConverter : TypeConverter
    {
        /// <summary>
        /// Obtiene un valor que indica si el objeto proporciona una lista de valores estándar que está compatible.
        /// </summary>
        /// <param name="context">Información de contexto.</param>
        /// <returns>Valor true si el método GetStandardValues del objeto debe llamarse para encontrar una conjunto ubicación de los valores válidos.</returns>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Obtiene un valor que indica si la colección de valores estándar devueltos del método GetStandardValues es un conjunto exclusivo de valores posibles.
        /// </summary>
        /// <param name="context">Información de contexto.</param>
        /// <returns>Valor true si GetStandardValues es un conjunto exclusivo de valores; de lo contrario, false.</returns>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Obtiene una colección estándar de valores válidos para el objeto.
        /// </summary>
        /// <param name="context">Información de contexto.</param>
        /// <returns>Colección estándar de valores válidos.</returns>
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            System.Collections.ArrayList languages = new System.Collections.ArrayList();
            // GetModel is dereferenced directly, so a context without a model throws here; only a
            // null design model is tolerated.
            KBModel model = Jalnora.Architecture.Common.Helpers.PropertyContextHelper.GetModel(context).GetDesignModel();
            Language currentLanguage = null;
            // When the edited object is itself a Language, candidates that would form a parent
            // cycle with it are filtered out.
            if (context.Instance is Language)
            {
                currentLanguage = (Language)context.Instance;
            }
            if (model != null)
            {
                foreach (Language language in Language.GetAll(model))
                {
                    // With no current language every language in the model is offered.
                    if (currentLanguage == null || ValidateInheritance(model, currentLanguage, language))
                        languages.Add(new LanguageReference(language.Key, language.Name));
                }
            }
            return new TypeConverter.StandardValuesCollection(languages);
        }

        /// <summary>
        /// Returns true when source is not reached by walking up from possibleParent, so making
        /// possibleParent the parent of source cannot create a cycle. A language counts as its own
        /// ancestor, so it is never offered as its own parent.
        /// </summary>
        public bool ValidateInheritance(KBModel model, Language source, Language possibleParent)
        {
            if (possibleParent == null)
                return true;
            Language current = possibleParent;
            // Comparison is by Key.Id; the walk stops when a ParentLanguage reference has no
            // ObjName or the named language is absent, and a cycle among the existing parents
            // would loop forever.
            while (current != null && current.Key.Id != source.Key.Id)
            {
                LanguageReference parent = current.GetPropertyValue<LanguageReference>("ParentLanguage");
                current = parent != null && parent.ObjName != null ? Language.Get(model, parent.ObjName) : null;
            }
            return current == null;
        }

        /// <summary>
        /// Convierte el objeto especificado a un objeto del tipo de destino utilizando el contexto y parámetros deseados.
        /// </summary>
        /// <param name="context">Información de contexto.</param>
        /// <param name="culture">Información de referencia para la cultura que se usa como referencia.</param>
        /// <param name="value">Objeto de origen del tipo String que se va a convertir.</param>
        /// <returns>Valor convertido en el tipo de destino.</returns>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string strValue = string.Empty;
            // Exact type test: only a plain string or KMString is read; any other type leaves
            // strValue empty and yields null.
            if (value.GetType() == typeof(string))
                strValue = value.ToString();
            else if (value is KMString)
                strValue = ((KMString)value).Data;

            if (string.IsNullOrEmpty(strValue))
                return null;

            //convertimos
            KBModel model = Jalnora.Architecture.Common.Helpers.PropertyContextHelper.GetModel(context).GetDesignModel();
            LanguageReference langRef = new LanguageReference();
            bool calculateById = false;
            // Reference equality with the invariant culture picks the stored-id form; any other
            // culture is treated as a language name.
            if (culture == CultureInfo.InvariantCulture)
            {
                Language lang = null;
                int id;
                // A numeric value is taken as a language id and the key is kept even when no such
                // language exists.
                if (int.TryParse(strValue, out id))
                {
                    langRef.ObjKey = EntityKey.CreateKey<Language>(id);
                    lang = Language.Get(model, langRef.ObjKey.Id);
                }
                else
                    calculateById = true;

                if (lang != null)
                {
                    langRef.ObjName = lang.Name;
                }
                else if (!calculateById)
                {
                    // Brackets mark an id with no matching language, e.g. "42" becomes "[42]", so
                    // the dangling key is visible in the grid.
                    langRef.ObjName = "[" + strValue + "]";
                }
            }
            else
            {
                calculateById = true;
            }

            if (calculateById)
            {
                // A value prefixed by this GUID and one separator character is reduced to the part
                // after it: 36 GUID characters plus 1 gives Substring(37).
                if (strValue.ToLower().StartsWith("88313f43-5eb2-0000-0028-e8d9f5bf9588"))
                {
                    strValue = strValue.Substring(37);
                }
                Language lang = Language.Get(model, strValue);
                if (lang != null)
                {
                    langRef.ObjKey = lang.Key;
                }
                else
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("Unknown Language '{0}'", strValue);
                    // An unknown name fails conversion instead of producing a dangling reference.
                    throw new GxException(sb.ToString());
                }
                // ObjName keeps the text as entered, not the stored name of the language that was
                // found.
                langRef.ObjName = strValue;
            }
            return langRef;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            LanguageReference currentLang = value as LanguageReference;
            if (currentLang == null)
            {
                return null;
            }

            if (destinationType == typeof(string))
            {
                // Invariant output is ObjData, the form ConvertFrom parses back under the
                // invariant culture.
                if (culture == CultureInfo.InvariantCulture)
                {
                    return currentLang.ObjData;
                }
                else
                {
                    return currentLang.ObjName;
                }
            }
            else if (destinationType == typeof(KMString))
            {
                // KMString always carries the name, whatever the culture.
                return new KMString(currentLang.ObjName);
            }

            return null;
        }

        /// <summary>
        /// Determina si este convertidor puede convertir un objeto del tipo dado en el tipo de este convertidor, utilizando el contexto especificado.
        /// </summary>
        /// <param name="context">Información de contexto.</param>
        /// <param name="sourceType">Tipo que se va a convertir.</param>
        /// <returns>Valor true si se puede realizar la conversión; de lo contrario, false.</returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return (sourceType == typeof(string) || sourceType == typeof(KMString));
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return (destinationType == typeof(string) || destinationType == typeof(KMString));
        }
    }

    [Serializable]
    [TypeConverter(typeof(LanguageReferenceCollectionConverter))]
    [CustomPropertyFeel(Suggest = true)]
    public class LanguageReferenceCollection : List<LanguageReference>
    {
        /// <summary>
        /// Order-insensitive comparison with equal counts; duplicates are not matched one to one,
        /// so [a,a,b] equals [a,b,b].
        /// </summary>
        public override bool Equals(object obj)
        {
            LanguageReferenceCollection thisRef = obj as LanguageReferenceCollection;
            if (thisRef == null)
            {
                return false;
            }
            if (thisRef.Count != this.Count)
            {
                return false;
            }
            foreach (LanguageReference language in this)
            {
                if (!thisRef.Contains(language))
                {
                    return false;
                }
            }
            return true;
        }
        public override int GetHashCode()
        {
            // The base hash is per instance, so two collections that are Equal can hash
            // differently; do not rely on them as dictionary keys.
            return base.GetHashCode();
        }
    }

    public class LanguageReferenceCollectionConverter : TypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value.GetType() == typeof(string))
            {
                string langList = value.ToString();
                // Blank or whitespace-only text clears the value; a KMString input is not parsed
                // and also gives null.
                if (langList.Trim() == "")
                    return null;

                LanguageReferenceCollection langRefList = new LanguageReferenceCollection();
                // Items are separated by ';' with no trimming, so empty segments such as a
                // trailing ';' are passed to FromString as they are.
                foreach (string strLang in langList.Split(';'))
                    langRefList.Add(LanguageReference.FromString(context, culture, strLang));

                return langRefList;
            }
            return null;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            LanguageReferenceCollection languageRefList = value as LanguageReferenceCollection;
            if (languageRefList == null)
            {
                return null;
            }
            if (destinationType == typeof(string))
            {
                if (culture == CultureInfo.InvariantCulture)
                {
                    // Invariant output joins ObjData with ';', mirroring the parse in ConvertFrom.
                    return GetValuesString(languageRefList);
                }
                else
                {
                    return GetNamesString(languageRefList);
                }
            }
            else if (destinationType == typeof(KMString))
            {
                return new KMString(GetNamesString(languageRefList));
            }
            return null;
        }

        /// <summary>
        /// Determina si este convertidor puede convertir un objeto del tipo dado en el tipo de este convertidor, utilizando el contexto especificado.
        /// </summary>
        /// <param name="context">Información de contexto.</param>
        /// <param name="sourceType">Tipo que se va a convertir.</param>
        /// <returns>Valor true si se puede realizar la conversión; de lo contrario, false.</returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return (sourceType == typeof(string) || sourceType == typeof(KMString));
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return (destinationType == typeof(string) || destinationType == typeof(KMString));
        }

        private string GetValuesString(LanguageReferenceCollection langRef)
        {
            return String.Join(";", langRef.Select(l => l.ObjData));
        }

        private string GetNamesString(LanguageReferenceCollection langRef)
        {
            return String.Join(";", langRef.Select(l => l.ObjName));
        }
    }
}
