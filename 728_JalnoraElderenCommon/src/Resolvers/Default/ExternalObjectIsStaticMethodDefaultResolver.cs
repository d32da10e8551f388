/*
 * Defaults the static flag to true only when the owner is an ExternalObjectEvent. The return value
 * is the flag itself, so every other owner, or a bag that is not a PropertyManager, yields false
 * with no default reported.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts.ExternalObject;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	public class ExternalObjectIsStaticMethodDefaultResolver : IDefaultResolver
	{
		private const string GLOBALEVENTS = "globalevents";
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = false;

			PropertyManager manager = properties as PropertyManager;
			if (manager != null)
			{
				//If global event
				if (manager.Owner as ExternalObjectEvent != null)
				{
					value = true;
				}
			}

			return (bool)value;
		}

		public string[] GetDependencies()
		{
			return new string[] { "Name" };
		}
	}
}
