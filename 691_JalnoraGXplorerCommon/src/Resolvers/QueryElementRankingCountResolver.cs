/*
 * Validates a ranking count. Non-string values, null, empty text and text starting with "&" pass,
 * and any other text must convert to a 32-bit integer.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.GXplorer.Common.Resolvers
{
    //Valid Resolver
    internal class QueryElementRankingCountResolver : IValidResolver
    {
        #region IValidResolver Members

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            string sValue = value as string;
            if (sValue == null) return true; // por ahora const null es valido
            if (sValue == "") return true;
            if (sValue.Substring(0,1) == "&") return true;
            try
            {
                // For example "10" passes, while "1.5" or "3000000000" make Convert.ToInt32 throw
                // and are rejected.
                Convert.ToInt32(sValue);
                return true; // la expresion se pudo convertir a entero
            }
            catch (Exception)
            {
                return false;
            }
        }

        public string[] GetDependencies()
        {
            return new string[] { "QueryElementFilterType", "QueryElementIsNodeChildOfFiltersNode" };
        }

        #endregion
    }
}
