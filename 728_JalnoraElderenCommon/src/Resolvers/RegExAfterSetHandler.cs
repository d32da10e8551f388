/*
 * After a non-null, non-empty value is set, clears AttValueRange to an empty string; null or empty
 * values change nothing and resets are ignored.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class RegExAfterSetHandler : IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
            if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString ()))
            {
                properties.SetPropertyValue("AttValueRange", "");

            }
  		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
              
		}
	}
}
