/*
 * Chooses whether the standard classes version is set by the generator or by the user, defaulting
 * to DEFINED_BY_GENERATOR. Choosing SPECIFIC is what makes STANDARD_CLASSES_SPECIFIC_VERSION
 * editable.
 */
#region Name Space Declarations
using System.Collections.Generic;
using Jalnora.Common.Framework;
using Jalnora.Common.Framework.Help;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;
#endregion

namespace Jalnora.Elderen.Resolvers
{
///<summary>Standard Classes Update Policy</summary>
internal sealed class JAVASTANDARD_CLASSES_UPDATE_POLICYResolver : JAVAResourceResolverBase, 
	IDefaultResolver, IValuesResolver
{
	#region Resolver's members

	/// <summary>
	/// The stored value SPECIFIC is shown as Custom; the lookups map between the two.
	/// </summary>
	private static readonly ValuesItem[] m_values = new ValuesItem[] 
	{ 
		new ValuesItem("DEFINED_BY_GENERATOR", "Defined by Generator"), 
		new ValuesItem("SPECIFIC", "Custom"), 
	};

	public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
	{
		// This default keeps the specific-version setting read-only.
		value = "DEFINED_BY_GENERATOR";
		return true;
	}

	public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
	{
		return m_values;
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

	/// <summary>
	/// Returns null: nothing here reads other properties.
	/// </summary>
	public string[] GetDependencies()
	{
		return null;
	}

	#endregion
}
}
