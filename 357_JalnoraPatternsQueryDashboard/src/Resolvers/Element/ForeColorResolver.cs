using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts.SDT;

using System.Drawing;


namespace Jalnora.Patterns.QueryDashboard.Resolvers.Element
{
    /// <summary>
    /// Supplies the default foreground color of a dashboard element, taken from the query element's
    /// format.
    /// </summary>
    class ForeColorResolver : BaseResolver, IDefaultResolver
    {
        ///<summary>
        /// This function return a default property value using an IPropertyBag object as input.
        /// It receive the objects Genexus part or a sdt element
        ///</summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // Preset so the out value is assigned when no item is found or the item is of another
            // type; Color.Empty stands for no color.
            value = Color.Empty;
          
            object iObject = base.GetKBObjectItem(properties);
            if (iObject != null)
            {
                if (iObject is QueryElement)
                    value = (iObject as QueryElement).Format.ForeColor;
                else if (iObject is SDTItem)
                    value = Color.Empty;

            }
            return true;
        }

        /// <summary>
        /// Returns an empty array because this default reads no other property.
        /// </summary>
        public string[] GetDependencies()
        {
            //When properties depend on other properties
            return new string[] { };
        }

    }

}
