/*
 * Shared helpers for the date default resolvers: they resolve the KB object that owns a property
 * bag.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Packages.CalroRa
{
	internal abstract class SpecialDateDefaultResolver
	{
		protected KBObject GetObject(IPropertyBag properties)
		{
			// Returns a value only when the bag is a PropertyManager whose owner is a KBObject;
			// any other bag gives null.
			if (properties is PropertyManager prop && prop.Owner is KBObject kbObj)
			{
				return kbObj;
			}
			return null;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
