/*
 * Finds the object an attribute's property value is inherited from. It tries a supertype
 * attribute, then an attribute referenced through VarBasedOn, then a domain, then the domain or
 * attribute named by ExoItemBasedOn. GetParent is the entry point and calls GetParentAttribute,
 * which requires the owner to have a name and then tries these candidates in a fixed order.
 * Domains and attributes are loaded through ParentResolverHelper's per-manager cache. Callers
 * reach the resolver through the Instance property because the constructor is private.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Services;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttParentResolver : IParentResolver
	{
        /// <summary>
        /// Single shared resolver; AttCollectionReadonlyResolver also reaches it through this
        /// property.
        /// </summary>
        public static AttParentResolver Instance { get; } = new AttParentResolver();

		private AttParentResolver()
		{
		}

        /// <summary>
        /// Returns true whenever SuperTypeKey is present, even if the cached lookup finds no
        /// attribute and gxSupertype stays null; propNameFor is not used.
        /// </summary>
        internal static bool TryGetSupertype(IPropertyBag properties, string propNameFor, out Attribute gxSupertype)
        {
            gxSupertype = null;
            EntityKey supertypeKey = properties.GetPropertyValue("SuperTypeKey") as EntityKey;
            if (supertypeKey != null)
            {
                gxSupertype = ParentResolverHelper.GetCachedValueObject<Attribute>(properties, supertypeKey, "supertype");
                return true;
            }

            return false;
        }
           
        /// <summary>
        /// Takes the name from the bag itself when it is a KBObject, else from the
        /// PropertyManager's KBObject owner. Otherwise it uses the Name property, falling back to
        /// IntName; the result is null when none of these is set.
        /// </summary>
        private static string GetAttributeName(IPropertyBag properties)
        {
            KBObject owner = properties as KBObject;
            if (owner != null)
                return owner.Name;

            PropertyManager pm = properties as PropertyManager;
            if (pm != null)
            {
                owner = pm.Owner as KBObject;
                if (owner != null)
                    return owner.Name;
                return pm.Bag.GetPropertyValue<string>("Name") ?? pm.Bag.GetPropertyValue<string>("IntName");
            }
            else
            {
                return properties.GetPropertyValue<string>("Name") ?? properties.GetPropertyValue<string>("IntName");
            }
        }

		public object GetParent(IPropertyBag properties, string propNameFor)
		{           
            object parent =  GetParentAttribute(properties, propNameFor);
            PropertyManager pm = properties as PropertyManager;
            // If the resolved parent is the bag's own owner, null is returned so an object is
            // never reported as its own parent.
            if ((pm != null) && (pm.Owner.Equals(parent)))
                return null;
            return parent;
        }

        private static object GetParentAttribute(IPropertyBag properties, string propNameFor)
        {
            // An owner with no name gets no parent at all.
            if (string.IsNullOrEmpty(GetAttributeName(properties)))
                return null;
            // SuperTypeKey and IS_SUBTYPE themselves never inherit.
            if (propNameFor != "SuperTypeKey" && propNameFor != "IS_SUBTYPE")
            {
                // For every other property except these four, a present SuperTypeKey wins. These
                // four, or any property when there is no supertype key, go on to the based-on
                // chain below.
                if (propNameFor != "EditAutocomplete" && propNameFor != "ControlRestrictedBy" && propNameFor != "ControlWhere"
                    && propNameFor != "InputType"
                    && TryGetSupertype(properties, propNameFor, out Attribute gxSupertype))
                {
                    return gxSupertype;
                }
                else if (propNameFor != "VarBasedOn" && propNameFor != "DomainKey" && propNameFor != "idBasedOn")
                {
                    // Order of preference is an attribute behind VarBasedOn, then DomainKey, then
                    // ExoItemBasedOn; a key whose Id is 0 counts as unset.
                    AttributeVariableReference varBasedOn = properties.GetPropertyValue<AttributeVariableReference>("VarBasedOn");
                    if (varBasedOn != null && varBasedOn.IsAttribute)
                        return varBasedOn.TypedObject;

                    EntityKey domainKey = properties.GetPropertyValue("DomainKey") as EntityKey;
                    if (domainKey != null && domainKey.Id != 0)
                        return ParentResolverHelper.GetCachedValueObject<Domain>(properties, domainKey, "domain");

                    BasedOnReference basedOn = properties.GetPropertyValue<BasedOnReference>("ExoItemBasedOn");
                    if (basedOn != null)
                    {
                        if (basedOn.BasedOn == BasedOnType.Domain)
                        {
                            domainKey = basedOn.Key;
                            if (domainKey != null && domainKey.Id != 0)
                                return ParentResolverHelper.GetCachedValueObject<Domain>(properties, domainKey, "domain");
                        }
                        else if (basedOn.BasedOn == BasedOnType.Attribute)
                        {
                            EntityKey attKey = basedOn.Key;
                            if (attKey != null && attKey.Id != 0)
                                return ParentResolverHelper.GetCachedValueObject<Attribute>(properties, attKey, "attribute");
                        }
                    }
                }
            }

            return null;
        }


	}
}
