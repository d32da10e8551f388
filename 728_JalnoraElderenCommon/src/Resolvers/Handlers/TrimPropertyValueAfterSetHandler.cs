/*
 * Removes leading and trailing whitespace from a string property after it changes, and writes the
 * trimmed text back only when it differs. The version auto-complete handlers extend this set hook.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public class TrimPropertyValueAfterSetHandler : IAfterSetValueHandler, IResolver
	{
		#region IAfterResetValueHandler

		public void OnAfterResetValueHandler(IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
		}

		#endregion

		#region IAfterSetValueHandler

		public virtual void OnAfterSetValueHandler(IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
			// Skipped when the old value is null, so a property's first assignment is not trimmed.
			// It is also skipped for unchanged values and for values that are not strings.
			if (e.OldValue != null && !e.OldValue.Equals(e.Value) && e.Value != null && e.Value is string)
			{
				string trimmedValue = ((string)e.Value).Trim();
				if (!trimmedValue.Equals(e.Value))
					properties.SetPropertyValue(e.Name, trimmedValue);
			}
		}

		#endregion
	}
}
