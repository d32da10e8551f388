/*
 * Completes version strings after the base class has trimmed them. A trailing separator gets a
 * '0', and if the value still has fewer components than required, one '.0' is appended. The two
 * concrete handlers require two and one components. The abstract default of int.MaxValue therefore
 * appends '.0' on every change.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public abstract class VersionAutoCompleteAfterSetHandler : TrimPropertyValueAfterSetHandler
	{
		protected virtual int NUMBER_OF_COMPONENTS { get { return int.MaxValue; } }
		protected virtual char VERSION_COMPONENT_SEPARATOR { get { return '.'; } }

		public override void OnAfterSetValueHandler(IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
			base.OnAfterSetValueHandler(properties, e);

			if (e.Value != null)
			{
				string oldStringValue = e.Value as string;
				if (oldStringValue != null)
				{
					// Compares against the old value, so an unchanged value is not extended again.
					if (e.Value.Equals(e.OldValue))
						return;

					if (oldStringValue.EndsWith(VERSION_COMPONENT_SEPARATOR.ToString()))
						oldStringValue += '0';

					// Adds only one component per call. For example, with two required, '3'
					// becomes '3.0' and '3.' also becomes '3.0'; with one required, '3' is left as
					// it is.
					if (oldStringValue.Split(VERSION_COMPONENT_SEPARATOR).Length < NUMBER_OF_COMPONENTS)
						oldStringValue += string.Format("{0}0", VERSION_COMPONENT_SEPARATOR);

					if (!e.Value.Equals(oldStringValue))
						properties.SetPropertyValue(e.Name, oldStringValue);
				}
			}
		}
	}

	public class TwoDigitVersionAutoCompleteAfterSetHandler : VersionAutoCompleteAfterSetHandler
	{
		protected override int NUMBER_OF_COMPONENTS
		{
			get { return 2; }
		}
	}

	public class OneDigitVersionAutoCompleteAfterSetHandler : VersionAutoCompleteAfterSetHandler
	{
		protected override int NUMBER_OF_COMPONENTS
		{
			get { return 1; }
		}
	}
}
