/*
 * Keeps an auto-resizing element's explicit size cleared. When the auto-resize flag is set to
 * true, or is reset, the GxWidth, GxHeight, width and height properties go back to their defaults
 * on the owner. Setting the flag to false leaves them as they are.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
    public class AttAutoResizeAfterSetValueHandler : IAfterSetValueHandler
    {
        /// <summary>
        /// Works only on a PropertyManager, and any other bag is ignored. Each of the four names
        /// that the bag lacks is skipped.
        /// </summary>
        static private void ResetSizeProperties(IPropertyBag properties)
        {
            PropertyManager pm = properties as PropertyManager;
            if (pm == null)
                return;

            PropertyManager.PropertySpecDescriptor pd = pm.GetPropertyDescriptor("GxWidth");
            if (pd != null) pd.ResetValue(pm.Owner);

            pd = pm.GetPropertyDescriptor("GxHeight");
            if (pd != null) pd.ResetValue(pm.Owner);

            pd = pm.GetPropertyDescriptor("width");
            if (pd != null) pd.ResetValue(pm.Owner);

            pd = pm.GetPropertyDescriptor("height");
            if (pd != null) pd.ResetValue(pm.Owner);
        }

        #region IAfterSetValueHandler Members

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            // The value is unboxed as a bool, so this handler expects a boolean property.
            if ((bool)e.Value)
            {
                //If (Auto-Resize) is true, reset (Width) and (Height) properties.
                ResetSizeProperties(properties);
            }
        }

        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            ResetSizeProperties(properties);
        }

        #endregion
    }
}
