/*
 * Locks the property for a SingleImage owner whose HasData returns false; bags without a
 * PropertyManager, or owned by anything else, report false and stay editable.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class SingleImageIsExternalReadonlyResolver : IReadOnlyResolver
	{
		public bool IsReadOnly(IPropertyBag properties)
		{
			PropertyManager manager = PropertyManager.GetFrom(properties) as PropertyManager;
			if (manager != null)
			{
				SingleImage singleImage = manager.Owner as SingleImage;
				if (singleImage != null)
				{
					return !singleImage.HasData() ;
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
