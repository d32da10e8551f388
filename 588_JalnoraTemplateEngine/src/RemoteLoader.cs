namespace Jalnora.TemplateEngine
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Collections.Generic;

    /// <summary>Remote Loader to load a DLLs to the new AppDomain</summary>
    public class RemoteLoader : System.MarshalByRefObject
    {
        /// <summary>Return null for overwrite the LifetimeService</summary>
        public override object InitializeLifetimeService()
        {   // returning null creates an infinite lifetime
            // Keeps the parent's proxy from expiring after the default lease. The object then
            // lives until its domain is unloaded.
            return null;
        }

        /// <summary>Reference Assemblies.</summary>
        /// <value>The list of assemblies names that are referenced</value>
        public static List<string> m_ReferencedAssemblyList = new List<string>();
        /// <summary>
        /// Per-domain ids so the resolve handler is attached once per domain, however many
        /// templates are created.
        /// </summary>
        private static readonly System.Collections.Generic.HashSet<int> m_RegisteredDomains = new HashSet<int>();

        /// <summary>Initializes a new instance of the RemoteLoader class.</summary>
        public RemoteLoader()
        {
            // Trace output in this domain is also written to the console. Each new instance adds
            // another listener.
            System.Diagnostics.TextWriterTraceListener listener = new System.Diagnostics.TextWriterTraceListener(Console.Out);
            System.Diagnostics.Trace.Listeners.Add(listener);
        }

        /// <summary>Creates a new template instance from a className and a filename.</summary>
        public Template CreateTemplateInstance(string frameworkAssemblyPath, string className)
        {
            AssemblyName AssemName = new AssemblyName();
            AssemName.CodeBase = frameworkAssemblyPath;

            if (m_RegisteredDomains.Add(AppDomain.CurrentDomain.Id))
            {
                AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(AppDomainAssemblyResolve);
            }

            // Assembly.CreateInstance returns null when the class name, which must be
            // namespace-qualified, is not found. A type that is not a Template throws
            // InvalidCastException.
            Template result = (Template)Assembly.LoadFrom(frameworkAssemblyPath).CreateInstance(className);

            return result;
        }

        /// <summary>Loads a new Assembly in the current AddDomain.</summary>
        public Type LoadAssemblyType(string frameworkAssemblyPath)
        {
            AssemblyName AssemName = new AssemblyName();
            AssemName.CodeBase = frameworkAssemblyPath;
            return Assembly.LoadFrom(frameworkAssemblyPath).GetType();
        }

        /// <summary>
        /// Same short-name match as AppDomainLoader's handler, but without the file-existence
        /// check, so a missing listed file makes LoadFrom throw.
        /// </summary>
        private static Assembly AppDomainAssemblyResolve(object sender, ResolveEventArgs args)
        {
            string assemblyShortName = args.Name.Split(new char[] { ',' })[0];
            foreach (string dllpath in m_ReferencedAssemblyList)
            {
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
    }
}
