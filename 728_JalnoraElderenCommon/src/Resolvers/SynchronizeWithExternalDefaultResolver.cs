/*
 * Takes the SynchronizeWiki setting from the environment's target model of the model behind a
 * documentation part's KB object. Each missing link in that chain (no PropertyManager, owner not a
 * DocumentationPart, no model, no target model) returns false, and a null setting also returns
 * false.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class SynchronizeWithExternalDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			PropertyManager propertyManager = properties as PropertyManager;
			if (propertyManager == null)
			{
				return false;
			}
			if (!(propertyManager.Owner is DocumentationPart documentationPart))
			{
				return false;
			}
			Jalnora.Architecture.Common.Objects.KBModel obj = (Jalnora.Architecture.Common.Objects.KBModel)documentationPart.KBObject.GetPropertyValue("Model");
			if (obj == null)
			{
				return false;
			}
			Jalnora.Architecture.Common.Objects.KBModel targetModel = obj.Environment.TargetModel;
			if (targetModel == null)
			{
				return false;
			}
			value = targetModel.GetPropertyValue("SynchronizeWiki");
			return value != null;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
