/*
 * Shows the container runtime property only when the model's generated language is named Java or
 * .NET, reading the language from the model behind the property bag.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Converters;
using Jalnora.Elderen.Common.Helpers;

namespace Elderen.Deployment.DockerResolvers.Resolvers.Visible
{   
    public class DockerContainerRuntimeVisibleResolver : IVisibleResolver
    {
        /// <summary>
        /// Single shared instance, created on first use of Instance.
        /// </summary>
        static DockerContainerRuntimeVisibleResolver s_instance;

        public static DockerContainerRuntimeVisibleResolver Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new DockerContainerRuntimeVisibleResolver();
                }
                return s_instance;
            }
        }
        public bool IsVisible(IPropertyBag properties)
        {
            object m = ((PropertiesObject)ResolverHelper.GetModel(properties))["GeneratedLanguage"];
            GeneratedLanguage genLang = (GeneratedLanguage)m;
            // Names are compared case-sensitively, so any other generator language, or a different
            // spelling, hides the property.
            return genLang.Name == "Java" || genLang.Name == ".NET";

        }
        public string[] GetDependencies()
        {
            // No dependencies are declared.
            return null;
        }
    }
}
