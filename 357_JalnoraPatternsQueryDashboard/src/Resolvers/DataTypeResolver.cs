/*
 * Computes the default data type of a dashboard element from a knowledge-base attribute. The
 * attribute is found either through the element's dynamic item-values reference or by the
 * element's Name. When no attribute is found, a fixed numeric type is used instead.
 */
using System;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Common.Controls;
using Jalnora.Common.Resources;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.QueryDashboard.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
    internal class DataTypeResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            PatternInstanceElementAttributes attributes = ((PropertyManager)properties).Owner as PatternInstanceElementAttributes;
            // The owning instance's model is where the Name lookup below searches.
            KBModel model = attributes.Element.Instance.Model;
													   
            Attribute genexusAttribute= null;
            string attributeName;
            // When the control is dynamic, the item-values reference is tried before Name.
            bool controlDynamic = properties.GetPropertyValue<bool>("ControlDynamic");
            if(controlDynamic)
            {
                AttributeVariableReference attvarref = properties.GetPropertyValue<AttributeVariableReference>("ControlItemValues");
                if (attvarref != null)
                {
                    // The referenced typed object is used only if it is an Attribute; otherwise
                    // the variable stays null and the Name lookup runs.
                    genexusAttribute = attvarref.TypedObject as Attribute;                    
                }
            }     
            // Example: with ControlDynamic false and Name "Amount", the attribute "Amount" is
            // looked up in the model; if it does not exist, the result is "Numeric (without
            // decimals)".
            if (genexusAttribute == null)
            {
                attributeName = properties.GetPropertyValue<string>("Name");
                genexusAttribute = Attribute.Get(model, attributeName);
            }
            if (genexusAttribute !=null )
            {  
                // Converts the attribute's data type into the string form DataTypeEditor uses.
                value = DataTypeEditor.GeneXusTypeToDataType(GenericHelper.GetAttributeDataType(genexusAttribute));
            }
            else
            {
                value = "Numeric (without decimals)";
            }
            // Always reports a default, whichever branch supplied it.
            return true;
        }
        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            // Name is the only dependency declared, even though ControlDynamic and
            // ControlItemValues are also read.
            return new string[] { "Name" };
        }

        #endregion

    }

}
