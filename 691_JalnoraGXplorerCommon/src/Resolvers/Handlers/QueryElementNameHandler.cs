/*
 * Tracks whether a query element's name is still its default. A set clears that flag unless a
 * one-shot flag says to skip it, and a reset restores the default name and sets the flag again.
 */
using System;
using Jalnora.Common.Properties;


namespace Jalnora.GXplorer.Common.Resolvers.Handlers
{

    //On AfterSetValue Handler
    public class QueryElementNameHandler : IAfterSetValueHandler
    {
        #region IAfterSetValueHandler Members

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            bool nameSetWasExecuted = properties.GetPropertyValue<bool>("QueryElementNameSetNameWasExecuted"); 

		    if (!nameSetWasExecuted)
            {
                properties.SetPropertyValue("QueryElementNameIsValueDefault", false); 
            }
            else
            {
                // Consumes the one-shot flag so that a later set is counted normally.
                properties.SetPropertyValue("QueryElementNameSetNameWasExecuted", false); 
            }
        }

        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            string dfltValue = properties.GetPropertyValue<String>("QueryElementNameDefault"); 
            properties.SetPropertyValue("Name", dfltValue);
            properties.SetPropertyValue("QueryElementNameIsValueDefault", true); 
        }
        #endregion
    }
}
