/*
 * Defaults the Android flexible client version to the GX_ANDROID_MAVEN_REPOSITORY_VERSION
 * environment variable when it is set, and otherwise to the constant in
 * DependenciesVersionConstants.
 */
using System;
using Jalnora.Common.Properties;
using EldeRen.Constants;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
    public class AndroidFlexibleClientVersionDefaultResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = Environment.GetEnvironmentVariable("GX_ANDROID_MAVEN_REPOSITORY_VERSION") 
                 ?? DependenciesVersionConstants.AndroidMavenRepository_version;
            // Always reports a default as found.
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
