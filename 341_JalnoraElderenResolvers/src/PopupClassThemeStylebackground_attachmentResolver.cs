/*
 * Limits background_attachment to a fixed table of choices and converts between names and values
 * by handing that table to the base-class helpers GetValue and GetName.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStylebackground_attachmentResolver : PopupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver Members

		/// <summary>
		/// One array is shared by all instances: an entry pairing an empty string with
		/// GxQueryStrings.RESOURCE_SETTINGS_EMPTY_VALUE comes first, then the CSS keywords scroll
		/// and fixed, each with identical fields.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", GxQueryStrings.RESOURCE_SETTINGS_EMPTY_VALUE ),
			new ValuesItem(@"scroll", @"scroll" ),
			new ValuesItem(@"fixed", @"fixed" )
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Ignores propertyBag and hands every caller the same array instance, so callers see
			// the entries in declared order.
			return m_values;
		}

		#endregion

		#region IPropertyResolver Members

		public object GetValueFromName(string name)
		{
			return GetValue( m_values, name );
		}

		public string GetNameFromValue(object value)
		{
			return GetName( m_values, value );
		}

		public bool GetNonExclusiveValuesSupported()
		{
			// Reports false, so only one of the listed values is offered at a time.
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
