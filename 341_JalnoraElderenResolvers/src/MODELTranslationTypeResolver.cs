/*
 * Offers three translation modes and defaults to "None". The property is visible only for the
 * Prototype model type, and its choices are filtered through IsValid, so "RunTime" is dropped
 * unless a generated-language setting matches one of the listed codes.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class MODELTranslationTypeResolver : MODELResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
	{
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "None";

            return true;
        }

        public bool IsVisible (IPropertyBag propertyBag)
		{
            // The model type tested here is "Prototype", not "Design" as in most sibling
            // resolvers.
            if (Compare (propertyBag, "ModelType", "Prototype") != 0) return false;

			return true;
		}

		public bool IsValid (IPropertyBag propertyBag, object value)
		{
            // TypedCompare here tests the candidate value itself, not a named property. Only
            // "RunTime" goes through the inner test. It is rejected when GeneratedLanguage is none
            // of "11", "15" or "22" and idReorgGeneratedLanguage is not "41". For example,
            // GeneratedLanguage "15" keeps it valid. "Static" and "None" are always valid.
            if (TypedCompare (propertyBag, value, "RunTime") == 0)
                if (Compare (propertyBag, "GeneratedLanguage", "11") != 0 && Compare (propertyBag, "GeneratedLanguage", "15") != 0 && Compare (propertyBag, "GeneratedLanguage", "22") != 0 &&
                    Compare(propertyBag, "idReorgGeneratedLanguage", "41") != 0) 
              return false;

			return true;
		}

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            // Each m_values item is checked by IsValid against the same bag, so when RunTime is
            // rejected the list shrinks to Static and None.
            return ResolverBase.Where(m_values, delegate(ValuesItem v) { return IsValid(propertyBag, v.Value); });
        }

		public object GetValueFromName (string name)
		{
            return GetValue(m_values, name);
		}

		public string GetNameFromValue (object value)
		{
            return GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

		public string [] GetDependencies ()
		{
			return m_dependencies;
		}

        // Properties
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Static", "Static"),
            new ValuesItem("RunTime", "Run-time"),
			new ValuesItem("None", "No translation")
		};

		/// <summary>
		/// Lists the properties that IsVisible and IsValid read.
		/// </summary>
		private static string [] m_dependencies = new string [] { "GeneratedLanguage", "idReorgGeneratedLanguage", "ModelType" };

	}
}
