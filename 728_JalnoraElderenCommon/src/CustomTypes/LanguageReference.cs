/*
 * References a KB Language by entity key and name, with helpers that load the language from a
 * model to read its right-to-left and codepage properties. Parsing from text goes through
 * LanguageReferenceConverter. Equality and hashing use only the key id, and the key is reported as
 * an explicit entity reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Elderen.Common.CustomTypes
{
    using Language = Jalnora.Elderen.Common.Objects.Language;
    [Serializable]
    [TypeConverter(typeof(LanguageReferenceConverter))]
    public class LanguageReference : IHasEntityReferences
    {
        /// <summary>
        /// Null after the parameterless constructor; ObjData and GetReferences check for that, but
        /// Equals and GetHashCode read ObjKey.Id directly and so need a key.
        /// </summary>
        public EntityKey ObjKey;
        public string ObjName;

        public LanguageReference()
        {
        }
        public LanguageReference(EntityKey key, string name)
        {
            ObjKey = key;
            ObjName = name;
        }

        public string ObjData
        {
            get
            {
                // A missing key is written as "0".
                if (ObjKey != null)
                    return ObjKey.Id.ToString();
                else
                    return "0";
            }
        }
        
        /// <summary>
        /// Gives false when no Language with this key exists in the model.
        /// </summary>
        public bool IsRightToLeft(KBModel model)
        {
            Language lang = KBObject.Get(model, ObjKey) as Language;
            return lang != null &&
                   lang.GetPropertyValue<bool>("IsRightToLeft");
        }

        /// <summary>
        /// Gives 0 when no Language with this key exists in the model.
        /// </summary>
        public int Codepage(KBModel model)
        {
            Language lang = KBObject.Get(model, ObjKey) as Language;
            return lang != null ?
                    lang.GetPropertyValue<Int32>("Codepage") :
                    0;
        }

        public static LanguageReference FromString(string langName)
        {
            return new LanguageReferenceConverter().ConvertFromString(langName) as LanguageReference;
        }

        public static LanguageReference FromString(ITypeDescriptorContext context, CultureInfo culture, string value)
        {
            return new LanguageReferenceConverter().ConvertFromString(context, culture, value) as LanguageReference;
        }

        public override bool Equals(object obj)
        {
            LanguageReference other = obj as LanguageReference;
            if (other == null)
                return false;

            // The name is ignored, so two references with the same id but different names are
            // equal.
            return other.ObjKey.Id == this.ObjKey.Id;
        }

        public override int GetHashCode()
        {
            return this.ObjKey.Id;
        }
        /// <summary>
        /// Yields nothing when no key is set.
        /// </summary>
        public IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
        {
            if (this.ObjKey != null)
                yield return new EntityReferenceTo(ObjKey, 1, ReferenceType.Explicit);
        }
    }
}
