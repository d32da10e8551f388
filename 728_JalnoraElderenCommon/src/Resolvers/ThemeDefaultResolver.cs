/*
 * Reads the Theme reference from the design model of the bag's Model property. It returns false
 * when there is no model, or when Theme is missing or not a KBObjectReference, since the as-cast
 * turns it into null.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ThemeDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			Jalnora.Architecture.Common.Objects.KBModel kBModel = (Jalnora.Architecture.Common.Objects.KBModel)properties.GetPropertyValue("Model");
			if (kBModel == null)
			{
				return false;
			}
			value = (kBModel.GetDesignModel().GetPropertyValue("Theme") as Jalnora.Architecture.Common.Objects.KBObjectReference);
			return value != null;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
