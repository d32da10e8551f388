/*
 * Turns type-name strings into Type objects, searching a shared cache of assemblies that callers
 * fill from DLL folders or by adding assemblies directly, then any loaded assembly. It also keeps
 * one TypeConverter per type, built from a TypeConverterAttribute when one can be created. The
 * static constructor runs the Parts registration before any member is used. Every access to the
 * assembly and file caches happens under one lock; the converter cache is a concurrent dictionary.
 */
using Jalnora.Common.Exceptions;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Jalnora.Common.Properties
{
    public class TypeLoader
    {
        /// <summary>
        /// Holds each assembly under its full name and its simple name, and under whatever name
        /// GetType(typeName, assemblyName) loaded it by, so one assembly can appear more than once.
        /// </summary>
        private static Dictionary<string, Assembly> _Assemblies = new Dictionary<string, Assembly>();
        /// <summary>
        /// Records DLL paths that AddAssemblies has already loaded, so later scans of the same
        /// folder skip them.
        /// </summary>
        private static Hashtable _files = new Hashtable();
        /// <summary>
        /// Monitor locks are reentrant, so the recursive GetType calls and the AddAssembly call
        /// made inside a held lock do not deadlock.
        /// </summary>
        private static object m_LockObject = new object();
        private static readonly ConcurrentDictionary<Type, TypeConverter> m_ConvertersCache = new ConcurrentDictionary<Type, TypeConverter>();

        static TypeLoader()
        {
            global::Parts.PartsAssemblyNames.Register();
        }

        public static Type GetType(string type)
        {
            lock (m_LockObject)
            {
                // A "]]," marks the end of generic arguments, whose own commas would spoil a
                // first-comma split. For example, "List`1[[System.Int32, mscorlib]], mscorlib"
                // splits into "List`1[[System.Int32, mscorlib]]" and "mscorlib".
                int alterPos = type.LastIndexOf("]],");
                if (alterPos > 0)
                {
                    string typeName = type.Substring(0, alterPos + 2).Trim();
                    string assemblyName = type.Substring(alterPos + 3).Trim();
                    return GetType(typeName, assemblyName);
                }
                alterPos = type.IndexOf(",");
                if (alterPos > 0)
                {
                    string typeName = type.Substring(0, alterPos).Trim();
                    string assemblyName = type.Substring(alterPos + 1).Trim();
                    return GetType(typeName, assemblyName);
                }
                Type result = Type.GetType(type);
                if (result == null)
                {
                    foreach (Assembly ass in _Assemblies.Values)
                    {
                        result = ass.GetType(type);
                        if (result != null)
                            break;
                    }
                    if (result == null)
                    {
                        // ToList takes a snapshot of the non-dynamic assemblies, so assemblies
                        // loaded during the loop do not disturb it.
                        foreach (Assembly ass in AppDomain.CurrentDomain.GetAssemblies().Where(i => !i.IsDynamic).ToList())
                        {
                            result = ass.GetType(type);
                            if (result != null)
                                break;
                        }
                    }
                    if (result == null)
                    {
                        // As a last resort, the namespace is tried as the assembly name, so
                        // "Foo.Bar.Baz" is looked up in "Foo.Bar". A name with no dot returns
                        // null.
                        int classNameAlterPos = type.LastIndexOf(".");
                        if (classNameAlterPos > 0)
                        {
                            string assemblyName = type.Substring(0, classNameAlterPos);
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
                if (Directory.Exists(path))
                {
                    // Only the folder's top level is searched. A file is marked only after it
                    // loads, so a file that failed is tried again on the next call.
                    string[] files = Directory.GetFiles(path, "*.dll");
                    foreach (string file in files)
                    {
                        try
                        {
                            if (!_files.ContainsKey(file))
                            {
                                Assembly ass = Assembly.LoadFrom(file);
                                AddAssembly(ass);
                                _files[file] = true;
                            }
                        }
                        catch (Exception e)
                        {
                            ExceptionManager.HandleException(e);
                        }
                    }
                }
            }
        }

        public static void AddAssembly(Assembly ass)
        {
            lock (m_LockObject)
            {
                // The first assembly registered under a name keeps it, and later ones with the
                // same name are ignored.
                if (!_Assemblies.ContainsKey(ass.FullName))
                    _Assemblies.Add(ass.FullName, ass);
                if (!_Assemblies.ContainsKey(ass.GetName().Name))
                    _Assemblies.Add(ass.GetName().Name, ass);
            }
        }

        public static Type GetType(string typeName, string assemblyName)
        {
            lock (m_LockObject)
            {
                try
                {
                    Assembly ass;
                    if (!_Assemblies.TryGetValue(assemblyName, out ass))
                    {
                        // Assembly.Load throws when it cannot load the assembly. The catch logs
                        // the exception and returns null, so nothing is cached for that name.
                        ass = Assembly.Load(assemblyName);
                        _Assemblies.Add(assemblyName, ass);
                    }
                    if (ass != null)
                        return ass.GetType(typeName, false, true);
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
            // Each entry is the attribute's converter if its type resolves and has a parameterless
            // constructor. Otherwise, such as when the converter only has a Type-taking
            // constructor, the TypeDescriptor converter is used.
            return m_ConvertersCache.GetOrAdd(propType, pt =>
            {
                TypeConverterAttribute converterAttrib = (TypeConverterAttribute)Attribute.GetCustomAttribute(pt, typeof(TypeConverterAttribute));
                if (converterAttrib != null)
                {
                    Type converterType = TypeLoader.GetType(converterAttrib.ConverterTypeName);
                    if (converterType != null)
                    {
                        System.Reflection.ConstructorInfo cinfo = converterType.GetConstructor(new Type[0]);
                        if (cinfo != null)
                            return cinfo.Invoke(new object[0]) as TypeConverter;
                    }
                }
                return TypeDescriptor.GetConverter(pt);
            });
        }

    }
}
