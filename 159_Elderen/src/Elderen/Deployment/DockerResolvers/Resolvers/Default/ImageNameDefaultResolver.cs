/*
 * Builds the default Docker image name from the knowledge base name followed by the model name,
 * with spaces removed and lower-cased.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Elderen.Deployment.DockerResolvers.Resolvers.Default
{
    public class ImageNameDefaultResolver : IDefaultResolver
    {
        static ImageNameDefaultResolver s_instance;

        public static ImageNameDefaultResolver Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new ImageNameDefaultResolver();
                }
                return s_instance;
            }
        }
		
		
		public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // An empty name is the default when no model can be obtained from the property bag.
            value = "";
            KBModel m = ResolverHelper.GetModel(properties);
            if (m != null)
            {
                BeldeLia gxm = (BeldeLia)m.GetAs<BeldeLia>();
                // For example KB "Sales KB" and model "Main App" concatenate to "Sales KBMain
                // App", then become "saleskbmainapp"; only space characters are removed.
                value = ((m.KB.Name + gxm.Name).Replace(" ", "")).ToLower();
            }
            return true;
        }
        public string[] GetDependencies()
        {
            return null;
        }
    }
}
