/*
 * Obtains the remote UI connection string for the bag's model from the static, settable
 * ConnectionStringProvider. While that provider is null, the default is an empty string. The
 * result is always true.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class RemoteUIConnectionStringResolver : IDefaultResolver
	{
		public interface IRemoteUIConnectionStringProvider
		{
			string GetConnectionString(KBModel model);
		}

		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBModel model = ResolverHelper.GetModel(properties);
			value = ConnectionStringProvider != null
				? ConnectionStringProvider.GetConnectionString(model)
				: string.Empty;

			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}

		public static IRemoteUIConnectionStringProvider ConnectionStringProvider { get; set; }
		#endregion
	}
}
