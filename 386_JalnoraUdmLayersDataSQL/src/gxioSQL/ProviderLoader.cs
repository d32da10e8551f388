using System;
using System.Configuration;

namespace gxioSQL
{
	/// <summary>
	/// Creates the provider of a slot: the type named by the application setting of the slot's
	/// name, or the knowledge base provider of the SQL data layer when the setting is absent.
	/// </summary>
	internal static class ProviderLoader
	{
		private const string DEFAULT_PROVIDER = "Jalnora.Udm.Layers.Data.SQL.GxConnectionProvider";

		internal static T Load<T>(string slotName)
		{
			string typeName = ConfigurationManager.AppSettings[slotName];
			Type type = string.IsNullOrEmpty(typeName) ? typeof(ProviderLoader).Assembly.GetType(DEFAULT_PROVIDER) : Type.GetType(typeName, true);
			return (T)Activator.CreateInstance(type);
		}
	}
}
