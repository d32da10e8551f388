/*
 * Defaults the exposed namespace to the name of the KB that holds the model owning the property
 * bag.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DefaultExposedNamespaceDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			// Only a PropertyManager whose PropertiesObject is a KBModel yields a value; any other
			// bag returns false.
			if (properties is PropertyManager manager)
			{
				KBModel model = manager.PropertiesObject as KBModel;
				if (model != null)
				{
					value = model.KB.Name;
					return true;
				}
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
