/*
 * Finds the default item values for a control or attribute by trying sources in a fixed order: an
 * attribute parent's ControlItemValues, then a control parent's, then the first reference of the
 * AttID or ColAttId item, and finally the attribute that owns the properties. Each step returns as
 * soon as it yields a result, so earlier sources hide later ones. Where no explicit values exist,
 * the result is an AttributeVariableReference pointing to an attribute.
 */
using System;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.BL.Framework;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ItemValuesDefaultResolver : IDefaultResolver
	{
        public bool GetDefaultValue(IPropertyBag properties, out object value)
		{			
			//Search for parent with 'ControlItemValues' available
			Object attParent = AttParentResolver.Instance.GetParent(properties, "ControlItemValues");
			if (attParent != null)
			{
				value = PropertyAccessor.GetValue(attParent, "ControlItemValues");
				// A null value here does not stop the search; the control parent is tried next.
				if (value != null)
                {
					return true;
                }
			}

			//Search for parent with 'ControlItemValues' available
			attParent = ControlParentResolver.Instance.GetParent(properties, "ControlItemValues");
			// Unlike the attribute step, a control parent that is found always ends the search,
			// even when the value stays null.
			if (attParent != null)
			{
				value = PropertyAccessor.GetValue(attParent, "ControlItemValues");
				if (value == null)
				{
					// A control parent that is itself an Attribute with no values yields a
					// reference to that attribute instead.
					if (attParent is Elderen.Common.Objects.Attribute)
					{
						Elderen.Common.Objects.Attribute att = (Elderen.Common.Objects.Attribute)attParent;
						value = new AttributeVariableReference(att);
					}
				}
				return true;
			}

            AttributeVariableReference parentAttVariableReference = properties.GetPropertyValue("AttID") as AttributeVariableReference;
            if (parentAttVariableReference == null)
                parentAttVariableReference = properties.GetPropertyValue("ColAttId") as AttributeVariableReference;

            // Only references that are attributes continue here; variables fall through to the
            // last step.
            if (parentAttVariableReference != null && parentAttVariableReference.IsAttribute)
            {
                Jalnora.Architecture.Common.Objects.KBModel model = ResolverHelper.GetModel(properties);

                // Only the first reference is examined, since both branches below return inside
                // the loop.
                foreach (Jalnora.Udm.Framework.References.EntityReferenceTo reference in parentAttVariableReference.GetReferences(null))
                {
                    Jalnora.Udm.Framework.EntityKey key = (Jalnora.Udm.Framework.EntityKey)reference;
                    Jalnora.Elderen.Common.Objects.Attribute att = Jalnora.Architecture.Common.Objects.KBObject.Get(model, key) as Jalnora.Elderen.Common.Objects.Attribute;
                    if (att != null)
                    {
                        object inputTypeValue = att.GetPropertyValue("InputType");
                        // A Combo attribute (InputType Descriptions) gives its own ControlItemValues;
                        // any other attribute gives a reference to itself.
                        if (inputTypeValue!=null && inputTypeValue is int && (int)inputTypeValue == Properties.ATT.InputType_Values.Descriptions)
                        {
                            // The as cast yields null when the stored value is not an
                            // AttributeVariableReference, and that null is still returned as a
                            // success.
                            value = att.GetPropertyValue("ControlItemValues") as AttributeVariableReference;
                            return true;
                        }
                    }
                    value = new AttributeVariableReference(att);
                    return true;
                }
            }

            //Check if property is 'ControlItemValues' from Attribute
            if (properties is PropertyManager &&
                ((PropertyManager)properties).PropertiesObject is Elderen.Common.Objects.Attribute)
            {
                Elderen.Common.Objects.Attribute att = ((PropertyManager)properties).PropertiesObject as Elderen.Common.Objects.Attribute;
                
                // A subtype points to its supertype, so subtypes share the supertype's values.
                if (att.SuperType != null)
                    att = att.SuperType;

                value = new AttributeVariableReference(att);
                return true;
            }

			// Nothing matched in any step, so there is no default.
			value = null;
			return false;
		}

        /// <summary>
        /// These are the two reference properties read in the third step.
        /// </summary>
        private static readonly string[] m_dependencies = new string[] { "AttID", "ColAttId"};
        public string[] GetDependencies()
		{
            return m_dependencies;
		}
	}
}
