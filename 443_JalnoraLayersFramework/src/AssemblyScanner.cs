/*
 * Probes an assembly file for a package declaration and reports, through ref arguments, the
 * package class name, whether it is a UI package and its compatibility version. Deriving from
 * MarshalByRefObject lets a caller in another application domain invoke it through a proxy.
 */
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Diagnostics;
using System;
using System.IO;
using System.Reflection;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Tracing;
using Jalnora.Layers.Framework.Resources;

namespace Jalnora.Layers.Framework
{

    public class AssemblyScanner : MarshalByRefObject
    {
        /// <summary>
        /// Returns true only when the assembly carries a PackageAttribute, and writes the ref
        /// arguments only in that case, so on false they keep the caller's values.
        /// </summary>
        public bool HasGXPackages(string assemblyName, ref string type, ref bool isUIPackage, ref int compatibility)
        {
            try
            {
                Assembly assembly = Assembly.LoadFrom(assemblyName);
                bool foundPackage;
                PackageAttribute packageAttribute = TypeInformation.GetAttribute<PackageAttribute>(assembly);
                foundPackage = packageAttribute != null;
                if (packageAttribute != null)
                {
                    type = packageAttribute.PackageClassType.FullName;
                    isUIPackage = packageAttribute.IsUIPackage;
                    // Reset here so that a missing PackageCompatibilityAttribute yields 0 instead
                    // of the caller's earlier value.
                    compatibility = 0;
                    PackageCompatibilityAttribute compAttr = TypeInformation.GetAttribute<PackageCompatibilityAttribute>(assembly);
                    if (compAttr != null)
                    {
                        compatibility = compAttr.Version;
                    }
                }
                else
                {
                    TraceManager.Warn("Package Attribute not found '" + Path.GetFileName(assemblyName) + "'", null);
                }
                return foundPackage;
            } 
            catch (BadImageFormatException) 
            {
                return false;
            }
            catch (ReflectionTypeLoadException) 
            {
                return false;
            }
            catch (FileNotFoundException e) 
            {
                ExceptionManager.LogException(Messages.FormatFileNotFoundWhileLoadingPackage(assemblyName, e), e);
                return false;
            }
        }
    }
}
