/*
 * Rejects a query element description that is empty or only whitespace and accepts anything else.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.GXplorer.Common.Resolvers
{
    //Valid Resolver
    internal class QueryElementDescriptionValidResolver : IValidResolver
    {
        #region IValidResolver Members

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Requires the bag to be a PropertyManager owned by a QueryElement; otherwise this
            // line throws.
            QueryElement qElement = (propertyBag as PropertyManager).Owner as QueryElement;

            // For example "   " trims to an empty string and is invalid. The check runs before the
            // filter test, so it applies to filter elements too.
            if (((value.ToString().Trim() == "")))
            {
                return false;
            }

            if (qElement.IsFilter) //no elements in filter tree must validate nothing
            {
                return true;
            }

            string description = value.ToString();
            return true;
        }

        public string[] GetDependencies()
        {
            return new string[] { "QueryElementFirstTreeLevel", "QueryElementIsNodeChildOfFiltersNode", "QueryElementIsOrderNode" };
        }
        #endregion
    }
}
