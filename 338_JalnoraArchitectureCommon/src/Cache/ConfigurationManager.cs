using Jalnora.Common.Helpers;

namespace Jalnora.Architecture.Common.Cache
{
	/// <summary>
	/// The user's settings, read through the per-user configuration of ConfigurationHelper.
	/// </summary>
	internal static class ConfigurationManager
	{
		public static UserSettings Settings { get; } = new UserSettings();

		internal class UserSettings
		{
			/// <summary>
			/// The value stored under the name in the group's section (the group names the section);
			/// the default of T when none is stored or it does not convert. The category only
			/// places the setting for the user and takes no part in the lookup.
			/// </summary>
			public T GetValue<T>(string name, string group, string category)
			{
				string value;
				if (!ConfigurationHelper.TryGetUserSetting(group, name, out value))
					return default(T);
				try
				{
					return (T)System.Convert.ChangeType(value, typeof(T));
				}
				catch (System.Exception)
				{
					return default(T);
				}
			}
		}
	}
}
