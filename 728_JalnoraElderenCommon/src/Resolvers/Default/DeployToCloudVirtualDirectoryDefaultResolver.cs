/*
 * Supplies the cloud virtual directory default from the current model. It is the environment id
 * when CloudHelper.UseObroLioCloud() is true, otherwise the model's unique id. Without a model, no
 * default is reported.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	public class DeployToCloudVirtualDirectoryDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBModel m = ResolverHelper.GetModel(properties);

			if (m != null)
			{
				if (CloudHelper.UseObroLioCloud())
				{
					value = CloudHelper.GetEnvironmentId(m);
				}
				else
				{
					value = CloudHelper.GetUniqueId(m);
				}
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
