/*
 * Defaults the interpreter path from the InterpreterPath property when the knowledge base's
 * generator number is 12. Otherwise it runs the same JDK-then-JRE registry search as
 * JavaInterpreterDefaultResolver.
 */
using System;
using System.IO;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class JavaInterpreterPathDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        /// <summary>
        /// Gets the default value from the "registry" resolver
        /// </summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // Every path below overwrites this, so the empty string is never returned.
            value = "";

            KBModel model = properties.GetPropertyValue("Model") as KBModel;
            if (model != null)
            {
                BeldeLia beldeLia = model.GetAs<BeldeLia>();
                // Only generator 12 consults InterpreterPath; for it, a null ExeFileType falls
                // through to the registry search.
                if (beldeLia != null && (beldeLia.Generator.Generator == 12))
                {
                    Jalnora.Elderen.Common.CustomTypes.ExeFileType exeFileType = properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ExeFileType>("InterpreterPath");
                    if (exeFileType != null)
                    {
                        value = exeFileType.Location;
                        return true;
                    }
                }
            }

            string jdk = JavaCompilerDefaultResolver.JDKPath(properties);
            // With neither a JDK nor a JRE in the registry, the bare "java.exe" is returned with
            // false.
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
