/*
 * Loads a fixed list of add-in assemblies from the installed Packages folder into the process, at
 * most once. A lazily created single instance guards its construction with one static semaphore.
 * LoadAssemblies guards the load with a per-instance semaphore and a flag, so
 * ExtensionDefinition.Initialize can call it on every initialization.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using Jalnora.AddInManager.Helpers;
using static Jalnora.AddInManager.Helpers.EldeRen;

namespace Jalnora.Packages.AddInManager
{
    internal class AssembliesLoader
    {
        /// <summary>
        /// Base path of the Packages folder under the install directory; the trailing separator
        /// lets the entries below append file names directly.
        /// </summary>
        private static string baseDir = @"" + Path.Combine(Installed.InstallDir, @"Packages\");

        public static readonly string[] Assemblies = {
														 baseDir + "WPFToolkit.dll"
													 };
		public static AssembliesLoader Instance
		{
			get
			{
				// Waits up to WAIT_MAX_TIME milliseconds (5000) for the construction semaphore, so
				// two threads cannot both create the instance.
				if (_CtorSerializer.WaitOne(WAIT_MAX_TIME))
				{
					if (_Instace == null)
						_Instace = new AssembliesLoader();
					_CtorSerializer.Release();
				}
				return _Instace;
			}
		}
			
        private Semaphore _LoaderMutex;
        public static readonly int WAIT_MAX_TIME = 5000;
        private AssembliesLoader()
        {
            _LoaderMutex = new Semaphore(1, 1);
        }
        private static AssembliesLoader _Instace = null;
        private static Semaphore _CtorSerializer = new Semaphore(1, 1);
        private bool _Loaded;
        public void LoadAssemblies()
        {
            if (_LoaderMutex.WaitOne(WAIT_MAX_TIME) && !_Loaded)
            {
                foreach (string assemblyfullPath in Assemblies)
                {
                    // Paths missing on disk are skipped silently; only load failures of files that
                    // exist are logged.
                    if (!String.IsNullOrEmpty(assemblyfullPath) && File.Exists(assemblyfullPath))
                    {
						try
						{
							Assembly.LoadFrom(assemblyfullPath);
						}
						catch (FileLoadException ex)
						{							
							Logger.LoggerInstance.LogException(ex, "AddInManager.AssembliesLoader.LoadAssemblies()", string.Format("The assembly {0} was found but it could not be loaded.", assemblyfullPath));
						}
						catch (BadImageFormatException ex)
						{
							Logger.LoggerInstance.LogException(ex, "AddInManager.AssembliesLoader.LoadAssemblies()", string.Format("The assembly {0} has invalid format.", assemblyfullPath));
						}
					}
                }
                _Loaded = true;
            }
            _LoaderMutex.Release();
        }

    }
}
