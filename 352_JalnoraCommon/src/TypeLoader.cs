/*
 * Resolves types from assembly-qualified or plain names, using an assembly cache keyed by name
 * that callers fill through AddAssembly or AddAssemblies. It also caches one TypeConverter per
 * type. Cache access and lookups share one lock, which the recursive GetType calls re-enter on the
 * same thread. A name with no assembly part is tried with Type.GetType, then in the cached
 * assemblies, then in the domain's non-dynamic assemblies, and finally by using its namespace as
 * an assembly name.
 */
using Jalnora.Common.Exceptions;
using Jalnora.Common.Location;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Jalnora.Common
{
    public class TypeLoader
    {
        /// <summary>
        /// Keys are full names, short names or the exact strings callers passed, so one assembly
        /// may appear under several keys.
        /// </summary>
        private static Dictionary<string, Assembly> m_Assemblies = new Dictionary<string, Assembly>();
        /// <summary>
        /// m_Files records DLL paths already loaded and m_LoadedPaths records directories already
        /// scanned, so repeat calls skip them.
        /// </summary>
        private static readonly HashSet<string> m_Files = new HashSet<string>();
        private static readonly HashSet<string> m_LoadedPaths = new HashSet<string>();
        private static object m_LockObject = new object();

        static TypeLoader()
        {
            global::Parts.PartsAssemblyNames.Register();
        }

        public static Type GetType(string type)
        {
            lock (m_LockObject)
            {
                // A generic name such as List`1[[Int32, mscorlib]], mscorlib closes its type
                // arguments with ']]'. It is split after the last ']],': the type keeps both
                // brackets and the remainder is the assembly.
                int lio = type.LastIndexOf("]],");
                if (lio > 0)
                {
                    string typeName = type.Substring(0, lio + 2).Trim();
                    string assemblyName = type.Substring(lio + 3).Trim();
                    return GetType(typeName, assemblyName);
                }
                else
                {
                    // Otherwise the first comma splits type from assembly; for example, 'Ns.T,
                    // MyLib' gives 'Ns.T' and 'MyLib'.
                    int idx = type.IndexOf(",");
                    if (idx > 0)
                    {
                        string typeName = type.Substring(0, idx).Trim();
                        string assemblyName = type.Substring(idx + 1).Trim();
                        return GetType(typeName, assemblyName);
                    }
                }

                Type result = Type.GetType(type);
                if (result == null)
                {
                    //Inspect all assemblies
                    foreach (var asm in m_Assemblies.Values)
                    {
                        result = asm.GetType(type);
                        if (result != null)
                            break;
                    }

                    if (result == null)
                    {
                        //Last try, check all domain assemblies
                        var assemblies = AppDomain.CurrentDomain.GetAssemblies().Where(i => !i.IsDynamic).ToList();
                        foreach (var asm in assemblies)
                        {
                            result = asm.GetType(type);
                            if (result != null)
                                break;
                        }
                    }
                    if (result == null)
                    {
                        // As a last try, the text before the final dot is taken as the assembly
                        // name; for example, 'Ns.Sub.T' tries assembly 'Ns.Sub'.
                        int pti = type.LastIndexOf(".");
                        if (pti > 0)
                        {
                            string assemblyName = type.Substring(0, pti);
                            return GetType(type, assemblyName);
                        }
                    }
                }

                return result;

            }
        }

        public static void AddAssemblies(string path)
        {
            lock (m_LockObject)
            {
                // Each directory is scanned only once, even if it did not exist on the first call.
                if (m_LoadedPaths.Add(path))
                {
                    if (System.IO.Directory.Exists(path))
                    {
                        string[] fileNames = System.IO.Directory.GetFiles(path, "*.dll");
                        foreach (var fileName in fileNames)
                        {
                            try
                            {
                                // The path is recorded before loading, so a DLL that fails to load
                                // is not retried; the failure is handled and the scan continues.
                                bool added = m_Files.Add(fileName);
                                if (added)
                                {
                                    Assembly ass = Assembly.LoadFrom(fileName);
                                    TypeLoader.AddAssembly(ass);
                                }
                            }
                            catch (Exception ex)
                            {
                                ExceptionManager.HandleException(ex);
                            }
                        }
                    }
                }
            }
        }

        public static void AddAssembly(string name, Assembly ass)
        {
            lock (m_LockObject)
            {
                if (!m_Assemblies.ContainsKey(name))
                    m_Assemblies.Add(name, ass);
            }
        }

        /// <summary>
        /// Registers the assembly under both its full name and its short name, keeping any earlier
        /// entry for either key.
        /// </summary>
        public static void AddAssembly(Assembly ass)
        {
            lock (m_LockObject)
            {
                if (!m_Assemblies.ContainsKey(ass.FullName))
                    m_Assemblies.Add(ass.FullName, ass);

                string name = ass.GetName().Name;
                if (!m_Assemblies.ContainsKey(name))
                    m_Assemblies.Add(name, ass);
            }
        }

        public static Type GetType(string typeName, string assemblyName)
        {
            lock (m_LockObject)
            {
                try
                {
                    Assembly ass;
                    // An unknown name is loaded with Assembly.Load and cached under the exact
                    // string given. Any exception is logged, and the method returns null.
                    if (!m_Assemblies.TryGetValue(assemblyName, out ass))
                    {
                        ass = Assembly.Load(assemblyName);
                        m_Assemblies.Add(assemblyName, ass);
                    }
                    if (ass != null)
                    {
                        // The lookup ignores case and returns null, rather than throwing, when the
                        // type is absent.
                        return ass.GetType(typeName, false, true);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionManager.LogException(ex);
                }
                return null;
            }
        }

        public static TypeConverter GetConverter(Type propType)
        {
            // Each type's converter is built once and then cached. A TypeConverter attribute on
            // the type is resolved through this loader and its parameterless constructor is used;
            // otherwise TypeDescriptor supplies the converter.
            return m_ConvertersCache.GetOrAdd(propType, pt =>
            {
                TypeConverterAttribute tca = (TypeConverterAttribute)Attribute.GetCustomAttribute(pt, typeof(TypeConverterAttribute));
                if (tca != null)
                {
                    Type convertType = TypeLoader.GetType(tca.ConverterTypeName);
                    if (convertType != null)
                    {
                        var converterConstructor = convertType.GetConstructor(Type.EmptyTypes);
                        if (converterConstructor != null)
                            return converterConstructor.Invoke(new object[0]) as TypeConverter;
                    }
                }
                return TypeDescriptor.GetConverter(pt);
            });
        }
        
        private static readonly ConcurrentDictionary<Type, TypeConverter> m_ConvertersCache = new ConcurrentDictionary<Type, TypeConverter>();
    }

    public static class WeakReferenceExtensions {

        /// <summary>
        /// Returns the target, or null once it has been collected.
        /// </summary>
        public static T GetTarget<T>(this WeakReference<T> wref) where T : class
        {
            wref.TryGetTarget(out T target);
            return target;
        }

    }

}
