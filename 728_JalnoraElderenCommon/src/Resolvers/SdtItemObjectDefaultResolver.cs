/*
 * Resolves the default object for an SDT item. It takes the KB object behind the property bag and
 * the text of its FieldSpecifier property, then resolves that text as a structure-item member
 * through the model's language manager. Depending on what the member turns out to be, GetMember
 * returns an attribute, a structured type's item content or an external object's property item.
 * Missing input or any failure gives null, but GetDefaultValue still reports success.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class SdtItemObjectDefaultResolver : IDefaultResolver, IResolver
	{
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = this.GetStructureItemParent(properties);
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }

        /// <summary>
        /// Catches every exception, so a specifier that cannot be resolved ends as null instead of
        /// failing the caller.
        /// </summary>
        private object GetStructureItemParent(IPropertyBag properties)
        {
            try
            {
                KBObject kbo = KBObjectHelper.GetFromObject(properties);
                if (kbo != null)
                {
                    SDTItemType sdtItemType = properties.GetPropertyValue<SDTItemType>("FieldSpecifier");
                    if ((sdtItemType != null) && (!String.IsNullOrEmpty(sdtItemType.Data)))
                    {
                        return GetMember(new ParserInfo(kbo, ParserType.StructureItem), sdtItemType.Data);
                    }
                }
            }
            catch { }
            return null;
        }

        /// <summary>
        /// The checks run in order and the first match wins. A member with an attribute id above
        /// zero therefore returns the attribute even if its type is structured. If there is no
        /// language manager, or no check matches, the result is null.
        /// </summary>
        static public object GetMember(ParserInfo info, string fieldSpecifier)
        {
            ILanguageManager languageManager = DataTypeProvider.GetProvider(info.Model).LanguageManager;
            if (languageManager != null)
            {
                IMemberInfo memberInfo = languageManager.ResolveMember(info, fieldSpecifier);
                if (memberInfo is IBCMemberInfo && ((IBCMemberInfo)memberInfo).AttributeId > 0)
                    return Objects.Attribute.Get(info.Model, ((IBCMemberInfo)memberInfo).AttributeId);

                if (memberInfo?.Type is Types.StructuredTypeInfo)
                    return ((StructuredTypeInfo)memberInfo.Type).Item.Content;

                if (memberInfo is ExternalObjectPropertyInfo)
                    return ((ExternalObjectPropertyInfo)memberInfo).Item;
            }
            return null;
        }
    }
}
