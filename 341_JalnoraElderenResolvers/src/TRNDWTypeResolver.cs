/*
 * Resolves a MEASURE/DIMENSION/NA choice that defaults to DIMENSION and is shown unless IsDW is
 * false. IsValid rejects NA while IsDW is true. GetValues runs the same check over m_values, so in
 * that case the offered list shrinks to MEASURE and DIMENSION. IsDW is the single dependency that
 * both checks read.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	[Serializable]
	internal sealed class TRNDWTypeResolver : TRNResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("MEASURE", "Measure"),
			new ValuesItem("DIMENSION", "Dimension"),
			new ValuesItem("NA", "Does not apply")
		};

		#region IDefaultResolver members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "DIMENSION";
			return true;
		}
		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// This compares against the string false: with IsDW false the property is hidden, and
			// any other value shows it.
			if (Compare(propertyBag, "IsDW", "false") == 0)
				return false;
			return true;
		}
		#endregion

		#region IValidResolver members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Example: NA with IsDW true is invalid, while NA with IsDW false, or MEASURE with
			// IsDW true, is valid.
			if (TypedCompare(propertyBag, value, "NA") == 0 && Compare(propertyBag, "IsDW", "true") == 0)
				return false;
			return true;
		}
		#endregion

		#region IValuesResolver members
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Filtering through IsValid keeps the offered list consistent with validation, while
			// the full m_values still backs the name and value lookups below.
			return Where(m_values, v => IsValid(propertyBag, v.Value));
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion

		#region IResolver members
		private static string[] m_dependencies = new string[] { 
			"IsDW"
		};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
