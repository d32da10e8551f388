/*
 * Each time the attribute type is set, resets OBJ_DATATYPE so it is worked out again. Resetting
 * the type triggers nothing.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
    public class AttTypeAfterSetHandler : IAfterSetValueHandler
    {
        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            properties.ResetProperty("OBJ_DATATYPE");
        }

        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
        }
    }
}
