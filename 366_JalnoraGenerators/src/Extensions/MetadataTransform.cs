/*
 * Builds metadata transforms by creating a MetadataVisitor subclass, either from a runtime class
 * name or from an already loaded Type, and then attaching its monitor and path rules.
 */
using System;

using Jalnora.Architecture.Interfaces;
using Jalnora.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Diagnostics;
using Newtonsoft.Json;

namespace Jalnora.Generators.Extensions
{
    public class MetadataTransform
    {
        /// <summary>
        /// Only the "MetadataVisitor" transform type is handled here; any other type, or a class
        /// name that resolves to null, yields null.
        /// </summary>
        public static IMetadataTransform Create(string transformType, string runtimeClass, string applyRules, TransformMonitor monitor)
        {
            if (transformType == "MetadataVisitor")
            {
                var type = LoadTransformType(runtimeClass);
                if (type != null)
                {
                    MetadataVisitor o = Activator.CreateInstance(type) as MetadataVisitor;
                    o.MonitorInstance = monitor;
                    o.RegisterRules(applyRules);
                    return o;
                }
            }
            return null;
        }
        /// <summary>
        /// Used when the caller already holds the Type, so no class loading is needed; a null type
        /// yields null.
        /// </summary>
        public static IMetadataTransform Create(Type type, string applyRules, TransformMonitor monitor)
        {
            if (type != null)
            {
                MetadataVisitor o = Activator.CreateInstance(type) as MetadataVisitor;
                o.MonitorInstance = monitor;
                o.RegisterRules(applyRules);
                return o;
            }
            return null;
        }

        /// <summary>
        /// A runtime class such as "Type, Assembly" is split at commas, and only the first two
        /// parts are used, as type and assembly names. Without a comma, the whole string is passed
        /// as one name. Any loading exception is replaced by one that names the class.
        /// </summary>
        private static Type LoadTransformType(string runtimeClass)
        {
            Type t = null;
            try
            {
                string[] tok = runtimeClass.Split(',');
                if (tok.Length > 1)
                {
                    t = TypeLoader.GetType(tok[0], tok[1]);
                }
                else 
                {
                    t = TypeLoader.GetType(runtimeClass);
                }
            }
            catch
            {
                throw new Exception("Could not load metadata transform '" + runtimeClass + "'");
            }

            return t;
          
        }
    }
}
