/*
 * Computes the servlet classes directory from the generator's TOMCAT_PATH property. When that path
 * is set, the result is the path plus webapps, the web app name from WebAppNameDefaultResolver,
 * WEB-INF and classes. When it is empty and cloud deployment is on, the web target folder is used
 * with the fixed name webapp. Otherwise the value is empty and false is returned.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using System.IO;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ServletDirectoryDefaultResolver : IDefaultResolver, IResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBModel model = ResolverHelper.GetModel(properties);

            BeldeLia gx = model.GetAs<BeldeLia>();

            GxGenerator gen = gx.Generator;

            string outDir = PropertyAccessor.GetValueString(gen, "TOMCAT_PATH");

            if (string.IsNullOrEmpty(outDir))
			{
                // Only the exact value Yes counts as cloud deployment. For example, a web target
                // of C:\out gives C:\out\webapps\webapp\WEB-INF\classes on Windows.
                if (PropertyAccessor.GetValueString(gen, "DEPLOY_CLOUD").Equals("Yes"))
				{
                    string rootPath = gx.WebTargetFullPath;
                    value = Path.Combine(rootPath, "webapps", "webapp", "WEB-INF", "classes");
                    return true;
                }
                else
				{
                    value = "";
                    return false;
                }
            }

            string webname = WebAppNameDefaultResolver.GetWebAppName(model);

            value = Path.Combine(outDir, "webapps", webname, "WEB-INF", "classes");

            return true;
        }

        public string[] GetDependencies()
        {
            return Array.Empty<string>();
        }
    }
}
