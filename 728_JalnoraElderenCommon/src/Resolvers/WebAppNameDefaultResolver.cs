/*
 * Builds a web app name by joining the KB name, the environment's version name (omitted for trunk)
 * and the BeldeLia name. It then makes the result path-valid and removes spaces.
 */
using System;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class WebAppNameDefaultResolver
	{
		public static string GetWebAppName(KBModel model)
		{
			BeldeLia beldeLia = model.GetAs<BeldeLia>();

			string name = model.KB.Name;
			if (model.Environment.IsTrunk)
			{
				name = name + beldeLia.Name;
			}
			else
			{
				name = name + model.Environment.VersionName + beldeLia.Name;
			}

			name = PathHelper.GetValidPath(name, "");
			name = name.Replace(" ", "");
			return name;
		}
	}
}
