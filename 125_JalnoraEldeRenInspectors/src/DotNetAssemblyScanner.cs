/*
 * Reads the public classes and interfaces of a .NET assembly file into a list of ClassDefinition
 * objects. The singleton scanner checks that the file's folder exists. It then either reads
 * metadata with Mono.Cecil in the current domain, or loads assemblies reflection-only inside a
 * temporary child AppDomain that is unloaded afterwards. The nested AssemblyLoader does the work:
 * the Cecil path reads only the given file, while the reflection path also follows referenced
 * assemblies found as files in the same folder. Both fill one dictionary keyed by full type name
 * and then link each definition to its base class when that base was also collected.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Security.Policy;
using System.Windows.Forms;
using Mono.Cecil;

namespace Jalnora.EldeRen.Inspectors
{
    public class DotNetAssemblyScanner
    {
        /// <summary>
        /// Created eagerly; the private constructor keeps this the only instance.
        /// </summary>
        private static DotNetAssemblyScanner m_instance = new DotNetAssemblyScanner();

	    private DotNetAssemblyScanner() { }
        	
		public static DotNetAssemblyScanner Instance
		{
			get { return m_instance; }
		}

        public List<ClassDefinition> GetDefinitions(string assemblyName)
        {
            return GetDefinitions(assemblyName, false);
        }

        public List<ClassDefinition> GetDefinitions(string assemblyName, bool inspectUsingReflectionAssembly)
        {
            FileInfo fileInfo = new FileInfo(assemblyName);
            List<ClassDefinition> guids = new List<ClassDefinition>();
            // Both checks throw InvalidOperationException before any loading is attempted.
            if (string.IsNullOrEmpty(fileInfo.Directory.FullName))
            {
                throw new InvalidOperationException("Directory can't be null or empty.");
            }

            if (!Directory.Exists(fileInfo.Directory.FullName))
            {
                throw new InvalidOperationException("Directory not found " + fileInfo.Directory.FullName);
            }

            if (inspectUsingReflectionAssembly)
            {
                // While the loader type is being created in the child domain, assemblies the
                // current domain cannot find are looked for next to the executing assembly.
                AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
                // Unloading this domain in the finally block releases every assembly that was
                // loaded reflection-only during the scan.
                AppDomain newDomain = BuildChildDomain(AppDomain.CurrentDomain);

                try
                {
                    Type type = typeof(DotNetAssemblyScanner.AssemblyLoader);
                    if (type.Assembly != null)
                    {
                        // AssemblyLoader derives from MarshalByRefObject, so Unwrap returns a
                        // proxy and GetDefinitions runs inside the child domain.
                        guids = ((DotNetAssemblyScanner.AssemblyLoader)newDomain.CreateInstanceFrom(type.Assembly.Location, type.FullName).Unwrap()).GetDefinitions(assemblyName, inspectUsingReflectionAssembly);
                    }
                }
                finally
                {
                    AppDomain.Unload(newDomain);
                }
            }
            else
            {
                // Cecil reads metadata only, so no child domain is needed.
                AssemblyLoader loader = new AssemblyLoader();
                guids = loader.GetDefinitions(assemblyName, inspectUsingReflectionAssembly);
            }

            return guids;
        }

        private System.Reflection.Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // Our current AppDomain failed at assembly resolution -- 
            // we need to handle this to successfully load the 
            // system plugin assemblies


            // Obtain the referenced assembly's simple name.
            var requiredReference = args.Name.Split(',');

            // Determine the path to the needed file.
            var faultedAssemblyPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + requiredReference[0].Trim() + ".dll";

            if (File.Exists(faultedAssemblyPath))
                return Assembly.LoadFrom(faultedAssemblyPath);


            // Returning null here will fall back to the fault 
            // handler on the target AppDomain

            return null;
        }

        /// <summary>
        /// The child domain copies the parent's evidence and setup, so it shares the same base
        /// directory and configuration.
        /// </summary>
        private AppDomain BuildChildDomain(AppDomain parentDomain)
        {
            Evidence evidence = new Evidence(parentDomain.Evidence);
            AppDomainSetup setup = parentDomain.SetupInformation;
            return AppDomain.CreateDomain("DiscoveryRegion", evidence, setup);
        }

        /// <summary>
        /// Holds loadDirectory between GetDefinitions and AssemblyResolveEventHandler, so the
        /// handler can find dependencies beside the inspected file.
        /// </summary>
        private class AssemblyLoader : MarshalByRefObject
        {
            private string loadDirectory;

            public List<ClassDefinition> GetDefinitions(string assemblyName, bool inspectUsingReflectionAssembly)
            {
                FileInfo fileInfo = new FileInfo(assemblyName);
                // Changes the working directory so that the bare "Name.dll" paths used when
                // loadAssembly recurses resolve in the inspected assembly's folder.
                Directory.SetCurrentDirectory(fileInfo.DirectoryName);
                loadDirectory = fileInfo.DirectoryName;

                Dictionary<string, ClassDefinition> typesDef = new Dictionary<string, ClassDefinition>();
                if (inspectUsingReflectionAssembly)
                {
                    // The handler is attached only for this load. Removing it with a new delegate
                    // works because delegates to the same method on the same object compare equal.
                    AppDomain.CurrentDomain.ReflectionOnlyAssemblyResolve += new ResolveEventHandler(AssemblyResolveEventHandler);
                    loadAssembly(fileInfo.FullName, new List<string>(), typesDef);		
                    AppDomain.CurrentDomain.ReflectionOnlyAssemblyResolve -= new ResolveEventHandler(AssemblyResolveEventHandler);
                }
                else
                {
                    reflectWithoutLoadAssembly(fileInfo.FullName, new List<string>(), typesDef);
                }
                // Runs after every type is collected, so base links do not depend on the order in
                // which types were found.
                loadBaseClassInfo(typesDef);
                List<ClassDefinition> list = new List<ClassDefinition>();
                list.AddRange(typesDef.Values);
                return list;
            }

            #region Inspection using Cecil
            /// <summary>
            /// Reads only the named file and does not follow its references. A missing or
            /// already-visited file adds nothing. When two types share a full name, the first one
            /// wins.
            /// </summary>
            private void reflectWithoutLoadAssembly(string name, List<string> assembliesLoaded, Dictionary<string, ClassDefinition> typesDef)
            {
			    string assemblyFileName = name;

                if (assembliesLoaded.Contains(assemblyFileName))
                {
                    return;
                }
                if (!File.Exists(assemblyFileName))
                {
                    return;
                }
                try
                {
                    AssemblyDefinition a = AssemblyDefinition.ReadAssembly(assemblyFileName);
                    foreach (TypeDefinition t in a.MainModule.GetTypes())
                    {
                        if (t.IsClass || t.IsInterface)
                        {
                            if(t.IsPublic)
                            {
                                if(!typesDef.ContainsKey(t.FullName))
                                {
                                    // This path records the assembly's full display name, whereas
                                    // the reflection path records its CodeBase.
                                    typesDef.Add(t.FullName, new ClassDefinition(t, a.Name.FullName));
                                }
                            }
                        }
                    }
                    assembliesLoaded.Add(assemblyFileName);
                }
                catch (FileLoadException)
                {		// The assembly has already been loaded.
                }

            }
            #endregion

            #region Inspection using Reflection.Assembly
            /// <summary>
            /// Links only bases that are keys in typesDef; a base such as System.Object, which is
            /// never collected here, is left unlinked.
            /// </summary>
            private void loadBaseClassInfo(Dictionary<string, ClassDefinition> typesDef)
            {
                foreach (ClassDefinition cd in typesDef.Values)
                {
                    if (cd.BaseClassName != null && typesDef.ContainsKey(cd.BaseClassName))
                    {
                        cd.BaseClassDefinition = (ClassDefinition)typesDef[cd.BaseClassName];
                    }
                }
            }

            /// <summary>
            /// Walks the assembly and then, recursively, each referenced assembly that exists as
            /// "Name.dll" in the current directory. Referenced assemblies not found there are
            /// skipped by File.Exists. The visited list is updated before the recursion, so
            /// reference cycles terminate.
            /// </summary>
            private void loadAssembly(string name, List<string> assembliesLoaded, Dictionary<string, ClassDefinition> typesDef)
            {
                string assemblyFileName = name;
                
                if (assembliesLoaded.Contains(assemblyFileName))
                {
                    return;
                }
                if (!File.Exists(assemblyFileName))
                {
                    return;
                }
                try
                {
                    //open the assembly as a data stream
                    //so that we can unload it when we're done
                    //(Assembly.LoadFrom locks the assembly)
                    Assembly refAssembly = Assembly.ReflectionOnlyLoad(File.ReadAllBytes(name));
                    Type[] types;
                    try
                    {
                        types = refAssembly.GetTypes();
                    }
                    catch (Exception)
                    {         // An exception is thrown, for example, when a base class is defined in an assembly that isn't loaded.
                        // When GetTypes fails, this assembly contributes no types, but its
                        // references are still followed.
                        types = new Type[0];
                    }

                    foreach (Type t in types)
                    {
                        if (t.IsClass || t.IsInterface)
                        {
                            // Type.IsPublic is false for nested types, so only top-level public
                            // classes and interfaces are kept.
                            if (t.IsVisible && t.IsPublic)
                            {
                                // A type whose ClassDefinition cannot be built is skipped, and the
                                // rest of the assembly is still scanned.
                                try
                                {
                                    if (!typesDef.ContainsKey(t.FullName))
                                    {
                                        typesDef.Add(t.FullName, new ClassDefinition(t, refAssembly.CodeBase));
                                    }

                                }
                                catch (System.IO.FileNotFoundException)
                                {//referenced assembly that doesn't exist, ignored
                                    
                                }
                                catch (TypeLoadException)
                                {//not able to be loaded, ignored now
                                }
                            }
                        }
                    }
                    assembliesLoaded.Add(assemblyFileName);
                    AssemblyName[] names = refAssembly.GetReferencedAssemblies();
                    foreach (AssemblyName refAssemblyName in names)
                    {
                        loadAssembly(refAssemblyName.Name + ".dll", assembliesLoaded, typesDef); //this is where recursion occurs
                    }
                }
                catch (FileLoadException)
                {		// The assembly has already been loaded.
                }
            }
            #endregion

            #region Event Handlers

            /// <summary>
            /// Looks first for "Name.dll" in loadDirectory and loads it from bytes. Otherwise it
            /// tries the full display name through normal probing. A failure there is shown in a
            /// message box and null is returned, so the dependent load fails.
            /// </summary>
            Assembly AssemblyResolveEventHandler(object sender, ResolveEventArgs args)
            {
                AssemblyName assemblyName = new AssemblyName(args.Name);
                string afile = loadDirectory + "\\" + assemblyName.Name + ".dll";
                try
                {
                    if (File.Exists(afile))
                    {
                        return Assembly.ReflectionOnlyLoad(File.ReadAllBytes(afile));
                    }
                    else
                    {
                        try
                        {
                            return Assembly.ReflectionOnlyLoad(args.Name);
                        }
                        catch (Exception e)
                        {
                            MessageBox.Show("Error trying to load " + args.Name + ": " + e.Message);
                        }
                        return null;
                    }

                }
                catch (FileLoadException)
                {		// The assembly has already been loaded.
                }
                return null;
            }
            #endregion
        }
    }
}
