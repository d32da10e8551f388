/*
 * Defaults the Java interpreter to bin\java.exe under the JDK found in the registry, falling back
 * to the JRE. When neither is installed it returns the bare "java.exe" with false.
 */
using System;
using System.IO;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class JavaInterpreterDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // JDKPath applies the Android version cap when the bag marks an Android target.
            string jdk = JavaCompilerDefaultResolver.JDKPath(properties);
            if (jdk == null)
            {
                jdk = JavaCompilerDefaultResolver.JREPath;
                if (jdk == null)
                {
                    value = "java.exe";
                    return false;
                }
            }

            value = Path.Combine(jdk, @"bin\java.exe");
            return true;
        }

        public string[] GetDependencies()
        {
            return Array.Empty<string>();
        }

        #endregion
    }
}
