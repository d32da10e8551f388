using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Elderen.Deployment.DockerResolvers.Resolvers.Default
{
    public class MantainerDefaultResolver : IDefaultResolver
    {
        static MantainerDefaultResolver s_instance;

        public static MantainerDefaultResolver Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new MantainerDefaultResolver();
                }
                return s_instance;
            }
        }
		
		
		public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            string userName = System.Environment.GetEnvironmentVariable("USERNAME");
            if (string.IsNullOrEmpty(userName))
            {
                userName = "me";
            }
            value = $"{userName} <{userName}@example.com>";
            return true;
        }
        public string[] GetDependencies()
        {
            return null;
        }
    }
}
