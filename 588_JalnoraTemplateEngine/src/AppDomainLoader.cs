/*
 * Creates a secondary AppDomain on demand, builds Template objects inside it through a
 * RemoteLoader proxy, and later unloads that domain and deletes the assembly files it used. All
 * state is static: the domain, the proxy, the set of files to delete and the path settings. The
 * settings are read only when the domain is created, so set them before the first CreateInstance
 * or after Unload. Unload clears the proxy, so the next call builds a new domain.
 */
namespace Jalnora.TemplateEngine
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.IO;

    [Serializable]
    public class AppDomainLoader
    {
        static int m_AppDomainCount;
        static AppDomain m_AppDomain;

        static HashSet<string> m_LoadedAssemblyList;

        static RemoteLoader m_RemoteLoader;

        static AppDomainLoader()
        {
            m_ApplicationBase = PathUtil.AddInsBinDirectory;
            m_PrivateBinPath = PathUtil.PrivateBinDirectories();
        }

        AppDomainLoader(){}

        /// <summary>ApplicationBase.</summary>
        /// <value>The application base.</value>
        public static string ApplicationBase
        {
            set { m_ApplicationBase = value; }
        }
        /// <summary>Private binary path.</summary>
        /// <value>The private path.</value>
        public static string PrivateBinPath
        {
            set { m_PrivateBinPath = value; }
        }
        static string m_ApplicationBase;
        static string m_PrivateBinPath;

        /// <summary>Reference Assemblies.</summary>
        /// <value>The list of assemblies names that are referenced</value>
        public static List<string> ReferencedAssemblyList
        {
            set { m_ReferencedAssemblyList = value; }
        }
        static List<string> m_ReferencedAssemblyList;

        /// <summary>
        /// The set is only assigned inside GetRemoteLoader, so this needs a domain to exist
        /// already; each name added here is later deleted as a file path by Unload.
        /// </summary>
        public static void AddReferenceAssembly(string assemblyName)
        {
            m_LoadedAssemblyList.Add(assemblyName);
        }

        public static Template CreateInstance(string assemblyName, string className)
        {
            Template templateInstance = GetRemoteLoader().CreateTemplateInstance(assemblyName, className);
            // Recorded only after the load succeeds, so a CreateTemplateInstance that throws
            // leaves the path off the deletion list.
            m_LoadedAssemblyList.Add(assemblyName);
            return templateInstance;
        }

        /// <summary>Creates the remote loader.</summary>
        static RemoteLoader GetRemoteLoader()
        {
            if (m_RemoteLoader == null)
            {
                // The counter keeps application and domain names distinct across recreated
                // domains, e.g. the third domain gets 3 in both names.
                m_AppDomainCount++;
                m_LoadedAssemblyList = new HashSet<string>();

                AppDomainSetup appSetup = new AppDomainSetup();
                appSetup.ApplicationBase = m_ApplicationBase;
                appSetup.PrivateBinPath = m_PrivateBinPath;
                appSetup.ApplicationName = "TemplateCompiler " + m_AppDomainCount;
                appSetup.LoaderOptimization = LoaderOptimization.SingleDomain;

                m_AppDomain = AppDomain.CreateDomain("TemplateCompiler Appdomain " + m_AppDomainCount,
                    null,
                    appSetup);

                // Consulted when the new domain cannot find an assembly by probing ApplicationBase
                // and PrivateBinPath.
                m_AppDomain.AssemblyResolve += AppDomainAssemblyResolve;

                m_RemoteLoader = (RemoteLoader)m_AppDomain.CreateInstanceAndUnwrap(
                    System.Reflection.Assembly.GetExecutingAssembly().FullName,
                    typeof(RemoteLoader).FullName);
                RemoteLoader.m_ReferencedAssemblyList = m_ReferencedAssemblyList;
            }
            return m_RemoteLoader;
        }

        private static Assembly AppDomainAssemblyResolve(object sender, ResolveEventArgs args)
        {
            string assemblyShortName = args.Name.Split(new char[] { ',' })[0];
            foreach (string dllpath in m_ReferencedAssemblyList)
            {
                if (!File.Exists(dllpath))
                {
                    continue;
                }

                string dllHashName = Path.GetFileNameWithoutExtension(dllpath);
                if (StringComparer.InvariantCultureIgnoreCase.Equals(
                        assemblyShortName,
                        dllHashName))
                {
                    return Assembly.LoadFrom(dllpath);
                }
            }
            return null;
        }

        /// <summary>Unloads the App domain.</summary>
        public static void Unload()
        {
            if (m_RemoteLoader != null)
            {
                AppDomain.Unload(m_AppDomain);
                m_AppDomain = null;
                m_RemoteLoader = null;

                // Deleting after AppDomain.Unload means the unloaded domain no longer holds these
                // files; any failure is swallowed so the remaining files are still tried.
                foreach(string assemblyPath in m_LoadedAssemblyList)
                {
                    try
                    {
                        FileInfo f = new FileInfo(assemblyPath);
                        f.Delete();
                    }
                    catch { }
                }
            }
        }
    }
}
