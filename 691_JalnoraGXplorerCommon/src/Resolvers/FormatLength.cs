/*
 * Property resolvers for query parameters and numeric formats. LengthResolver forwards validation,
 * dependencies and after-set handling to two helpers it owns. The QParm resolvers derive a
 * parameter's defaults from its QueryParameterBasedOn reference: when it points at an attribute or
 * domain, the custom type, length, decimals and sign come from that source, and when it is missing
 * or None, fixed fallbacks apply. QParmValueValidResolver and QParmValueDefaultResolver then check
 * and seed the parameter's value text according to the data type in QUERYPARAMETERCUSTOMTYPE,
 * which the custom-type resolver supplies by default.
 */
using System;
using Genexus = Jalnora.Elderen;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;

namespace Jalnora.GXplorer.Common.Resolvers
{
    /// <summary>
    /// Exposes one object for three resolver roles by passing each call unchanged to the matching
    /// Elderen length helper.
    /// </summary>
    public class LengthResolver : IResolver, IValidResolver, IAfterSetValueHandler
    {
        /// <summary>
        /// Each LengthResolver creates its own helper instances along with itself, and nothing is
        /// shared between resolvers.
        /// </summary>
        LengthPropertyValidResolver m_lengthPropertyValidResolver = new LengthPropertyValidResolver();

        LengthPropertyAfterSetValueHandler m_lengthPropertyAfterSetValueHandler = new LengthPropertyAfterSetValueHandler();

        public string[] GetDependencies()
        {
            return m_lengthPropertyValidResolver.GetDependencies();
        }

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            return m_lengthPropertyValidResolver.IsValid(propertyBag, value);
        }
        /// <summary>
        /// Reset and set notifications are both forwarded to the same handler instance, in whatever
        /// order the property bag raises them.
        /// </summary>
        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            m_lengthPropertyAfterSetValueHandler.OnAfterResetValueHandler(properties, e);
        }

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            m_lengthPropertyAfterSetValueHandler.OnAfterSetValueHandler(properties, e);
        }
    }

    /// <summary>
    /// Accepts blank text or anything double.TryParse reads with the current culture; for example "
    /// " and "12.5" pass while "abc" fails. The value is turned into text with ToString, so an
    /// object of any type is checked by its string form.
    /// </summary>
    class NumericWithDecimalsValidResolver : IValidResolver
    {
        public string[] GetDependencies()
        {
            return new string[] { };
        }

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Whitespace-only input is trimmed to empty and accepted before any parsing.
            if (value.ToString().Trim() == "")
                return true;

            double d;
            return double.TryParse(value.ToString().Trim(), out d);
        }
    }

    /// <summary>
    /// Defaults a flag to true only when QueryParameterBasedOn holds a reference whose BasedOn is
    /// not None. A missing value, or a value of another type that the as-cast turns into null,
    /// yields false.
    /// </summary>
    class QParmBasedOnHasReferenceResolver : IDefaultResolver
    {
        private string[] m_dependencies = new string[] { "QueryParameterBasedOn" }; //DEPENDENCIES OF THIS PROPERTY

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            CustomTypes.QueryParameterBasedOn basedOn;
            basedOn = properties.GetPropertyValue("QueryParameterBasedOn") as CustomTypes.QueryParameterBasedOn;

            if (basedOn != null && basedOn.BasedOn != Genexus.Common.CustomTypes.BasedOnType.None)
            {
                value = true;
            }
            else
            {
                value = false;
            }
            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Builds a fresh AttCustomType whose DataType mirrors the referenced attribute or domain,
    /// falling back to NUMERIC when there is no reference or BasedOn is None.
    /// </summary>
    class QParmCustomTypeDefaultResolver : IDefaultResolver
    {
        readonly string[] m_Dependencies = new string[] { "QueryParameterBasedOn" };
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            var basedOn = properties.GetPropertyValue<CustomTypes.QueryParameterBasedOn>("QueryParameterBasedOn");
            Genexus.Common.CustomTypes.AttCustomType ct = new Genexus.Common.CustomTypes.AttCustomType();
            if (basedOn == null)
            {
                ct.DataType = (int)Genexus.Common.eDBType.NUMERIC;
                value = ct;
                return true;
            }
            switch (basedOn.BasedOn)
            {
                case Genexus.Common.CustomTypes.BasedOnType.None:
                    ct.DataType = (int)Genexus.Common.eDBType.NUMERIC;
                    break;
                case Genexus.Common.CustomTypes.BasedOnType.Attribute:
                    // The type enums are cast to int because AttCustomType stores DataType as an
                    // int; the readers in this file cast it back to eDBType.
                    ct.DataType = (int)basedOn.Attribute.Type;
                    break;
                case Genexus.Common.CustomTypes.BasedOnType.Domain:
                    ct.DataType = (int)basedOn.Domain.Type;
                    break;
            }

            value = ct;
            return true;
        }

        public string[] GetDependencies()
        {
            return m_Dependencies;
        }
    }

    /// <summary>
    /// Decimals follow the referenced attribute or domain; with no reference, None, or any other
    /// BasedOn value the default is 0.
    /// </summary>
    class QParmDecimalsResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            var basedOn = properties.GetPropertyValue<CustomTypes.QueryParameterBasedOn>("QueryParameterBasedOn");
            if ((basedOn == null) || (basedOn.BasedOn == Genexus.Common.CustomTypes.BasedOnType.None))
            {
                value = 0;
            }
            else if (basedOn.BasedOn == Genexus.Common.CustomTypes.BasedOnType.Attribute)
            {
                value = basedOn.Attribute.Decimals;
            }
            else if (basedOn.BasedOn == Genexus.Common.CustomTypes.BasedOnType.Domain)
            {
                value = basedOn.Domain.Decimals;
            }
            else
            {
                value = 0;
            }
            return true;
        }

        /// <summary>
        /// Declares both the custom type and the reference as dependencies, the same pair the
        /// length and signed resolvers declare.
        /// </summary>
        public String[] GetDependencies()
        {
            return new string[] { "QUERYPARAMETERCUSTOMTYPE", "QueryParameterBasedOn" };
        }
    }

    /// <summary>
    /// Maps the data type in QUERYPARAMETERCUSTOMTYPE to a type identifier string. A missing custom
    /// type leaves the type at NULL, which the switch sends to the DT_NUMERIC fallback.
    /// </summary>
    class QParmDTypeIntDefResolverDefaultResolver : IDefaultResolver
    {
        private string[] m_dependencies = new string[] { "QParmBasedOnHasReference" };

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            string defaultValue = "";
            var dataType = Genexus.Common.eDBType.NULL; 
            
            // The as-cast tolerates a missing or differently typed value instead of throwing.
            Genexus.Common.CustomTypes.AttCustomType QParmCustomType = properties.GetPropertyValue("QUERYPARAMETERCUSTOMTYPE") as Genexus.Common.CustomTypes.AttCustomType;
            if (QParmCustomType != null)
            {
                dataType = (Genexus.Common.eDBType)QParmCustomType.DataType;
            }
            switch (dataType)
            {
                case Genexus.Common.eDBType.NUMERIC:
                    defaultValue = "DT_NUMERIC";
                    break;
                case Genexus.Common.eDBType.CHARACTER:
                    defaultValue = "DT_CHARACTER";
                    break;
                case Genexus.Common.eDBType.VARCHAR:
                    defaultValue = "DT_VARCHAR";
                    break;
                case Genexus.Common.eDBType.LONGVARCHAR:
                    defaultValue = "DT_LONGVARCHAR";
                    break;
                case Genexus.Common.eDBType.DATE:
                    defaultValue = "DT_DATE";
                    break;
                case Genexus.Common.eDBType.BOOLEAN:
                    defaultValue = "id_DT_BOOLEAN";
                    break;
                case Genexus.Common.eDBType.DATETIME:
                    defaultValue = "DT_DATETIME";
                    break;
                case Genexus.Common.eDBType.UNIQUE_IDENTIFIER:
                    defaultValue = "DT_GUID";
                    break;
                case Genexus.Common.eDBType.GEOPOINT:
                    defaultValue = "DT_GEOPOINT";
                    break;
                default:
                    defaultValue = "DT_NUMERIC";
                    break;
            }
            value = defaultValue;
            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Declares the same dependency as the matching default resolver but performs no check on the
    /// value.
    /// </summary>
    class QParmDTypeIntDefResolverValidResolver : IValidResolver
    {
        private string[] m_dependencies = new string[] { "QParmBasedOnHasReference" };

        public bool IsValid(Jalnora.Common.Properties.IPropertyBag propertyBag, object value)
        {
            return true; //DON'T ENFORCE BECAUSE THE USER CAN "DIRECTLY" INPUT ANOTHER VALUE
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Length follows the reference when there is one. Otherwise it comes from the custom type:
    /// NUMERIC gives 4, CHARACTER gives 20 and any other type gives 4, so an unbound CHARACTER
    /// parameter defaults to length 20.
    /// </summary>
    class QParmLengthResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            var basedOn = properties.GetPropertyValue<CustomTypes.QueryParameterBasedOn>("QueryParameterBasedOn");
            if ((basedOn == null) || (basedOn.BasedOn == Genexus.Common.CustomTypes.BasedOnType.None))
            {
                // This branch reads QUERYPARAMETERCUSTOMTYPE directly, so that property must
                // resolve to an AttCustomType, which QParmCustomTypeDefaultResolver supplies by
                // default.
                switch (properties.GetPropertyValue<Genexus.Common.CustomTypes.AttCustomType>("QUERYPARAMETERCUSTOMTYPE").DataType)
                {
                    case (int)(Genexus.Common.eDBType.NUMERIC):
                        value = 4;
                        break;
                    case (int)(Genexus.Common.eDBType.CHARACTER):
                        value = 20;
                        break;
                    default:
                        value = 4;
                        break;
                }
            }
            else if (basedOn.BasedOn == Genexus.Common.CustomTypes.BasedOnType.Attribute)
            {
                value = basedOn.Attribute.Length;
            }
            else if (basedOn.BasedOn == Genexus.Common.CustomTypes.BasedOnType.Domain)
            {
                value = basedOn.Domain.Length;
            }
            else
            {
                value = 4;
            }
            return true;
        }

        public String[] GetDependencies()
        {
            return new string[] { "QUERYPARAMETERCUSTOMTYPE", "QueryParameterBasedOn" };
        }
    }

    /// <summary>
    /// Signed mirrors the attribute or domain, and unbound parameters default to unsigned.
    /// </summary>
    class QParmSignedResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            var basedOn = properties.GetPropertyValue<CustomTypes.QueryParameterBasedOn>("QueryParameterBasedOn");
            if ((basedOn == null) || (basedOn.BasedOn == Genexus.Common.CustomTypes.BasedOnType.None))
            {
                value = false;
            }
            else if (basedOn.BasedOn == Genexus.Common.CustomTypes.BasedOnType.Attribute)
            {
                value = basedOn.Attribute.Signed;
            }
            else if (basedOn.BasedOn == Genexus.Common.CustomTypes.BasedOnType.Domain)
            {
                value = basedOn.Domain.Signed;
            }
            else
            {
                value = false;
            }
            return true;
        }

        public String[] GetDependencies()
        {
            return new string[] { "QUERYPARAMETERCUSTOMTYPE", "QueryParameterBasedOn" };
        }
    }

    /// <summary>
    /// Validates the parameter's value text against the data type held in QUERYPARAMETERCUSTOMTYPE,
    /// and for NUMERIC also against the Decimals property.
    /// </summary>
    class QParmValueValidResolver : IValidResolver
    {
        /// <summary>
        /// Any exception from Convert.ToInt64 means invalid, such as a FormatException for "12.5"
        /// or an OverflowException for a value above Int64.MaxValue.
        /// </summary>
        private bool ValidateNumericInteger(string val)
        {
            try
            {
                var a = System.Convert.ToInt64(val);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        private bool ValidateNumericDouble(string val)
        {
            // Commas are rejected before parsing because the invariant culture treats ',' as a
            // group separator; without this check "1,5" would parse as 15 and pass.
            if (val.IndexOf(',') >= 0)
            {
                return false;
            }
            try
            {
                var a = System.Convert.ToDouble(val, System.Globalization.CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        private bool ValidateGuid(string val)
        {
            Guid g;
            return Guid.TryParse(val, out g);
        }

        private bool ValidateGeoPoint(string val)
        {
            GeneXus.Utils.Geospatial g;
            return Jalnora.GXplorer.Common.Helpers.GenericHelper.TryParseGeoPoint(val, out g);
        }

        /// <summary>
        /// Empty text is valid; otherwise a leading '&amp;' rejects the value. The empty check also
        /// keeps Substring from throwing on a zero-length string.
        /// </summary>
        private bool ValidateString(string val)
        {
            if (val == "") return true;
            return val.Substring(0, 1) != "&";
        }

        /// <summary>
        /// Case and surrounding whitespace are ignored, so " TRUE " passes but "1" or "yes" does
        /// not.
        /// </summary>
        private bool ValidateBoolean(string val)
        {
            return (val.Trim().ToLower() == "true") || (val.Trim().ToLower() == "false");
        }

        private bool ValidValueWithType(string value, Genexus.Common.eDBType type, IPropertyBag properties)
        {
            switch (type)
            {
                case Genexus.Common.eDBType.CHARACTER:
                case Genexus.Common.eDBType.LONGVARCHAR:
                case Genexus.Common.eDBType.VARCHAR:
                    return ValidateString(value);
                case Genexus.Common.eDBType.SMALLINT:
                    return ValidateNumericInteger(value);
                case Genexus.Common.eDBType.NUMERIC:
                    // NUMERIC picks its parser from Decimals. With Decimals 2, "3.14" passes; with
                    // Decimals 0, only whole numbers such as "3" pass.
                    int decimalPoints = properties.GetPropertyValue<int>("Decimals");
                    if (decimalPoints > 0)
                    {
                        return ValidateNumericDouble(value);
                    }
                    else
                    {
                        return ValidateNumericInteger(value);
                    }
                case Genexus.Common.eDBType.BOOLEAN:
                    return ValidateBoolean(value);
                case Genexus.Common.eDBType.UNIQUE_IDENTIFIER:
                    return ValidateGuid(value);
                case Genexus.Common.eDBType.GEOPOINT:
                    return ValidateGeoPoint(value);
                // Data types not listed above fail validation.
                default:
                    return false;
            }
        }

        public string[] GetDependencies()
        {
            return new string[] { "QUERYPARAMETERCUSTOMTYPE" };
        }

        /// <summary>
        /// Non-string values, including null, count as valid; only strings are checked against the
        /// type.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            var valueString = value as string;
            var type = (Genexus.Common.eDBType)propertyBag.GetPropertyValue<Genexus.Common.CustomTypes.AttCustomType>("QUERYPARAMETERCUSTOMTYPE").DataType;
            if (valueString == null)
                return true;
            return ValidValueWithType(valueString, type, propertyBag);
        }
    }

    /// <summary>
    /// Seeds the parameter's value text with a literal that fits its data type: empty for string
    /// types and geopoints, "0" for numbers, "false" for booleans, and a GUID string that
    /// Guid.TryParse accepts for unique identifiers.
    /// </summary>
    class QParmValueDefaultResolver : IDefaultResolver
    {
        private bool GetDefaultValueForType(Genexus.Common.eDBType type, out object value)
        {
            switch (type)
            {
                case Genexus.Common.eDBType.CHARACTER:
                case Genexus.Common.eDBType.LONGVARCHAR:
                case Genexus.Common.eDBType.VARCHAR:
                    value = "";
                    break;
                case Genexus.Common.eDBType.NUMERIC:
                case Genexus.Common.eDBType.SMALLINT:
                    value = "0";
                    break;
                case Genexus.Common.eDBType.BOOLEAN:
                    value = "false";
                    break;
                case Genexus.Common.eDBType.UNIQUE_IDENTIFIER:
                    value = "00000000-0000-0000-0000-000000000000";
                    break;
                case Genexus.Common.eDBType.GEOPOINT:
                    value = "";
                    break;
                // For unlisted types it returns false with an empty string, reporting that no
                // default exists.
                default:
                    value = "";
                    return false;
            }
            return true;
        }

        public string[] GetDependencies()
        {
            return new string[] { "QUERYPARAMETERCUSTOMTYPE" };
        }

        /// <summary>
        /// Only the custom type's DataType is read, so Decimals does not affect the default. "0" is
        /// produced even when decimals are allowed, and it still passes ValidateNumericDouble.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            var type = (Genexus.Common.eDBType)properties.GetPropertyValue<Genexus.Common.CustomTypes.AttCustomType>("QUERYPARAMETERCUSTOMTYPE").DataType;
            return GetDefaultValueForType(type, out value);
        }
    }
}
