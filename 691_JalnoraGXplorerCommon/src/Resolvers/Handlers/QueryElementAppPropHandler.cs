/*
 * Keeps the QueryElementFormatStyle property in step with six appearance properties of a query
 * element: fore, back and border colours, font, border width and border style. After each handled
 * set or reset, it reads whether each of the six is at its default, along with its current value.
 * It passes both to QueryElementFormat.CreateStringStyle to build the style string it stores.
 */
using Jalnora.Common.Properties;
using System.Drawing;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.GXplorer.Common.Resolvers.Handlers
{
    internal class QueryElementAppPropHandler : IAfterSetValueHandler
    {
        #region IAfterSetValueHandler Members

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            bool fForeColorDefault = ((properties.IsPropertyDefault("QueryElementForeColor")));
            bool fBackColorDefault = ((properties.IsPropertyDefault("QueryElementBackColor")));
            bool fBorderColorDefault = ((properties.IsPropertyDefault("QueryElementBorderColor")));
            bool fFontDefault = ((properties.IsPropertyDefault("QueryElementFont")));
            bool fBorderWidthDefault = ((properties.IsPropertyDefault("QueryElementBorderWidth")));
            bool fBorderStyleDefault = ((properties.IsPropertyDefault("QueryElementBorderStyle")));
            Color ForeColor = (Color)properties.GetPropertyValue("QueryElementForeColor");
            Color BackColor = (Color)properties.GetPropertyValue("QueryElementBackColor");
            Color BorderColor = (Color)properties.GetPropertyValue("QueryElementBorderColor");
            Font FontFormat = (Font)properties.GetPropertyValue("QueryElementFont");
            string strBorderWidth = properties.GetPropertyValue<string>("QueryElementBorderWidth");
            string strBorderStyle = properties.GetPropertyValue<string>("QueryElementBorderStyle");

            // Arguments go in pairs of default flag and value, in the order fore colour, back
            // colour, font, border colour, border width, border style; this differs from the order
            // the flags are read above, so keep each pair aligned when editing.
            string styleValue = QueryElementFormat.CreateStringStyle(fForeColorDefault, ForeColor, fBackColorDefault, BackColor, fFontDefault, FontFormat, fBorderColorDefault, BorderColor, fBorderWidthDefault, strBorderWidth, fBorderStyleDefault, strBorderStyle);
            // Unlike the reset path, a set always stores a built string, even when all six
            // properties are at their defaults.
            properties.SetPropertyValue("QueryElementFormatStyle", styleValue);

        }

        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            bool fForeColorDefault = ((properties.IsPropertyDefault("QueryElementForeColor")));
            bool fBackColorDefault = ((properties.IsPropertyDefault("QueryElementBackColor")));
            bool fBorderColorDefault = ((properties.IsPropertyDefault("QueryElementBorderColor")));
            bool fFontDefault = ((properties.IsPropertyDefault("QueryElementFont")));
            bool fBorderWidthDefault = ((properties.IsPropertyDefault("QueryElementBorderWidth")));
            bool fBorderStyleDefault = ((properties.IsPropertyDefault("QueryElementBorderStyle")));
            // When every appearance property is back at its default, the style property itself is
            // reset instead of being filled with a built string; for example, resetting the last
            // customised colour clears the style.
            if ((fForeColorDefault) && (fBackColorDefault) && (fBorderColorDefault) && (fFontDefault) && (fBorderWidthDefault) && (fBorderStyleDefault))
            {
                properties.ResetProperty("QueryElementFormatStyle");
                return;
            }
            // At least one property is customised at this point, so the same build as in
            // OnAfterSetValueHandler runs.
            Color ForeColor = (Color)properties.GetPropertyValue("QueryElementForeColor");
            Color BackColor = (Color)properties.GetPropertyValue("QueryElementBackColor");
            Color BorderColor = (Color)properties.GetPropertyValue("QueryElementBorderColor");
            Font FontFormat = (Font)properties.GetPropertyValue("QueryElementFont");
            string strBorderWidth = properties.GetPropertyValue<string>("QueryElementBorderWidth");
            string strBorderStyle = properties.GetPropertyValue<string>("QueryElementBorderStyle");

            string styleValue = QueryElementFormat.CreateStringStyle(fForeColorDefault, ForeColor, fBackColorDefault, BackColor, fFontDefault, FontFormat, fBorderColorDefault, BorderColor, fBorderWidthDefault, strBorderWidth, fBorderStyleDefault, strBorderStyle);
            properties.SetPropertyValue("QueryElementFormatStyle", styleValue);
        }
        #endregion
    }
}
