/*
 * Resolver for the EMBPAGE BorderStyle property, an integer picked from a three-entry table. The
 * default is 2 (3D), IsValid rejects only 1 (Single), and GetValues runs the table through
 * IsValid, so the values offered are None and 3D. IsApplicable reads IsAbstractLayoutControl,
 * which is why that name is the one declared dependency.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
	
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLEMBPAGEBorderStyleResolver : HTMLEMBPAGEResourceResolverBase, IDefaultResolver, IValidResolver, IApplyResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 2;
			return true;
		}

		#endregion

		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Any value that compares equal to 1 is invalid; every other value passes, including
			// ones outside the table.
			if (TypedCompare(propertyBag, value, 1) == 0)
				return false;

			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			// Applies in Design mode whatever the property bag holds; in any other mode, only when
			// IsAbstractLayoutControl compares equal to false.
			if (TypedCompareFromContext(propertyBag, @"UserMode", DesignModes.Design) == 0) return true;
			if (TypedCompare(propertyBag, @"IsAbstractLayoutControl", false) == 0) return true;

			return false;
		}

		#endregion

		#region IDManager Members

		private static ValuesItem[] m_values = 
		{
			 new ValuesItem( 0 ,"None") 
			,new ValuesItem( 1 ,"Single") 
			,new ValuesItem( 2 ,"3D") 
		};

		public IEnumerable<ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			return Where(m_values, delegate(ValuesItem v) { return this.IsValid(propertyBag, v.Value); });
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

		private static string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
