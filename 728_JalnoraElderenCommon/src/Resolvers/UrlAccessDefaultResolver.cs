/*
 * Defaults URL access to the design model's URLAccess setting, using No when the bag has no model,
 * the design model is null or the setting is null; it always returns true.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class UrlAccessDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = "No";
			Jalnora.Architecture.Common.Objects.KBModel kBModel = (Jalnora.Architecture.Common.Objects.KBModel)properties.GetPropertyValue("Model");
			if (kBModel == null)
			{
				return true;
			}
			Jalnora.Architecture.Common.Objects.KBModel designModel = kBModel.GetDesignModel();
			if (designModel != null)
			{
				value = designModel.GetPropertyValue("URLAccess");
			}
			if (value == null)
			{
				value = "No";
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
