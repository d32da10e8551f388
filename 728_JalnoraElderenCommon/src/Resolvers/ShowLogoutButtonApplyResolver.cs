/*
 * Applies only when the design model has EnableIntegratedSecurity set. Bags owned through a
 * PropertyManager must also belong to a Dashboard, while other bags skip that check. Without a
 * Model value it returns false.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Common.Resolvers
{
	public class ShowLogoutButtonApplyResolver : IApplyResolver
	{
		public bool IsApplicable(IPropertyBag properties)
		{
			var manager = properties as PropertyManager;
			if (manager != null && ((KBObject)manager.Owner).Type != ObjClass.Dashboard)
			{
				return false;
			}

			var model = properties.GetPropertyValue("Model") as KBModel;
			if (model != null)
			{
				model = model.GetDesignModel();
				return model.GetPropertyValue<bool>("EnableIntegratedSecurity");
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
