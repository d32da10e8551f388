/*
 * Uses the design model's Guid, as a string, as the default application id for integrated
 * security, whether or not the model is the main one.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class IntegratedSecurityApplictationIdDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBModel model = ResolverHelper.GetModel(properties);
			if (model != null)
			{
				KBModel mainModel = model.GetDesignModel();
				// Requires a design model with a KBVersion; otherwise it fails with null.
				if (mainModel != null && mainModel.KBVersion != null)
				{
					// The Guid is rendered with the default "D" format.
					value = mainModel.Guid.ToString();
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
