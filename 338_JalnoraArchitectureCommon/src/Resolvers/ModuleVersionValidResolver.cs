/*
 * This validity resolver accepts every value for its property, null included, and returns null for
 * dependencies.
 */
using System;
using Jalnora.Common.Properties;
using System.Text.RegularExpressions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Architecture.Common.Resolvers
{
    public class ModuleVersionValidResolver : IValidResolver
    {
        #region IValidResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion

        /// <summary>
        /// Matches exactly four dot-separated groups of one to five digits, such as 1.0.25.31000;
        /// the anchors reject partial matches like 1.0.25.31000x.
        /// </summary>
        static Regex REGEX_VERSION = new Regex("^(([0-9]{1,5}\\.){3}[0-9]{1,5})$");
        /// <summary>
        /// Matches exactly five digits, such as 12345; 1234 and 123456 both fail.
        /// </summary>
        static Regex REGEX_INTERNALVERSION = new Regex("^[0-9]{5}$");
       

        public bool IsValid(IPropertyBag propertyBag, Object value)
        {
            return true;
        }
    }
}
