/*
 * Defaults the LanguageDependant setting to the flag of the KBObject chosen in Image. When Image
 * is unset, it returns false with a null value, so no default is supplied.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Genexus = Jalnora.Elderen;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Image
{
	internal class ImageLanguageDependantResolver: IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBObject image = properties.GetPropertyValue<KBObject>("Image");
			if (image != null)
			{
				value = (image as Genexus.Common.Objects.Image).LanguageDependant;
				return true;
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
