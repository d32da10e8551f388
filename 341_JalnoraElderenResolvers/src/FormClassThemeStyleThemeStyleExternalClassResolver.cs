using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Supplies the boolean default false for its property, boxed into the out parameter without
	/// reading the bag, and declares no dependencies.
	/// </summary>
	internal sealed class FormClassThemeStyleThemeStyleExternalClassResolver : FormClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
            return true;
		}

        public string[] GetDependencies() { return null; }
	}
}
