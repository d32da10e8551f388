/*
 * Copies the design model's integrated security administrator user name into models that are not
 * the main model and differ from their design model.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class IntegratedSecurityAdministratorUserNameDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBModel model = ResolverHelper.GetModel(properties);
			// Main models keep their own value; only other model types inherit.
			if (model.Type != ModelType.Main)
			{
				KBModel mainModel = model.GetDesignModel();
				// Skips copying when the design model is this same model.
				if (model != null && mainModel != model)
				{
					value = mainModel.GetPropertyValue("IntegratedSecurityAdministratorUserName");
					return true;
				}
			}
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
