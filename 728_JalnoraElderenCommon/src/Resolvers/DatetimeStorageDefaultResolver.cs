/*
 * Computes the local UTC offset as hours times 100 plus minutes; for example, +05:30 gives 530 and
 * -03:30 gives -330. When the bag is a PropertyManager, it stores this value silently into
 * StorageTimeZone. It always returns false.
 */
using System;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DatetimeStorageDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;

			PropertyManager manager = properties as PropertyManager;
			if (manager != null)
			{
				TimeZone timeZone = TimeZone.CurrentTimeZone;
				DateTime currentTime = DateTime.Now;
				TimeSpan ts = timeZone.GetUtcOffset(currentTime);
				value = ts.Hours * 100 + ts.Minutes;
				manager.SilentSetPropertyValue("StorageTimeZone", value);
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
