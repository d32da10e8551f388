/*
 * Defaults a menu option's caption to its ID property.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class MBOptionCaptionDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        /// <summary>
        /// ID is the only property the caption is derived from.
        /// </summary>
        private string[] m_Dependencies = 
        { 
            "ID" 
        };
    
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            string id = properties.GetPropertyValue<string>("ID");
            // An empty ID is still returned with true; only a null ID gives false.
            if (id != null)
            {
                value = id;
                return true;
            }

            value = null;

            return false;
        }

        public string[] GetDependencies()
        {
            return m_Dependencies;
        }

        #endregion
    }
}
