/*
 * Supplies the default for whether Redis is enabled: true when the model's generated language is
 * named exactly Java, false otherwise.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;

namespace Elderen.Deployment.DockerResolvers.Resolvers.Default
{
    public class EnableRedisDefaultResolver : IDefaultResolver
    {
        /// <summary>
        /// Created on first access to Instance and reused afterwards.
        /// </summary>
        static EnableRedisDefaultResolver s_instance;

        public static EnableRedisDefaultResolver Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new EnableRedisDefaultResolver();
                }
                return s_instance;
            }
        }
        
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            object m = ((PropertiesObject)ResolverHelper.GetModel(properties))["GeneratedLanguage"];
            GeneratedLanguage genLang = (GeneratedLanguage)m;
            // Case-sensitive comparison, so a language named "java" yields false; the method
            // always reports that a default was produced.
            value = (genLang.Name == "Java");
            return true;
        }
        /// <summary>
        /// Declares K8S_GENERATE_KUBERNETES as the property this default depends on.
        /// </summary>
        public string[] GetDependencies()
        {
            return new string[] { ResolverFactory.K8S_GENERATE_KUBERNETES };
        }
    }
}
