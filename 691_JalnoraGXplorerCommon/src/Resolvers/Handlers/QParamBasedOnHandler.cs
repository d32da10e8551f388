/*
 * Keeps a query parameter's type properties in step with what the parameter is based on, each time
 * a value is set on the bag. The QueryParameterBasedOn property decides the source. An attribute
 * or a domain supplies the data type, decimals, length and sign. A custom basis or a missing
 * basedOn resets only the custom type, and resetting a value does nothing.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.GXplorer.Common.CustomTypes;


namespace Jalnora.GXplorer.Common.Resolvers.Handlers
{
    //On AfterSetValue Handler
    internal class QParamBasedOnHandler : IAfterSetValueHandler
    {

        /// <summary>
        /// Writes a new custom type whose DataType is 4 and leaves Decimals, Length and Signed as
        /// they were.
        /// </summary>
        private void SetPropertiesToDefaulValues(IPropertyBag properties)
        {
            AttCustomType customType = new AttCustomType();
            customType.DataType = 4;
            properties.SetPropertyValue("QUERYPARAMETERCUSTOMTYPE", customType);
        }

        #region IAfterSetValueHandler Members

        /// <summary>
        /// The change arguments are not inspected, so this runs the same way whichever property was
        /// set.
        /// </summary>
        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            // The as cast yields null when the property holds another type, which sends control to
            // the reset path below.
            QueryParameterBasedOn basedOn = properties.GetPropertyValue("QueryParameterBasedOn") as QueryParameterBasedOn;

            if (basedOn != null)
            {
                AttCustomType customType = new AttCustomType();

                //Se verifica si se cambio el BasedOn, y si cambio se Actualiza el CustomType y las prop de el
                switch (basedOn.BasedOn)
                {
                    case BasedOnType.Attribute:
                        {
                            // Copies the attribute's type, cast to int, and its decimals, length
                            // and sign into the bag.
                            customType.DataType = (int)basedOn.Attribute.Type;
                            properties.SetPropertyValue("QUERYPARAMETERCUSTOMTYPE", customType);
                            properties.SetPropertyValue("Decimals", basedOn.Attribute.Decimals);
                            properties.SetPropertyValue("Length", basedOn.Attribute.Length);
                            properties.SetPropertyValue("Signed", basedOn.Attribute.Signed);
                        }
                        break;
                    case BasedOnType.Domain:
                        {
                            customType.DataType = (int)basedOn.Domain.Type;
                            properties.SetPropertyValue("QUERYPARAMETERCUSTOMTYPE", customType);
                            properties.SetPropertyValue("Decimals", basedOn.Domain.Decimals);
                            properties.SetPropertyValue("Length", basedOn.Domain.Length);
                            properties.SetPropertyValue("Signed", basedOn.Domain.Signed);
                        }
                        break;
                    case BasedOnType.Custom:
                        {
                            SetPropertiesToDefaulValues(properties);
                        }
                        break;
                    // Any other basis leaves every property unchanged.
                    default:
                        break;
                }
            }
            else
            {
                SetPropertiesToDefaulValues(properties);
            }
        }

        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
        }


        #endregion
    }
}
