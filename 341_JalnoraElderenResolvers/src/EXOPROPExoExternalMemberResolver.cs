/*
 * Resolves the Exo-ExternalMember property, which is registered by a literal type string instead
 * of a PROP_TYPE constant. It applies only when ExoTypeRef is 0 or 5 and defaults to the Default
 * entry. It offers a fixed three-entry list (Default, Static and Instance), and GetValueFromName
 * and GetNameFromValue map between stored values and names through m_values.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Helpers.Types;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Resolvers
{
	///<summary>
	///<c>ExoExternalMember</c> property resolver.
	///</summary>
	[DataTypeString(new string[] {
		"Exo-ExternalMember"
	} )]
	internal sealed class EXOPROPExoExternalMemberResolver: EXOPROPResourceResolverBase, 
		IDefaultResolver,
		IApplyResolver,
		IValuesResolver
	{
		#region IDefaultResolver members ---------------------------------------------

		// Always returns true with the stored value of the Default entry, not its display name.
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idExoExternalMemberDefault";
			return true;
		}

		#endregion
		#region IApplyResolver members -----------------------------------------------

		// Two separate equality checks; any other ExoTypeRef, such as 1, gives false.
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "ExoTypeRef", 0) == 0)
				return true;
			if(this.TypedCompare(propertyBag, "ExoTypeRef", 5) == 0)
				return true;
			return false;
		}

		#endregion
		#region IValuesResolver members ----------------------------------------------

		// Returns the whole table unfiltered, because this resolver implements no IsValid to
		// filter with.
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) 
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() { return false; }

		public string[] GetDependencies() { return m_dependencies; }

		#endregion
		#region PRIVATE members ------------------------------------------------------

		private static ValuesItem[] m_values = new	ValuesItem[]
		{
			new ValuesItem("idExoExternalMemberDefault", "Default"),
				
			new ValuesItem("idExoExternalMemberStatic", "Static"),
				
			new ValuesItem("idExoExternalMemberInstance", "Instance")
		};

		private static string[] m_dependencies = new string[] 
		{
			"ExoTypeRef"
		};

		#endregion
	}
}
