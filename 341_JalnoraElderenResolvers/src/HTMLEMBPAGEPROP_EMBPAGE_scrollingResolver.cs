/*
 * Resolver for the EMBPAGE PROP_EMBPAGE_scrolling property, a string chosen from auto, yes and no,
 * defaulting to "auto". It applies only when the context's UserMode compares equal to
 * DesignModes.Home, and only one value can be chosen at a time.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLEMBPAGEPROP_EMBPAGE_scrollingResolver : HTMLEMBPAGEResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "auto";
			return true;
		}

		#endregion
		#region IApplyResolver Members
		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, @"UserMode", DesignModes.Home) == 0)
				return true;

			return false;
		}
		#endregion

		#region IDManager Members

		private static ValuesItem[] m_values = 
		{
			 new ValuesItem( "auto" ,"Automatic") 
			,new ValuesItem( "yes" ,"Yes") 
			,new ValuesItem( "no" ,"No") 
		};

		/// <summary>
		/// Unlike the filtered lists of the other resolvers here, this returns the shared static
		/// table itself, with no IsValid pass, so all three entries are offered for any property
		/// bag.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion
		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;	    
		}

		#endregion
	}
}
