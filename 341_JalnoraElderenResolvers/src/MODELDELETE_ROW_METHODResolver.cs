/*
 * Offers a two-entry exclusive choice for a model property, together with a default that depends
 * on model type. Design models get DeleteMethod_Consts.Images as their default, and only for them
 * does the property apply. Other model types get no default. Visibility is lost only for a
 * prototype model without a mobile user interface, and both properties read are listed as
 * dependencies.
 */
using System.Collections.Generic;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class MODELDELETE_ROW_METHODResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		#region Static members
		/// <summary>
		/// Each entry pairs a DeleteMethod_Consts value with its KBTexts display text.
		/// GetValueFromName and GetNameFromValue search this same array, so a new choice must be
		/// added here to be offered and looked up.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(DeleteMethod_Consts.Images,KBTexts.Images),			
			new ValuesItem(DeleteMethod_Consts.Menu,KBTexts.ContextMenu)
									
		};

		/// <summary>
		/// These are the two properties the visibility and default checks read.
		/// </summary>
		private static string[] m_dependencies = new string[] {
														PROP_MODELTYPE,
														PROP_USERINTERFACE
												};
		#endregion

		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default mirrors IsApplicable: a default is supplied only for the model type
			// where the property applies.
			if (Compare(propertyBag, PROP_MODELTYPE, KB_MODELTYPE_DESIGN) == CONSTS.TRUE)
			{
				value = DeleteMethod_Consts.Images;
				return true;
			}
			// For a non-design model, null plus a false return tells the caller there is no
			// default. The out parameter must still be assigned on this path.
			value = null;
			return false;
		}		
		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Trace: prototype with a web interface means hidden. Prototype with a mobile
			// interface, or a design model, means visible.
			if (Compare(propertyBag, PROP_MODELTYPE, KB_MODELTYPE_PROTOTYPE) == CONSTS.TRUE
				&& Compare(propertyBag, PROP_USERINTERFACE, KB_USERINTERFACE_MOBILE) != CONSTS.TRUE)
				return false;
			return true;
		}
		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (Compare(propertyBag, PROP_MODELTYPE, KB_MODELTYPE_DESIGN) == CONSTS.TRUE)
				return true;
			return false;
		}
		#endregion
		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Delegates to the base class lookup over m_values, so the names accepted are those
			// paired in the array above.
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

		#region IResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
