/*
 * Reads one attribute from its XML import node, reusing the generic object helpers: name, an
 * optional formula, the serialized properties, categories, the declared type, an optional base
 * domain, and finally the object parts through the knowledge manager service. The order matters
 * because the type is taken from the property bag, so it can only be read after ReadProperties has
 * filled it.
 */
using System;
using System.Xml.XPath;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Packages.KnowledgeManager.Resources;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Udm.Framework;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Packages.KnowledgeManager.Services
{
	internal class Attribute_KMFuncs
	{
		public static void ReadFrom(XPathNavigator nav, KBModel model, Jalnora.Elderen.Common.Objects.Attribute attribute, ImportOptions options, IReferenceResolver resolver, OutputMessages output)
		{
			KBObject_KMFuncs.ReadName(nav, attribute);
			string formula = XPathNavHelper.ReadStr(nav, "Formula");
			// A missing or whitespace-only Formula element leaves the attribute's formula
			// untouched; only non-blank text is parsed.
			if (formula != null && formula.Trim().Length > 0)
			{
				attribute.Formula = Formula.Parse(formula, attribute);
			}
            KBObject_KMFuncs.ReadProperties(nav, attribute, output);
            //For the attributes, we assume that the description is implicit in the properties
            //and that it will be populated at properties deserializing time.
			KBObject_KMFuncs.ReadCategories(nav, model, attribute);
            // The type is copied only when the Type property was explicitly set by the imported
            // properties; a default value leaves attribute.Type as it is.
            PropertyManager.PropertySpecDescriptor typeProperty = attribute.GetPropertyDescriptor("Type");
            if (typeProperty != null && !typeProperty.IsDefaultValue)
            {
                attribute.Type = (eDBType)((PropertiesObject)attribute)["Type"];
            }
            
			string domain = XPathNavHelper.ReadStr(nav, "Domain");
            if(domain != null && domain.Length > 0)
            {
                // The referenced domain must already exist in the model; an unknown name throws
                // instead of being created on the fly.
                Domain refDomains = Domain.Get(model, new QualifiedName(domain));
                if (refDomains == null)
                    throw new Exception(Messages.FormatMEAttBasedOnDomNotDefined(domain));  
                attribute.DomainBasedOn = refDomains;
            }
			// Object parts are read last, after the attribute's own fields and domain are in
			// place.
			KnowledgeManagerService.Service.ReadObjectParts(attribute, nav, null, options, resolver, output, false);
		}
	}
}
