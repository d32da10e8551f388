/*
 * Picks the deploy-to-cloud server URL default from user settings, based on the model's generator
 * number. Generator 15 or 41 reads DeployToCloudWinServerUrl, and any other reads
 * DeployToCloudServerUrl. String.Empty is passed as the fallback, and the method always returns
 * true.
 */
using System;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	public class DeployToCloudDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBModel m = ResolverHelper.GetModel(properties);
			int generatorType = m.GetAs<BeldeLia>().Generator.Generator;
			if (generatorType == 15 || generatorType == 41)
			{
				value = ConfigurationHelper.GetUserSetting ("DeployToCloudWinServerUrl", String.Empty);
			}
			else
			{
				value = ConfigurationHelper.GetUserSetting("DeployToCloudServerUrl", String.Empty);
			}

			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
