/*
 * Takes AUTO_REFRESH from the design model of the owner's Model property. False is returned both
 * when there is no model and when the design model holds no value.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AutomaticRefreshDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;

			KBModel model = (KBModel)properties.GetPropertyValue("Model");
			if (model == null)
				return false;

			KBModel dataModel = model.GetDesignModel();
			value = dataModel.GetPropertyValue("AUTO_REFRESH");

			return value != null;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
