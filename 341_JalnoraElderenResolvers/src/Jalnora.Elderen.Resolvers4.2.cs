/*
 * Defines a three-choice property with default "No". The validity check rejects "Master", so the
 * choice list built from it offers only "Yes" and "No". GetValueFromName and GetNameFromValue
 * still look up the full table, including "Master".
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNWEB_COMPResolver : TRNResourceResolverBase, IDefaultResolver, IValidResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Compares the candidate value itself, not a bag property, against "Master".
			if (this.TypedCompare(propertyBag, value, "Master") == 0)
			{
				return false;
			}
			return true;
		}

		public IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// Filters the table through IsValid with the current bag; e.g. "Master" gives a
			// compare result of 0, so IsValid returns false and that entry is dropped.
			return ResolverBase.Where(m_values, v => IsValid(propertyBag, v.Value));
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

		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// The third entry stays in the table so name and value lookups can still resolve it.
		/// </summary>
		private static Jalnora.Common.Properties.ValuesItem[] m_values = new Jalnora.Common.Properties.ValuesItem[] { new Jalnora.Common.Properties.ValuesItem("Yes", "Component"), new Jalnora.Common.Properties.ValuesItem("No", "Web Page"), new Jalnora.Common.Properties.ValuesItem("Master", "Master Page") };
	}
}
