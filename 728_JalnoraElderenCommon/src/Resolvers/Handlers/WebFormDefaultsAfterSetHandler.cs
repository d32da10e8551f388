/*
 * When the web form defaults property changes on a default-type model, resets whichever of the
 * master page and theme properties still hold their default values. The resets run while the model
 * temporarily carries the old WebFormDefaults value; afterwards the new value is applied, or the
 * property is reset. A model flag marks the work as in progress so that nested notifications
 * return early, and a finally block clears it even if a write throws.
 */
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	/// <summary>
	/// A handler that keeps the defaults of the master page and theme properties
	/// aligned with the current web form defaults.
	/// </summary>
	internal class WebFormDefaultsAfterSetHandler : IAfterSilentSetValueHandler, IAfterSetValueHandler
	{
		private const string IS_HANDLING_WEBFORM_DEFAULTS = "IS_HANDLING_WEBFORM_DEFAULTS";

		private readonly IReadOnlyCollection<string> m_VolatileProperties = new[] { "idMASTER_PAGE", "Theme" };

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			TouchVolatileProperties(properties, e, true);
		}

		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			TouchVolatileProperties(properties, e, false);
		}

		private void TouchVolatileProperties(IPropertyBag properties, PropertyValueChangedArgs e, bool isReset)
		{
			// A notification that does not change the value does nothing.
			if (!object.Equals(e.OldValue, e.Value))
			{
				KBModel model = ResolverHelper.GetModel(properties);
				if (model.Type == ModelType.Default)
				{
					if (model.GetPropertyValue<bool>(IS_HANDLING_WEBFORM_DEFAULTS))
					{
						return;
					}

					// Only properties still at their default are touched, so explicitly set master
					// page or theme values are kept.
					var propPath = m_VolatileProperties.Where(model.IsPropertyDefault).ToList();
					if (propPath.Any())
					{
						model.SilentSetPropertyValue(IS_HANDLING_WEBFORM_DEFAULTS, true);

						try
						{
							// The old value is restored first so the resets run under it, before
							// the new value is put back.
							model.SilentSetPropertyValue("WebFormDefaults", e.OldValue);

							foreach (string propName in propPath)
							{
								model.SilentResetProperty(propName);
							}

							if (isReset)
							{
								model.SilentResetProperty("WebFormDefaults");
							}
							else
							{
								model.SilentSetPropertyValue("WebFormDefaults", e.Value);
							}
						}
						finally
						{
							model.SilentResetProperty(IS_HANDLING_WEBFORM_DEFAULTS);
						}
					}
				}
			}
		}
	}
}
