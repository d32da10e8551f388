/*
 * Lists the members of a KB category defined by a query and a properties filter. When the query is
 * empty and the filter is a single name=value pair on a redundant property, IsOptimizablePropQuery
 * lets both GetDynamicMembers and ContainsMember read stored property values directly. Otherwise
 * members come from a SearchService full-text search, and each result URI is mapped back to a
 * KBObject. On the direct path, wiki pages are skipped for the IsMain property.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Packages.FullTextSearch.Services;
using Jalnora.Udm.Framework;
using System.Globalization;
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Packages.FullTextSearch
{
	public class DynamicMemberProvider : IDynamicMemberProvider
	{
		#region IDynamicMemberProvider Members

        /// <summary>
        /// Runs lazily as an iterator, so the lookup or search executes only when a caller
        /// enumerates the result.
        /// </summary>
        public IEnumerable<KBObject> GetDynamicMembers(KBCategory category)
		{
            string propName, value;
            if (IsOptimizablePropQuery(category, out propName, out value))
            {
                IEnumerable<KBObject> kbObjs = category.Model.Objects.GetByPropertyValue(propName, value);
                foreach(KBObject kbo in kbObjs) {
                    if (kbo is WikiPageKBObject && propName == "IsMain") {
                        continue;
                    }
                    yield return kbo;
                }
            }
            else
            {
                string query = category.Query;
                string properties = category.PropertiesFilter;
                // A category with neither a query nor a filter has no members.
                if (query.Length > 0 || properties.Length > 0)
                {
                    IList<IResultItem> results = SearchService.Instance.Search(category);
                    // The category's own URI, lowercased type then id, such as "foo,12", so the
                    // category is not listed as its own member.
                    string categUri = string.Format(CultureInfo.InvariantCulture, "{0},{1}", category.Type.ToString().ToLower(CultureInfo.InvariantCulture), category.Id.ToString(CultureInfo.InvariantCulture));
                    foreach (IResultItem result in results)
                    {
                        if (result.ObjUri != categUri)
                        {
                            // Result URIs hold a GUID and a numeric id, with one leading field in
                            // the three-part form: "x,<guid>,7" gives offset 1, so res[1] and
                            // res[2] are read. Results whose id is not an integer, or whose object
                            // does not resolve, are skipped.
                            string[] res = result.ObjUri.Split(',');
                            int offset = (res.Length == 2) ? 0 : 1;
                            int id;
                            if (Int32.TryParse(res[1 + offset], out id))
                            {
                                KBObject kbo = KBObject.Get(category.Model, new EntityKey(new Guid(res[0 + offset]), id));
                                if (kbo != null)
                                {
                                    if (propName != "IsMain" || !(kbo is WikiPageKBObject))
                                        yield return kbo;
                                }
                            }
                        }
                    }
                }
            }
		}

        bool IDynamicMemberProvider.ContainsMember(KBCategory category, KBObject kbObject)
        {
            string propName, value;
            if (IsOptimizablePropQuery(category, out propName, out value))
            {
                // A stored value is compared as text, invariant and case-insensitive; a null
                // stored value falls through to the full member enumeration, which compares object
                // references.
                object propValue = kbObject.GetStoredPropertyValue(propName);
                if (propValue != null)
                {
                    return StringComparer.InvariantCultureIgnoreCase.Equals(propValue.ToString(), value);
                }
            }
            foreach (KBObject kbo in ((IDynamicMemberProvider)this).GetDynamicMembers(category))
            {
                if (kbo == kbObject)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Accepts only an empty query plus a filter that splits on '=' into exactly two parts,
        /// e.g. "Name=abc" but not "a=b=c", whose searchable name maps to a redundant property.
        /// Both out values are empty strings whenever it returns false.
        /// </summary>
        internal static bool IsOptimizablePropQuery(KBCategory category, out string propName, out string value)
        {
            string cProps = category.PropertiesFilter;
            propName = string.Empty;
            value = string.Empty;
            if (!string.IsNullOrEmpty(category.Query) || string.IsNullOrEmpty(cProps))
                return false;
            string[] items = cProps.Split('=');
            if (items.Length != 2)
                return false;
            string pName = SearchableProperties.Instance.GetPropertyNameFromSearchableName(items[0]);
            if (string.IsNullOrEmpty(pName))
                return false;
            if (!IsOptimizableProperty(pName))
                return false;
            propName = pName;
            value = items[1];
            return true;
        }

        private static bool IsOptimizableProperty(string propName)
        {
            return PropDefinition.IsRedundant(propName);
        }

		#endregion
	}
}
