/*
 * Picks the default location of the application inside the image for the model's generated
 * language, read from the shared Docker configuration. A Java web model using Spring Boot reads
 * the AppLocation table; every other model reads WebAppLocation, both keyed by the generated
 * language's name.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Architecture.Common.Converters;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;

namespace Elderen.Deployment.DockerResolvers.Resolvers.Default
{
    public class WebAppLocationDefaultResolver : IDefaultResolver
    {
        static WebAppLocationDefaultResolver s_instance;

        public static WebAppLocationDefaultResolver Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new WebAppLocationDefaultResolver();
                }
                return s_instance;
            }
        }

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // Left empty when no model is available; the method still returns true.
            value = "";
            KBModel m = ResolverHelper.GetModel(properties);
            if (m != null)
            {
                object m1 = ((PropertiesObject)m)["GeneratedLanguage"];
                GeneratedLanguage genLang = (GeneratedLanguage)m1;
                BeldeLia gxm = (BeldeLia)m.GetAs<BeldeLia>();
                // Same Spring Boot test as the base image default: JavaWeb generator type and a
                // JAVA_FRAMEWORK value equal to JAVA_FRAMEWORK_SPRINGBOOT.
                if (GeneratorHelper.GetGeneratorType(m) == GeneratorType.JavaWeb &&
                String.Equals(gxm.GetGenerator(GeneratorType.JavaWeb).Properties.GetPropertyValue<string>("JAVA_FRAMEWORK"),"JAVA_FRAMEWORK_SPRINGBOOT")){
                    value = Settings.Config.AppLocation[genLang.Name];
                }
                else {
                    // A language name missing from the chosen table makes the indexer throw
                    // KeyNotFoundException.
                    value = Settings.Config.WebAppLocation[genLang.Name];
                }        
            }                
            return true;
        }
        public string[] GetDependencies()
        {
            return null;
        }
    }
}
