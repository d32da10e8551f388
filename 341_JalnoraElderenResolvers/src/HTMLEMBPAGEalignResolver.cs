/*
 * Resolver for the EMBPAGE align property, a string from a nine-entry table defaulting to
 * "center". It applies only in Home mode, and IsValid rejects six of the nine entries, which also
 * trims the list GetValues offers.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLEMBPAGEalignResolver : HTMLEMBPAGEResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "center";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		/// <summary>
		/// Hidden only when both conditions hold: IsAbstractLayoutControl is true and UserMode is
		/// Home. Because IsApplicable already requires Home mode, visibility depends on
		/// IsAbstractLayoutControl wherever the property applies.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, @"IsAbstractLayoutControl", true) == 0 && TypedCompareFromContext(propertyBag, @"UserMode", DesignModes.Home) == 0)
				return false;

			return true;
		}

		#endregion

		#region IValidResolver Members

		/// <summary>
		/// Rejects textTop, top, middle, absMiddle, bottom and absBottom; center, left, right and
		/// any value not in the table pass.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, @"textTop") == 0)
				return false;
			if (TypedCompare(propertyBag, value, @"top") == 0)
				return false;
			if (TypedCompare(propertyBag, value, @"middle") == 0)
				return false;
			if (TypedCompare(propertyBag, value, @"absMiddle") == 0)
				return false;
			if (TypedCompare(propertyBag, value, @"bottom") == 0)
				return false;
			if (TypedCompare(propertyBag, value, @"absBottom") == 0)
				return false;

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
			 new ValuesItem( "center" ,"Center") 
			,new ValuesItem( "left" ,"Left") 
			,new ValuesItem( "right" ,"Right") 
			,new ValuesItem( "textTop" ,"TextTop") 
			,new ValuesItem( "top" ,"Top") 
			,new ValuesItem( "middle" ,"Middle") 
			,new ValuesItem( "absMiddle" ,"AbsMiddle") 
			,new ValuesItem( "bottom" ,"Bottom") 
			,new ValuesItem( "absBottom" ,"AbsBottom") 
		};

		/// <summary>
		/// Filters the table through IsValid in table order; of the nine entries only center, left
		/// and right remain, so that is the list offered.
		/// </summary>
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

		/// <summary>
		/// Declared because IsVisible reads IsAbstractLayoutControl from the property bag.
		/// </summary>
		private static string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
