/*
 * After a non-null, non-empty value is set, clears AttRegEx to an empty string;
 * RegExAfterSetHandler clears AttValueRange the same way. Null or empty values and resets change
 * nothing.
 */
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Common.Resolvers
{
    public class ValueRangeAfterSetHandler : IAfterSetValueHandler
    {
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
            if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
            {
                properties.SetPropertyValue("AttRegEx", "");

            }
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
              
		}     
    }
}
