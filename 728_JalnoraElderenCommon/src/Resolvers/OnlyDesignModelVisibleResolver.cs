/*
 * Shows a property only on a model that is its own design model. A bag that is not a
 * PropertyManager over a KBModel hides it.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class OnlyDesignModelVisibleResolver : IVisibleResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
			PropertyManager pm = properties as PropertyManager;
			if (pm != null)
			{
				KBModel model = pm.PropertiesObject as KBModel;
				// The match is decided by reference identity, not value equality.
				return model != null && ReferenceEquals(model, model.GetDesignModel());
			}

			return false;
		}

		public string[] GetDependencies()
		{
			return new string[] { "ModelType" };
		}
	}
}
