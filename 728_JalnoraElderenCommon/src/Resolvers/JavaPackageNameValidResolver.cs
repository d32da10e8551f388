/*
 * Checks a Java package name against the count of non-interface modules in the design model: with
 * exactly one such module any value passes, and with more than one the value must be non-empty.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class JavaPackageNameValidResolver : IValidResolver, IResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			KBModel model = PropertyContextHelper.GetModel(propertyBag);
			int num = System.Linq.Enumerable.Count<Module>(Module.GetAll(model.GetDesignModel()), delegate(Module module)
			{
				return !module.IsInterface;
			});
			if (value == null)
			{
				// When no non-interface module exists, every value fails, null included.
				return num == 1;
			}
			bool flag = string.IsNullOrEmpty(value.ToString());
			return num == 1 || (num > 1 && !flag);
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
