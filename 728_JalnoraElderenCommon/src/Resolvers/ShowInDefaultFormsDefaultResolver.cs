/*
 * Decides whether a transaction attribute appears in default forms. The attribute is hidden when
 * another attribute of the same parent names it as its file-name or file-type attribute. This
 * check only runs when the bag is a property manager owned by transaction attribute properties;
 * any other bag reports no default.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Structure;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ShowInDefaultFormsDefaultResolver : IDefaultResolver, IResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)    
        {
            if (properties is Jalnora.Common.Properties.PropertyManager && (properties as Jalnora.Common.Properties.PropertyManager).Owner is TransactionAttributeProperties)
            {
                var attr = ((TransactionAttributeProperties)(properties as Jalnora.Common.Properties.PropertyManager).Owner).Attribute;

                // Reached with true also when the attribute or its parent is missing, or when no
                // sibling refers to the attribute.
                if (attr.Attribute != null && attr.Parent != null)
                {
                    foreach (var att in attr.Parent.Attributes)
                    {
                        if (UsesAttributeAs(att.Attribute, "AttFileNameAtt", attr.Attribute) ||
                            UsesAttributeAs(att.Attribute, "AttFileTypeAtt", attr.Attribute))
                        {
                            value = false;
                            return true;
                        }
                    }
                }

                value = true;
                return true;
            }

            value = null;
            return false;
        }

        /// <summary>
        /// True only when att holds the given property as an attribute reference whose name equals
        /// refAtt's name; a null att counts as no use.
        /// </summary>
        static bool UsesAttributeAs(Jalnora.Elderen.Common.Objects.Attribute att, string prop, Jalnora.Elderen.Common.Objects.Attribute refAtt)
        {
            if (att == null)
                return false;

            var file = att.GetPropertyValue<AttributeVariableReference>(prop);

            return file != null && file.IsAttribute && file.Name == refAtt.Name;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
