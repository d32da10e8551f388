/*
 * Holds resolvers that give default values, visibility and validity for query element, query
 * object and query parameter properties. Several of them cast the property bag to PropertyManager
 * and read its Owner as a QueryElement, so they only work on bags owned by a query element. Each
 * one also returns a dependency list, which is null or empty for most of them.
 */
using System;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Convert = System.Convert;

namespace Jalnora.GXplorer.Common.Resolvers
{
    internal class QueryElementFormatTypeResolver : IDefaultResolver
    {
        string[] m_dependencies = new string[0];

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // Elements that count as data in the properties dialog default to "Datum"; all others
            // default to "Axis".
            if (((properties as PropertyManager).Owner as QueryElement).IsDataInPropertiesDialog())
                value = "Datum";
            else
                value = "Axis";

            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    public class QueryElementNoAggregationPropertiesVisibleResolver : IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
            QueryElement queryElement = ((PropertyManager)properties).Owner as QueryElement;
            // Visible only for an element that is none of these: an aggregation, a filter, an
            // order node or an appearance-only node. Any one of them hides the property.
            return !queryElement.IsAggregation && !queryElement.IsFilter && !queryElement.IsOrderNode && !queryElement.IsOnlyAppearanceNode;
        }

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    internal class QueryElementRollingAverageTermsResolver : IValidResolver
    {
        #region IValidResolver Members

        /// <summary>
        /// Accepts only positive whole numbers; with a Central rolling average the number must also
        /// be odd. For example, 3 is valid, and 4 is invalid under Central but valid otherwise. 0,
        /// -2 and "abc" are always invalid.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            QueryElement queryElement = (((PropertyManager)propertyBag).Owner ) as QueryElement;

            bool valid = false;

            int intValue;
            if (int.TryParse(value.ToString(), out intValue) && intValue > 0)
            {
                if (queryElement.Analytics.RollingAverageType == QueryElementAnalytics.RollingAverageTypeEnum.Central && intValue % 2 == 0)
                    valid = false;
                else
                    valid = true;
            }

            return valid;
        }

        public string[] GetDependencies()
        {
            return new string[] { "QueryElementShowValuesAs" };
        }

        #endregion
    }

    public class QueryElementUseDomainDescriptionsVisibleResolver : IVisibleResolver
    {
        public bool IsVisible(IPropertyBag properties)
        {
            // Shown only when the owning element's domain is enumerated.
            return ((((PropertyManager)properties).Owner) as QueryElement).IsEnumeratedDomain;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

    internal class QueryObjectMaxCountValidResolver : IValidResolver
    {
        /// <summary>
        /// Accepts blank input, a variable reference, or a 32-bit integer. A variable is "&amp;"
        /// followed by at least one character whose upper-case form lies between A and Z, so
        /// "&amp;max" and "&amp;Max1" pass while "&amp;" and "&amp;1" fail. Anything else must
        /// convert with Convert.ToInt32, so "100" and "-5" pass, while "1.5", "10a" and numbers
        /// beyond the Int32 range fail.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if (value.ToString().Trim() == "")
                return true;
            if (value.ToString().Trim().Length > 0)
            {
                //si es una variable tiene que empezar con & y la letra tiene que estar entre la A y la Z
                if (value.ToString().Trim().Substring(0, 1) == "&")
                {
                    if (value.ToString().Trim().Length <= 1)
                        return false;
                    if ((value.ToString().Trim().Substring(1, 1).ToUpper().ToCharArray()[0] < 'A') ||
                        (value.ToString().Trim().Substring(1, 1).ToUpper().ToCharArray()[0] > 'Z'))
                        return false;
                    return true;
                }
                else
                {
                    try
                    {
                        Convert.ToInt32(value.ToString().Trim());
                        return true;
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
            }
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

    internal class QueryObjectMaxCountDefaultResolver : IDefaultResolver
    {
        public string[] GetDependencies()
        {
            return null;
        }

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // QueryObjectMaxCountValidResolver accepts this empty default as blank input.
            value = "";
            return true;
        }
    }

    internal class QParmValueDateValidResolver : IValidResolver
    {
        /// <summary>
        /// A DATE value must pass DateTimeHelper.IsValid and must also contain no ':', so any
        /// time-of-day part is rejected.
        /// </summary>
        private bool ValidateDate(string val)
        {
            if (!GXplorer.Common.Helpers.DateTimeHelper.IsValid(val))
                return false;
            // si hay que verificar el tiempo
            if (val.Contains(":"))
                return false;
            return true;
        }

        private bool ValidValueWithType(string value, eDBType type, IPropertyBag properties)
        {
            switch (type)
            {
                case eDBType.DATE:

                    return ValidateDate(value);
                case eDBType.DATETIME:

                    return GXplorer.Common.Helpers.DateTimeHelper.IsValid(value);

                // Data types other than DATE and DATETIME are always rejected.
                default:

                    return false;
            }
        }

        public string[] GetDependencies()
        {
            return new string[] { "QUERYPARAMETERCUSTOMTYPE" };
        }

        /// <summary>
        /// Accepts values that are not a QueryParameterValueDate (including null) and "today"
        /// values, and rejects parameter references. Other values are turned into text with
        /// ConvertToString, which honours OnlyDate. That text is then checked against the data type
        /// of the QUERYPARAMETERCUSTOMTYPE property.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            GXplorer.Common.CustomTypes.QueryParameterValueDate queryParameterValueDate = value as GXplorer.Common.CustomTypes.QueryParameterValueDate;
            if (queryParameterValueDate == null)
                return true;

            if (queryParameterValueDate.IsToday)
                return true;
            if (queryParameterValueDate.IsParameter)
                return false;
            Jalnora.Elderen.Common.CustomTypes.AttCustomType qParam = propertyBag.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.AttCustomType>("QUERYPARAMETERCUSTOMTYPE");
            eDBType type = (eDBType)qParam.DataType;
            string propValue = GXplorer.Common.Helpers.DateTimeHelper.ConvertToString(queryParameterValueDate.DateTime, queryParameterValueDate.OnlyDate);
            return ValidValueWithType(propValue, type, propertyBag);
        }
    }

    internal class StylesCollectionValidResolver : IValidResolver
    {
        public string[] GetDependencies()
        {
            return new string[] {};
        }

        /// <summary>
        /// Accepts every value.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            return true;
        }
    }

    internal class StylesCollectionDefaultResolver : IDefaultResolver
    {
        public string[] GetDependencies()
        {
            return new string[] { };
        }

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // "Datum" elements get a collection of ConditionalStyle entries; any other type,
            // including null, gets ValueStyle entries.
            if (properties.GetPropertyValue<string>("QueryElementType") == "Datum")
            {
                value = GXplorer.Common.CustomTypes.StylesCollection.NewCollection(typeof(UserTypes.ConditionalStyle));
            }
            else
            {
                value = GXplorer.Common.CustomTypes.StylesCollection.NewCollection(typeof(UserTypes.ValueStyle));
            }
            return true;
        }
    }

    internal class StylesCollectionVisibleResolver : IVisibleResolver
    {
        public bool IsVisible(IPropertyBag properties)
        {
            // Visible only when a file named EnableValuesStylesProperty exists in the executing
            // assembly's directory; the file system is checked on every call, not cached here.
            string baseDirectory = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            return System.IO.File.Exists(System.IO.Path.Combine(baseDirectory, "EnableValuesStylesProperty"));
        }

        public string[] GetDependencies()
        {
            return new string[] { };
        }
    }
}
