/*
 * Chooses the default Docker base image for the model's generated language from the shared Docker
 * configuration. A Java web model using the Spring Boot framework reads the SpringBootImages
 * table; every other model reads the Images table, both keyed by the generated language's name.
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
    public class ImageBaseDefaultResolver : IDefaultResolver
    {
        static ImageBaseDefaultResolver s_instance;

        public static ImageBaseDefaultResolver Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new ImageBaseDefaultResolver();
                }
                return s_instance;
            }
        }

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // Stays empty when the property bag yields no model, yet the method still reports
            // success.
            value = "";
            KBModel m = ResolverHelper.GetModel(properties);
            if (m != null)
            {
                object m1 = ((PropertiesObject)m)["GeneratedLanguage"];
                GeneratedLanguage genLang = (GeneratedLanguage)m1;
                BeldeLia gxm = (BeldeLia)m.GetAs<BeldeLia>();
                // Spring Boot applies only when the generator type is JavaWeb and that generator's
                // JAVA_FRAMEWORK value equals JAVA_FRAMEWORK_SPRINGBOOT exactly; String.Equals
                // returns false for a null framework value.
                if (GeneratorHelper.GetGeneratorType(m) == GeneratorType.JavaWeb && 
                String.Equals(gxm.GetGenerator(GeneratorType.JavaWeb).Properties.GetPropertyValue<string>("JAVA_FRAMEWORK"),"JAVA_FRAMEWORK_SPRINGBOOT")){
                    value = Settings.Config.SpringBootImages[genLang.Name];
                }
                else {
                    // For example a language named .NET reads Images[".NET"]; a language absent
                    // from the table makes the dictionary indexer throw KeyNotFoundException.
                    value = Settings.Config.Images[genLang.Name];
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
