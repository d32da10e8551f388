/*
 * Offers four fixed choices with "idKnowledgeBase" as the default, and is applicable only for
 * Design models. Name and value lookups go through m_values using the base helpers GetValue and
 * GetName.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class MODELRootModuleObjectVisibilityResolver : MODELResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
	{
        public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
        {
            // The default is the key of the second m_values item, so the default has a display
            // name in the table.
            value = "idKnowledgeBase";

            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Applicable only when Compare of ModelType with "Design" returns 0. All other model
            // types are excluded.
            if (Compare(propertyBag, "ModelType", "Design") == 0)
                return true;

            return false;
        }

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

		public object GetValueFromName (string name)
		{
            return GetValue(m_values, name);
		}

		public string GetNameFromValue (object value)
		{
            return GetName(m_values, value);
        }

        /// <summary>
        /// Only one of the four visibility choices can be selected at a time.
        /// </summary>
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

		// Properties
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("idPublic", "Public"),
			new ValuesItem("idKnowledgeBase", "Knowledge Base"),
			new ValuesItem("idInternal", "Internal"),
			new ValuesItem("idPrivate", "Private")
		};

		/// <summary>
		/// ModelType is the only property that IsApplicable reads.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ModelType" };
	}
}
