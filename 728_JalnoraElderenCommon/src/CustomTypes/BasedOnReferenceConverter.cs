/*
 * Converts "based on" references between property-grid text, settings text and several stored
 * string forms, and supplies the list of choices. GetStandardValues builds the pick list from the
 * model's domains. It leaves out the domain being edited and any domain whose base chain leads
 * back to it, and it adds attributes when the instance is a variable or an SDT item. ConvertTo
 * shows a reference as display text, invariant key text or one of the storage string types, and it
 * resolves names and Guids through the model taken from the property context. ConvertFrom reads
 * either a guid-prefixed stored form or "category:name" text back into a reference. When no
 * category is given, it tries domains before attributes.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Architecture.Common.Helpers;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Elderen.Common.CustomTypes
{
    [CacheTypeConverterResult]
    public class BasedOnReferenceConverter : TypeConverter
    {
        /// <summary>
        /// These category words are matched case-insensitively in ConvertFrom. The any category is
        /// used when the text has no single category prefix, and it lets both the domain lookup and
        /// the attribute lookup run.
        /// </summary>
        const string CATEGORY_DOMAIN = "domain";
        const string CATEGORY_ATTRIBUTE = "attribute";
        const string CATEGORY_ANY = "";

        public BasedOnReferenceConverter()
        {
        }

        // Indicates whether the list of standard values returned from GetStandardValues is an exhaustive list.
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }
        // Indicates whether this converter supports a standard set of values that can be picked from a list. 
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) ||
                    sourceType == typeof(KMString) ||
                    sourceType == typeof(KMGuidString) ||
                    sourceType == typeof(StringStorage);
        }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(String) ||
                     destinationType == typeof(KMGuidString) ||
                     destinationType == typeof(KMString) ||
                     destinationType == typeof(KMDelimetedGuidString) ||
                     destinationType == typeof(StringStorage) ||
                     destinationType == typeof(SpecString);
        }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The first entry is a reference with a null key, which gives an empty choice ahead of
            // the domains.
            List<BasedOnReference> types = new List<BasedOnReference>() { new BasedOnReference((EntityKey)null) };
            KBModel model = PropertyContextHelper.GetModel(context);
            // size holds the edited domain's Id, or -1 when the instance is not a domain. With -1,
            // every domain is offered.
            int size = -1;
            Domain mydomain = context.Instance as Domain;
            if (mydomain != null)
                size = mydomain.Id;
            // The domain candidates come from the model's data type provider, keyed by the type of
            // the properties object behind the instance.
            Domain[] domains = Jalnora.Elderen.Common.Types.DataTypeProvider.GetProvider(model).GetDomainsTypes(model, PropertiesObject.GetFrom(context.Instance).GetType());
            foreach (Domain dom in domains)
            {
                // When editing domain 5, domain 5 itself is skipped. Domain 8 is also skipped if
                // its base chain 8 → 3 → 5 reaches 5, because basing 5 on 8 would form a loop.
                if (size == -1 || (dom.Id != size && NoCycle(model, dom, size)))
                    types.Add(new BasedOnReference(dom.Key));
            }

            // Attributes are offered only for variables and SDT items. Any other instance gets
            // domains only.
            if (context.Instance is Variable || context.Instance is Parts.SDT.SDTItem)
            {
                foreach (EntityKey key in Attribute.GetKeys(model))
                {
                    types.Add(new BasedOnReference(key));
                }
            }
            return new StandardValuesCollection(types);
        }



        /// <summary>
        /// Returns the type text for name. When a disambiguation type is given, it appends a colon
        /// and that enum value's name after the type text.
        /// </summary>
        public static string GetStringValue(QualifiedName name, BasedOnType? disambiguationType)
        {
            if (!disambiguationType.HasValue)
            {
                return Jalnora.Elderen.Common.Types.DataTypeHelper.GetTypeText(name);
            }
            else
            {
                
                    return string.Format("{0}{1}{2}", Jalnora.Elderen.Common.Types.DataTypeHelper.GetTypeText(name), ':', disambiguationType);

            }
        }

        /// <summary>
        /// Resolves the reference's key against the model and returns that object's Guid, which the
        /// guid-based storage forms need.
        /// </summary>
        private Guid GetGuid(ITypeDescriptorContext context, BasedOnReference basedOnRef)
        {
            KBModel model = PropertyContextHelper.GetModel(context);
            KBObject refrerencedObject = (KBObject)model.Objects.Get(basedOnRef.Key);
            return refrerencedObject.Guid;
        }
 

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            KBModel model = PropertyContextHelper.GetModel(context);
            BasedOnReference basedOnRef = value as BasedOnReference;
            // A missing reference, or one with neither data nor key, converts to "(none)" whatever
            // the destination type.
            if (basedOnRef == null || (basedOnRef.Data == null && basedOnRef.Key == null))
            {
                return "(none)";
            }
            else if (destinationType == typeof(string))
            {
                // Invariant culture gets the raw key text instead of the display name.
                if (culture == CultureInfo.InvariantCulture)
                    return basedOnRef.Key.ToString();

                // The type suffix is added only when the name matches both a domain and an
                // attribute, and the edited instance is itself neither an attribute nor a domain.
                bool includeDisambiguation = !(context.Instance is Attribute) && !(context.Instance is Domain) && Duplicate(model, basedOnRef);
                QualifiedName name = GetName(model, basedOnRef);
    
                return GetStringValue(name, includeDisambiguation ? (BasedOnType?)basedOnRef.BasedOn : null);

            }
            else if (destinationType == typeof(KMGuidString))
            {

                Guid objGuid = GetGuid(context, basedOnRef);
                
                // The guid form combines the BasedOn kind with the referenced object's Guid
                // through the type-text helper, passing an empty name argument.
                return new KMGuidString(Jalnora.Elderen.Common.Types.DataTypeHelper.GetTypeText(basedOnRef.BasedOn.ToString(), "", objGuid.ToString()));
            }
            else if (destinationType == typeof(KMDelimetedGuidString))
            {
                Guid objGuid = GetGuid(context, basedOnRef);

                // The delimited form is the key's type, a hyphen, and then the type text of the
                // entity's Guid.
                return new KMDelimetedGuidString(string.Format("{0}-{1}", basedOnRef.Key.Type, Jalnora.Elderen.Common.Types.DataTypeHelper.GetTypeText("", ((Entity)model.Objects.Get(basedOnRef.Key)).Guid.ToString())));
            }
            else if (destinationType == typeof(KMString))
            {
                // The name-based form combines the BasedOn kind with the resolved qualified name.
                string stringvalue = Jalnora.Elderen.Common.Types.DataTypeHelper.GetTypeText(basedOnRef.BasedOn.ToString(), GetName(model, basedOnRef));

                return new KMString(stringvalue);
            }
            else if (destinationType == typeof(StringStorage))
            {
                // The storage form is just the key text, the same text the invariant culture
                // string gives.
                return new StringStorage(basedOnRef.Key.ToString());
            }
            else if (destinationType == typeof(SpecString))
            {
                // A SpecString is produced only for domain references, as the domain Id with kind
                // "object". Other references fall through to null.
                if (basedOnRef != null && basedOnRef.Key.Type == ObjClass.Domain)
                {
                    return new SpecString(basedOnRef.Key.Id.ToString(), "object");
                }
            }
            return null;
        }


        /// <summary>
        /// True when the reference's object name resolves both to a domain and to an attribute. The
        /// domain lookup uses the name's module, or the root module when there is none. This is the
        /// case where the display text needs a type suffix.
        /// </summary>
        private bool Duplicate(KBModel model, BasedOnReference basedOnRef)
        {
            QualifiedName tempName = GetName(model, basedOnRef);
            return Domain.ResolveNameKey(tempName.GetModule(model) ?? model.RootModule, tempName.ObjectName) != null && Attribute.GetKey(model, tempName.ObjectName) != null;
        }

        /// <summary>
        /// Prefers the name carried on the reference, which ConvertFrom fills in. Only when that is
        /// absent does it ask the model for the key's qualified name.
        /// </summary>
        private QualifiedName GetName(KBModel model, BasedOnReference basedOnRef)
        {
            if (basedOnRef.Name != null)
                return basedOnRef.Name;
            return model.Objects.GetName(basedOnRef.Key).QualifiedName;
        }

        // Internal properties hold object info as Guids
        // GUI controls and settings files hold string representation
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {

            // Null, empty or whitespace input clears the value instead of failing.
            if (String.IsNullOrWhiteSpace(value?.ToString()))
                return null;

            KBModel model = PropertyContextHelper.GetModel(context);

            // Only plain strings, KMString and StringStorage are parsed. Any other value gives
            // null.
            if (value is string || value is KMString || value is StringStorage)
            {
                string valueText = value.ToString();

                

                // A StringStorage with no colon is read as a stored form: an object-class guid
                // prefix followed by an Id or Guid. Text with a colon skips this block and goes to
                // the category parsing below.
                if (value is StringStorage && (valueText).IndexOf(':') < 0)
                {

                    bool isGuid = value is KMGuidString;

                    Guid id;
                    string name;
                    // When the prefix cannot be parsed, conversion ends with null instead of
                    // falling back to name parsing.
                    if (!GuidString.TryParseGuidPrefix(valueText, out id, out name))
                        return null;

                    // A class prefix other than attribute or domain leaves this block, and the
                    // whole text then goes through the name parsing below.
                    if (id == ObjClass.Attribute)
                    {
                        Attribute attribute = null;
                        int attributeId;
                        // The remainder is tried first as an integer Id, and only then as a Guid
                        // when isGuid holds. If neither resolves, the result is null.
                        if (Int32.TryParse(name, out attributeId))
                            attribute = Attribute.Get(model, attributeId);
                        else
                        {
                            Guid attributeGuid;
                            if (isGuid && Guid.TryParse(name, out attributeGuid))
                                attribute = Attribute.Get(model, attributeGuid);
                        }
                        if (attribute == null)
                            return null;
                        return new BasedOnReference(attribute.Key, attribute.QualifiedName);
                    }
                    else if (id == ObjClass.Domain)
                    {
                        Domain domain = null;
                        int domainId;
                        // Uses the same Id-then-Guid lookup as the attribute branch, but against
                        // domains.
                        if (Int32.TryParse(name, out domainId))
                            domain = Domain.Get(model, domainId);
                        else
                        {
                            Guid domainGuid;
                            if (isGuid && Guid.TryParse(name, out domainGuid))
                                domain = Domain.Get(model, domainGuid);
                        }
                        if (domain == null)
                            return null;
                        return new BasedOnReference(domain.Key, domain.QualifiedName);
                    }
                }

                // Exactly two parts give a category and a name, so "Domain:Amount" gives category
                // Domain and name Amount. Any other count keeps only the first part with the any
                // category, so "a:b:c" becomes the any category with name "a".
                string[] splittedText = valueText.Split(':');
                string category;
                if (splittedText.Length == 2)
                {
                    category = splittedText[0];
                    valueText = splittedText[1];
                    
                }
                else
                {
                    category = CATEGORY_ANY;
                    valueText = splittedText[0];
                }

                // KMString can be written as a Domain.Attribute, which cause CATEGORY_ANY to be invalid. So resolve this case.
                if (category.ToLower() != CATEGORY_DOMAIN && category.ToLower() != CATEGORY_ATTRIBUTE)
                {
                    // When the second part is itself a category word, the two parts are swapped,
                    // so "Amount:Domain" becomes category "domain" with name Amount.
                    if (valueText.ToLower() == CATEGORY_DOMAIN || valueText.ToLower() == CATEGORY_ATTRIBUTE)
                    {
                        string temp = category;
                        category = valueText.ToLower();
                        valueText = temp;
                    }

                }
                string moduleName;
                // The helper splits off a module name and overwrites valueText with the bare
                // object name.
                Jalnora.Elderen.Common.Types.DataTypeHelper.GetNameFromText(valueText, out moduleName, out valueText);

                category = category.ToLower();
                // Domains are looked up by qualified name, using the module when one was given.
                // Under the any category, a matching domain wins over an attribute.
                if (category == CATEGORY_DOMAIN || category == CATEGORY_ANY)
                {
                    QualifiedName name = moduleName == null ? new QualifiedName(valueText) : new QualifiedName(moduleName, valueText);
                    EntityKey key = Domain.GetKey(model, name);
                    if (key != null)
                        return new BasedOnReference(key, name);
                }

                if (category == CATEGORY_ATTRIBUTE || category == CATEGORY_ANY)
                {
                    // Attributes are looked up by bare name only, ignoring any module part. The
                    // returned reference carries a name built from the key's type.
                    EntityKey key = Attribute.GetKey(model, valueText);
                    if (key != null)
                        return new BasedOnReference(key, new QualifiedName(key.Type, valueText));
                }
            }
            return null;
        }

        /// <summary>
        /// Follows the base-domain chain from domain through DomainKey and returns false if it
        /// reaches the domain whose Id is me. The walk also stops at a null key or at a domain that
        /// cannot be found.
        /// </summary>
        private bool NoCycle(KBModel model, Domain domain, int me)
        {
            bool found = false;
            EntityKey nextKey = domain.DomainKey;
            while (nextKey != null)
            {
                domain = Domain.Get(model, nextKey.Id);
                if (domain == null)
                    break;
                if (domain.Key.Id == me)
                {
                    found = true;
                    break;
                }
                nextKey = domain.DomainKey;
            }
            return !found;
        }


    }
}
