/*
 * Reacts to changes of a query element's description. It revalidates against the default
 * description, tracks whether the value is still the default, and mirrors the text into
 * CompleteDescription.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Parts;


namespace Jalnora.GXplorer.Common.Resolvers.Handlers
{

    //On AfterSetValue Handler
    public class QueryElementDescriptionHandler : IAfterSetValueHandler
    {
        #region IAfterSetValueHandler Members

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            QueryElement qElement = (e.Sender as QueryElement);
		    bool dscSetWasExecuted = properties.GetPropertyValue<bool>("QueryElementDscSetDscWasExecuted"); 
		    
            // Compares string forms, so a set that leaves the text unchanged skips validation;
            // ValidateDescription's result is not used on this path.
            if (e.Value.ToString() != e.OldValue.ToString())
		    {
                string dfltValue = properties.GetPropertyValue<String>("QueryElementDscDefault"); 			    
                qElement.ValidateDescription(dfltValue);
		    }
		    // The SetDscWasExecuted flag marks one set that should not count as leaving the
		    // default. The flag is consumed here, so only the next set is treated that way.
		    if (!dscSetWasExecuted) 
		    {
                properties.SetPropertyValue("QueryElementDscIsValueDefault", false);  
		    }
		    else 
		    {
			    properties.SetPropertyValue("QueryElementDscSetDscWasExecuted", false); 
		    }
            properties.SetPropertyValue("CompleteDescription", e.Value.ToString());
        }

        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            QueryElement qElement = (e.Sender as QueryElement);
		    QueryStructurePart queryStructure = qElement.QueryStructurePart; 

            string dfltValue = properties.GetPropertyValue<String>("QueryElementDscDefault");
		    // The computed description becomes both Description and CompleteDescription, and the
		    // value is marked as default again.
		    string complDscription = qElement.ValidateDescription(dfltValue);

            properties.SetPropertyValue("CompleteDescription", complDscription);
            properties.SetPropertyValue("Description", complDscription);
            properties.SetPropertyValue("QueryElementDscIsValueDefault", true);
        }
        #endregion
    }
}
