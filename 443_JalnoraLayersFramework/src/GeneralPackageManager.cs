/*
 * Keeps a process-wide registry of loaded packages and of the descriptors they contribute, and
 * drives the packages from discovery to post-initialization. LoadPackages scans package
 * directories through an AssemblyScanner created in a temporary AppDomain. It then loads the
 * compatible, non-disabled entries in parallel on a thread pool, and each load instantiates the
 * package type and stores it under its Id. InitializePackages walks the packages in dependency
 * order: each public package registers categories and object, part, model, entity, operation and
 * extension descriptors into the maps held here, then services are replaced, queued document
 * managers go to the UI and PostInitialize runs. The package map is guarded by m_PackagesLock and
 * the reserved output list by its own lock, while the descriptor maps are written and read without
 * a lock.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Packages.Definition;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Layers.Framework.Resources;

namespace Jalnora.Layers.Framework
{
	public class GeneralPackageManager : IGxPackageManager
	{
		/// <summary>
		/// Packages keyed by Id; being sorted by Guid, snapshots from Packages come out in Guid
		/// order. Every read and write of this map goes through m_PackagesLock.
		/// </summary>
		private readonly SortedDictionary<Guid, IGxPackage> m_Packages;
		/// <summary>
		/// Holds several descriptors per type Guid. Lookups treat index 0 as the base descriptor
		/// and later entries as derived candidates, which relies on base descriptors being added
		/// during InitializePackage before the second pass adds the derived ones.
		/// </summary>
		private readonly MultiDictionary<Guid, KBObjectDescriptor> m_KBObjectDescriptors;
		private readonly Dictionary<Guid, KBObjectPartDescriptor> m_KBObjectPartDescriptors;
		private readonly Dictionary<Guid, KBObjectCategoryDescriptor> m_KBObjectCategoryDescriptors;
		/// <summary>
		/// Same base-then-derived layout as the object descriptors; model lookups read the entries
		/// kept under EntityType.BuiltInType.Model.
		/// </summary>
		private readonly MultiDictionary<Guid, KBModelDescriptor> m_KBModelDescriptors;
		private readonly Dictionary<Guid, KBModelPartDescriptor> m_KBModelPartDescriptors;
		private readonly Dictionary<Guid, KBEntityDescriptor> m_KBEntityDescriptors;
		private readonly Dictionary<Guid, IExtensionManager> m_ExtensionManagers;
		/// <summary>
		/// One entry per pair of KB location (compared ignoring case) and descriptor Id; see
		/// AddMissingTypeDescriptor.
		/// </summary>
		private readonly List<KBMissingDescriptor> m_MissingDescriptors;
		/// <summary>
		/// Filled by RegisterDocumentManagerServices during initialization and emptied by
		/// LoadDocumentManagers only once the UI document manager is available.
		/// </summary>
		private readonly List<IDocumentManagerMap> m_DocumentManagers;
		/// <summary>
		/// Reserved output type ranges; the list object itself is the lock for every access.
		/// </summary>
		private readonly List<ReservedOutputType> m_ReservedOutputs;
		private readonly Dictionary<Guid, KBOperationDescriptor> m_KBOperationDescriptors;
		/// <summary>
		/// Keyed by descriptor Name with the default comparer, so the lookup is case-sensitive and
		/// a repeated name makes Add throw.
		/// </summary>
		private readonly Dictionary<string, KBOperationDescriptor> m_KBOperationDescriptorsByName;
		/// <summary>
		/// -1 means the attribute has not been read yet; PackageCompatibilityVersion fills it
		/// lazily.
		/// </summary>
		private static int m_PackageCompatibilityVersion = -1;
		/// <summary>
		/// Raw configured value; PackagesDirectory decides whether it is used.
		/// </summary>
		private string m_PackagesDirectory;
		private readonly object m_PackagesLock;

		/// <summary>
		/// Backing field for Manager; being protected, a derived class can assign its own instance
		/// before the first read.
		/// </summary>
		protected static GeneralPackageManager m_Manager;
		public GeneralPackageManager()
		{
			m_Packages = new SortedDictionary<Guid, IGxPackage>();
			m_KBObjectDescriptors = new MultiDictionary<Guid, KBObjectDescriptor>();
			m_KBObjectPartDescriptors = new Dictionary<Guid, KBObjectPartDescriptor>();
			m_KBObjectCategoryDescriptors = new Dictionary<Guid, KBObjectCategoryDescriptor>();
			m_KBModelPartDescriptors = new Dictionary<Guid, KBModelPartDescriptor>();
			m_KBEntityDescriptors = new Dictionary<Guid, KBEntityDescriptor>();
			m_ExtensionManagers = new Dictionary<Guid, IExtensionManager>();
			m_DocumentManagers = new List<IDocumentManagerMap>();
			m_ReservedOutputs = new List<ReservedOutputType>();
			m_KBOperationDescriptors = new Dictionary<Guid, KBOperationDescriptor>();
			m_KBOperationDescriptorsByName = new Dictionary<string, KBOperationDescriptor>();
			m_KBModelDescriptors = new MultiDictionary<Guid, KBModelDescriptor>();
			m_PackagesLock = new Object();
			m_MissingDescriptors = new List<KBMissingDescriptor>();
		}

		public static GeneralPackageManager Manager
		{
			get
			{
				// The first read with no instance assigned creates one, and later reads return
				// that same instance.
				return m_Manager ??
						(m_Manager = new GeneralPackageManager());
			}
		}
		public string PackagesDirectory
		{
			get
			{
				// The configured path is used only when it is non-empty, rooted and exists. A
				// relative value such as "pkgs" falls back to PathHelper.PackagesPath even if that
				// folder exists under the working directory.
				if (!string.IsNullOrEmpty(m_PackagesDirectory) &&
					Path.IsPathRooted(m_PackagesDirectory) &&
					Directory.Exists(m_PackagesDirectory))
				{
					return m_PackagesDirectory;
				}
				return PathHelper.PackagesPath;
			}
			set
			{
				m_PackagesDirectory = value;
			}
		}
		/// <summary>
		/// Runs its phases in a fixed order over one dependency-ordered list, and each phase
		/// finishes for every package before the next one starts. Packages must already be
		/// registered, through LoadPackages or AddPackage.
		/// </summary>
		public void InitializePackages(IGxServiceProvider services)
		{
			// Stays true for the whole run and is reset in finally. InitializePackage catches its
			// own exceptions, but the later phases can still throw out of this method.
			IsInitializingPackage = true;
			try
			{
				// PackagesOrderByDependencies rebuilds the order on every read, so it is read once
				// here to keep all phases on the same list.
				IList<IGxPackage> packages = PackagesOrderByDependencies;
				foreach (IGxPackage package in packages)
				{
					// Non-public packages skip registration and PostInitialize, but they still
					// take part in service replacement below.
					if (package.IsPublic())
						InitializePackage(package, services);
				}

				//La inicializacion de los KBObjectDescriptors necesita tener todos los Composition descriptors inicializados ya que algunos KBObjects
				//que derivan de otro recurren al CompositionDescriptor cuando hay mas de uno disponible.
				//Se quita la inicializacion de los KbObjectDescriptors en el metodo LoadKBObjectTypes y se hace aca una vez que todos los
				//CompositionDescriptors estan inicializados
				foreach (IGxPackage package in packages)
				{
					if (package.IsPublic())
						LoadKBObjectDerivedTypes(package);
				}

				//Inicializar los servicios implementados en el paquetes.
				foreach (IGxPackage package in packages)
				{
					// No IsPublic check here, so any loaded package implementing
					// IServicesExtension can replace services. EnableServices is called only after
					// every replacement has been applied.
					IServicesExtension extension = package as IServicesExtension;
					if (extension != null)
						services.ReplaceServices(extension);
				}
				services.EnableServices();

				// Runs after the services are enabled. The maps it forwards were queued during
				// InitializePackage.
				LoadDocumentManagers();

				foreach (IGxPackage package in packages)
				{
					// PostInitialize comes last, so each public package sees every descriptor and
					// service registered by the others. An exception here is not caught and ends
					// the remaining calls.
					if (package.IsPublic())
						PostInitializePackage(package);
				}
			}
			finally
			{
				IsInitializingPackage = false;
			}
		}
		internal void LoadDocumentManagers()
		{
			// When the UI document manager is unavailable nothing happens and the queue is kept,
			// so a later call can still register the maps.
			if (UIServices.IsDocumentManagerAvailable)
			{
				foreach (IDocumentManagerMap documentManagerMap in m_DocumentManagers)
				{
					UIServices.DocumentManager.AddDocumentManager(documentManagerMap.ObjectType, documentManagerMap.Manager);
				}
				m_DocumentManagers.Clear();
			}
		}
		public void InstallPackages()
		{
			// Install is called on a snapshot of the packages. An exception from any package ends
			// the loop and is discarded, so the packages after it are not installed in that call.
			try
			{
				foreach (IGxPackage package in Packages)
				{
					package.Install();
				}
			}
			catch
			{
			}
		}
		//Si la categoria ya estaba, se sobreescribe con la del nuevo paquete.
		private void LoadCategories(IObjectTypeProvider iObjectTypeProvider)
		{
			// A null provider means the package contributes no categories.
			if (iObjectTypeProvider != null)
				foreach (KBObjectCategoryDescriptor category in iObjectTypeProvider.GetCategories())
				{
					m_KBObjectCategoryDescriptors[category.Id] = category;
				}
		}
		private static int PackageCompatibilityVersion
		{
			get
			{
				// Cached in a static field, so the attribute on this class's assembly is read at
				// most once per process.
				if (m_PackageCompatibilityVersion < 0)
				{
					// Set to 0 before the read, so a missing attribute yields 0 and is not looked
					// up again.
					m_PackageCompatibilityVersion = 0;
					PackageCompatibilityAttribute att = TypeInformation.GetAttribute<PackageCompatibilityAttribute>(Assembly.GetAssembly(typeof(GeneralPackageManager)));
					if (att != null)
						m_PackageCompatibilityVersion = att.Version;
				}
				return m_PackageCompatibilityVersion;
			}
		}
		public int CompatibilityVersion
		{
			get
			{
				return PackageCompatibilityVersion;
			}
		}
		public virtual void LoadPackages(bool scan, ref PackagesCatalog catalog)
		{
			// With scan true the catalog is rebuilt from disk, and the old one only supplies the
			// manually disabled types to skip; with scan false the given catalog is loaded as it
			// is.
			PackagesCatalog scanCatalog = scan ? ScanPackages(catalog) : catalog;

			//El procesamiento es paralelo (Ver WI 10818),
			//por eso el cuidado con la primera carga de los tipos de objetos que se hace en CategoryFileTree (Ver Task 56909)
			using (SmartThreadPool pool = new SmartThreadPool())
			{
				List<IWorkItemResult> results = new List<IWorkItemResult>();
				foreach (InstalledPackage package in scanCatalog.Packages)
				{
					if (!package.ManualDisabled)
					{
						// Only an exact match loads. For example, with assembly version 3 a
						// package scanned with version 2 is traced and skipped.
						if (package.CompatibilityVersion == PackageCompatibilityVersion)
						{
							// LoadPackage runs on pool threads, so several packages can reach
							// AddPackage at once; its lock keeps m_Packages consistent.
							results.Add(pool.QueueWorkItem(new WorkItemCallback(LoadPackage), package));
						}
						else
						{
							TraceManager.Warn(String.Format("Compatibility: cannot load package '{0}' with version '{1}', expecting version '{2}'", package.Type, package.CompatibilityVersion, PackageCompatibilityVersion));
						}
					}
					else
					{
						TraceManager.InfoF($"Package '{package.Type}' is disabled");
					}
				}

				// Waits until every queued load has finished, so the catalog returned below
				// already carries the Enabled flags that failed loads cleared.
				pool.WaitForIdle();
				pool.Shutdown();
				// Hooked after loading, so that later resolution requests for a package assembly
				// by name are answered with the assembly already loaded from the package
				// directory.
				AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
				// The caller's ref catalog is replaced by the one actually processed, including
				// any Enabled flags set to false during loading.
				catalog = scanCatalog;
			}
		}
		public Object LoadPackage(Object state)
		{
			// Serves as the WorkItemCallback, so state must be an InstalledPackage. Disabled
			// entries return true without loading anything.
			InstalledPackage package = state as InstalledPackage;
			if (package.Enabled)
			{
				if (AttemptLoadPackage(package) == null)
				{
					//Si no se pudo cargar lo marca como desabilitado para que no se vuelva cargar en la proxima corrida.
					package.Enabled = false;
					return false;
				}
			}
			return true;
		}

		public bool InstallPackage(String path)
		{
			return InstallPackage(path, null);
		}

		/// <summary>
		/// A .zip file is extracted into the destination; any other file is copied there,
		/// overwriting a file of the same name. A null or empty destination means
		/// PackagesDirectory.
		/// </summary>
		public bool InstallPackage(String packagePath, String destinationPath)
		{
			if (String.IsNullOrEmpty(destinationPath))
				destinationPath = PackagesDirectory;

			// A missing source file returns false without logging.
			if (!File.Exists(packagePath))
				return false; ;
			try
			{
				// The extension check ignores case: "Pkg.ZIP" is extracted, while "Pkg.dll" is
				// copied to destination\Pkg.dll.
				if (packagePath.ToLower().EndsWith(".zip"))
				{
					Zipper.ExtractZip(packagePath, destinationPath);
				}
				else
				{
					String packageDestination = Path.Combine(destinationPath, Path.GetFileName(packagePath)); ;
					File.Copy(packagePath, packageDestination, true);
				}
			}
			catch (Exception ex)
			{
				// Extraction or copy errors are logged and reported as false instead of being
				// thrown.
				ExceptionManager.LogException(ex);
				return false;
			}
			return true;
		}
		public void UnloadPackages()
		{
			// Close is called on a snapshot outside the lock, so package code never runs while
			// m_PackagesLock is held. Only the package map is cleared; the descriptor maps keep
			// their entries.
			foreach (IGxPackage package in Packages)
			{
				package.Close();
			}

			lock (m_PackagesLock)
			{
				m_Packages.Clear();
			}
		}
		private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			String name = args.Name.Split(',')[0];
			foreach (IGxPackage package in Packages)
			{
				Assembly assembly = package.GetType().Assembly;
				if (String.Compare(assembly.GetName().Name, name, true) == 0)
					return assembly;
			}

			// Returning null leaves the request to other resolvers or to the default failure.
			return null;
		}

		private PackagesCatalog ScanPackages(PackagesCatalog catalog)
		{
			return ScanPackages(catalog, PackagesDirectory, true);
		}
		/// <summary>
		/// Builds a new catalog whose entries take the given enabled flag. Only types marked
		/// ManualDisabled in exclude are skipped; entries merely disabled are scanned again.
		/// </summary>
		public PackagesCatalog ScanPackages(PackagesCatalog exclude, string path, bool enabled)
		{
			//Optimizacion: no hace falta hacer el scan en paquetes que ya estan desabilitados, entonces se filtran antes del scan.
			List<String> excludeList = new List<string>();
			if (exclude != null)
			{
				foreach (InstalledPackage package in exclude.Packages)
				{
					if (package.ManualDisabled)
						excludeList.Add(package.Type);
				}
			}

			//El scan tiene que hacerse en un appdomian, ya que se abren muchos assemblies de los cuales no sabemos si son paquetes para ver si implementan alguna
			//determinada interface.
			AppDomainSetup curSetup = new AppDomainSetup();
			curSetup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
			curSetup.PrivateBinPath = AppDomain.CurrentDomain.RelativeSearchPath;
			curSetup.ConfigurationFile = ExceptionManager.ConfigurationFile;
			// The temporary domain copies the base directory, private bin path and configuration,
			// so scanned assemblies resolve as they would in the current domain. It is unloaded at
			// the end, taking the assemblies opened only for inspection with it.
			AppDomain PackageLoader = AppDomain.CreateDomain("PackageLoaderAux", AppDomain.CurrentDomain.Evidence, curSetup);

			AssemblyScanner scanner;
			try
			{
				scanner = (AssemblyScanner)PackageLoader.CreateInstanceAndUnwrap(Assembly.GetExecutingAssembly().FullName,
							this.GetType().Namespace + ".AssemblyScanner");
			}
			catch
			{
				// When the remote instance cannot be created, scanning falls back to the current
				// domain, and the assemblies it opens stay loaded here.
				scanner = new AssemblyScanner();
			}

			PackagesCatalog packages = new PackagesCatalog();
			IPackageChooserExtended archi = PackageChooser.Chooser as IPackageChooserExtended;
			if (archi != null)
			{
				List<string> directories = new List<string>();
				directories.AddRange(archi.PackagesDirectories);

				foreach (string directory in directories)
				{
					ScanDirectory(enabled, excludeList, scanner, packages, directory);
				}
				// This covers only the entries found in the extra directories so far. Those the
				// chooser accepts get the current compatibility version, so LoadPackages will not
				// skip them for a version mismatch.
				foreach (InstalledPackage installedPackage in packages.Packages)
				{
					if (archi.IsPackageCompatible(installedPackage, CompatibilityVersion))
					{
						installedPackage.CompatibilityVersion = CompatibilityVersion;
					}
				}
			}

			// The main path is scanned last, and its entries keep the compatibility version read
			// by the scanner.
			ScanDirectory(enabled, excludeList, scanner, packages, path);

			AppDomain.Unload(PackageLoader);
			return packages;
		}

		private static void ScanDirectory(bool enabled, List<String> excludeList, AssemblyScanner scanner, PackagesCatalog packages, string directory)
		{
			if (Directory.Exists(directory))
			{
				// A missing directory is skipped silently, and only top-level *.dll files are
				// scanned, not subfolders.
				foreach (string sDLL in Directory.GetFiles(directory, "*.dll"))
				{
					Scan(sDLL, packages, excludeList , scanner, enabled);
				}
			}
		}

		private static void Scan(String sDLL, PackagesCatalog packages, List<string> excludeList, AssemblyScanner scanner, bool enabled)
		{
			// Errors are logged per file, so one unreadable DLL does not stop the scan of the
			// rest.
			try
			{
				TraceManager.DebugF($"Scanning package '{Path.GetFileName(sDLL)}'");
				//Se hace desde un appdomain que se abre a tal fin, por eso guardamos los datos que queremos conservar en
				//un option y luego retornamos cada uno de sus miembros.
				string sQualifiedName = "";
				bool isUIPackage = true;
				int compatibilityVersion = 0;
				//Si se impementa IGxPackage pero no se puede instanciar el tipo le da un ApplicationException.
				if (scanner.HasGXPackages(sDLL, ref sQualifiedName, ref isUIPackage, ref compatibilityVersion))
				{
					//Tener en cuenta que los archi plugin no implementan IGxPackage por eso deben ser excluidos de la
					//carga general.
					if (!excludeList.Contains(sQualifiedName))
					{
						InstalledPackage package = new InstalledPackage
						{
							Type = sQualifiedName,
							IsUIPackage = isUIPackage,
							Enabled = enabled,
							Assembly = Path.GetFileName(sDLL),
							CompatibilityVersion = compatibilityVersion
						};
						packages.Packages.Add(package);

						TraceManager.DebugF($"Package '{Path.GetFileName(sDLL)}' added");
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
		}
		public bool IsKBObject(Guid entityClass)
		{
			// True when at least one object descriptor, base or derived, is registered for the
			// Guid.
			return GetKBObjectDescriptor(entityClass) != null;
		}
		public DescriptorType GetDescriptorType(Guid entityType)
		{
			// The checks run in a fixed order: a Guid registered both as an object and as a part
			// reports Object.
			if (GetKBObjectDescriptor(entityType) != null)
				return DescriptorType.Object;
			if (GetKBObjectPartDescriptor(entityType) != null)
				return DescriptorType.Part;
			if ((m_KBEntityDescriptors.ContainsKey(entityType)) || (m_KBModelDescriptors.ContainsKey(entityType)))
				return DescriptorType.Entity;
			return DescriptorType.Unknown;
		}
		public void AddMissingTypeDescriptor(string kbLocation, IEntityDescriptor descriptor)
		{
			// Skips the add when an entry already has the same location, compared ignoring case
			// under the current culture, and the same descriptor Id.
			if (!this.m_MissingDescriptors.Any(md => md.KBLocation.Equals(kbLocation, StringComparison.CurrentCultureIgnoreCase) && md.MissingDescriptor.Id.Equals(descriptor.Id)))
				this.m_MissingDescriptors.Add(new KBMissingDescriptor { KBLocation = kbLocation, MissingDescriptor = descriptor });
		}
		public IEnumerable<KBMissingDescriptor> GetMissingDescriptors()
		{
			// Returns the live list, so later additions show up through the returned sequence.
			return m_MissingDescriptors;
		}
		private IGxPackage AttemptLoadPackage(InstalledPackage package)
		{
			try
			{
				// Returns null, without logging, when the chooser rejects the catalog entry or the
				// instantiated package.
				if (!PackageChooser.Chooser.IsValidDefinition(package))
					return null;

				//Paquetes que estan en directorios especiales, si no estan en la carpeta principal le damos
				//una segunda oportunidad en los directorios especiales.
				String pkgDir = PackagesDirectory;
				IPackageChooserExtended archi = PackageChooser.Chooser as IPackageChooserExtended;
				if (archi != null)
				{
					// The first extra directory that holds the assembly file wins; otherwise the
					// main PackagesDirectory is used.
					foreach (string dir in archi.PackagesDirectories)
						if (File.Exists(Path.Combine(dir, package.Assembly)))
						{
							pkgDir = dir;
							break;
						}
				}
				// GetType returns null for an unknown type name, which makes CreateInstance throw
				// into the catch. A type that does not implement IGxPackage yields null through
				// the as cast.
				IGxPackage packageObj = Activator.CreateInstance(Assembly.LoadFrom(Path.Combine(pkgDir, package.Assembly)).GetType(package.Type)) as IGxPackage;
				if (PackageChooser.Chooser.IsValidPackage(packageObj))
				{
					AddPackage(packageObj);
					// On success PackageLoaded is raised from the loading thread, which during
					// LoadPackages is a pool thread.
					OnPackageLoaded(packageObj.Name, packageObj.Id);
					return packageObj;
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(Messages.FormatCannotLoadPackageIn(package.Assembly), ex);
				return null;
			}
			return null;
		}

		private void LoadKBEntitiesTypes(IGxPackage package)
		{
			if (package.GetObjectTypeProvider() != null)
				foreach (KBEntityDescriptor descriptor in package.GetObjectTypeProvider().GetKBEntityDescriptors())
					m_KBEntityDescriptors.Add(descriptor.Id, descriptor);
		}
		private void LoadKBObjectPartTypes(IGxPackage package)
		{
			if (package.GetObjectPartTypeProvider() != null)
				foreach (KBObjectPartDescriptor descriptor in package.GetObjectPartTypeProvider().GetKBObjectPartDescriptors())
					m_KBObjectPartDescriptors.Add(descriptor.Id, descriptor);
		}

		private void LoadKBModelPartTypes(IGxPackage package)
		{
			if (package.GetModelPartTypeProvider() != null)
				foreach (KBModelPartDescriptor descriptor in package.GetModelPartTypeProvider().GetKBModelPartDescriptors())
				{
					// Each descriptor is given the package's model part provider before it is
					// stored.
					descriptor.Provider = package.GetModelPartTypeProvider();
					m_KBModelPartDescriptors.Add(descriptor.Id, descriptor);
				}
		}

		private void LoadKBObjectTypes(IGxPackage package)
		{
			if (package.GetObjectTypeProvider() != null)
			{
				LoadKBObjectDescriptors(package.GetObjectTypeProvider().GetKBObjectDescriptors());
			}
		}
		private void LoadKBObjectDerivedTypes(IGxPackage package)
		{
			if (package.GetObjectTypeProvider() != null)
			{
				// Derived descriptors are appended after the base ones already stored under the
				// same Id. Cast throws if an element is not a KBObjectDescriptor.
				LoadKBObjectDescriptors(package.GetObjectTypeProvider().GetKBObjectDerivedDescriptors().Cast<KBObjectDescriptor>());
			}
		}
		private void LoadOperationDefinitions(IGxPackage package)
		{
			if (package.GetOperationTypeProvider() != null)
				foreach (KBOperationDescriptor descriptor in package.GetOperationTypeProvider().GetOperationDescriptors())
				{
					// The name index is written first, so a duplicate name throws before the Id
					// index receives that descriptor.
					m_KBOperationDescriptorsByName.Add(descriptor.Name, descriptor);
					m_KBOperationDescriptors.Add(descriptor.Id, descriptor);
				}
		}

		private void LoadKBObjectDescriptors(IEnumerable<KBObjectDescriptor> descriptorCollection)
		{
			foreach (KBObjectDescriptor descriptor in descriptorCollection)
				m_KBObjectDescriptors.Add(descriptor.Id, descriptor);
		}
		public bool IsInitializingPackage
		{
			get;
			private set;
		}
		public void AddPackage(IGxPackage package)
		{
			// A package with an existing Id replaces the stored one instead of throwing.
			lock (m_PackagesLock)
			{
				m_Packages[package.Id] = package;
			}
		}
		public void RemovePackage(IGxPackage package)
		{
			lock (m_PackagesLock)
			{
				m_Packages.Remove(package.Id);
			}
		}
		public IGxPackage GetPackage(Guid idPackage)
		{
			lock (m_PackagesLock)
			{
				IGxPackage package;
				m_Packages.TryGetValue(idPackage, out package);
				return package;
			}
		}
		public IEnumerable<IGxPackage> Packages
		{
			get
			{
				lock (m_PackagesLock)
				{
					// Copies the values under the lock, so callers can enumerate while other
					// threads add or remove packages.
					return m_Packages.Values.ToList();
				}
			}
		}

		/// <summary>
		/// Calcula la inicializacion ordenada por las dependencias entre los paquetes.
		/// </summary>
		private IList<IGxPackage> PackagesOrderByDependencies
		{
			get
			{
				// Two lookup maps, by assembly full name and by declared Id. ToDictionary throws
				// if two loaded packages share an assembly, so each assembly may hold at most one
				// package.
				Dictionary<string, IGxPackage> possiblesByAssemblyFullName = this.Packages.ToDictionary(p => p.GetType().Assembly.FullName, p => p);
				Dictionary<Guid, IGxPackage> possiblesByDeclarationId = this.Packages.ToDictionary(p => p.Id, p => p);

				var visitedById = new HashSet<Guid>();
				var result = new List<IGxPackage>();

				//ad = addDependency
				Action<IGxPackage> ad = null;

				// Depth-first post-order: a package is added only after every package it
				// references by assembly or by declared dependency. For example, if C references
				// B's assembly and B declares A, visiting C yields A, B, C.
				ad = package =>
				{
					if (!visitedById.Contains(package.Id))
					{
						// Marked before recursing, so cycles end. With A and B referencing each
						// other and A visited first, B is added before A.
						visitedById.Add(package.Id);

						AssemblyName[] references = package.GetType().Assembly.GetReferencedAssemblies();
						foreach (var reference in references)
						{
							string assemblyFullName = reference.FullName;
							IGxPackage referenced;
							// Only references whose full name, version included, exactly matches a
							// loaded package assembly count as dependencies.
							if (possiblesByAssemblyFullName.TryGetValue(assemblyFullName, out referenced))
							{
								ad(referenced);
							}
						}

						Jalnora.Packages.Definition.Package declarations = package.GetPackageDeclarations();
						Dependency[] dependencies = declarations != null ? declarations.Dependencies : null;
						if (dependencies != null)
						ArrayUtils.ForEach(dependencies, dependency =>
						{
							IGxPackage referenced;
							// The declared id is parsed with new Guid, which throws
							// FormatException on a malformed value. Ids with no loaded package are
							// ignored.
							if (possiblesByDeclarationId.TryGetValue(new Guid(dependency.id), out referenced))
							{
								ad(referenced);
							}
						});

						result.Add(package);
					}
				};

				// Roots are visited in Guid order, so packages with no dependencies between them
				// keep that order.
				foreach (var package in this.Packages)
				{
					ad(package);
				}

				return result;
			}
		}
		public KBObjectPartDescriptor GetKBObjectPartDescriptor(Guid partType)
		{
			KBObjectPartDescriptor objectPartDescriptor;
			m_KBObjectPartDescriptors.TryGetValue(partType, out objectPartDescriptor);
			return objectPartDescriptor;
		}

		public event PackageLoadedHandler PackageLoaded;
		private void OnPackageLoaded(string packageName, Guid packageGuid)
		{
			// Copying the delegate to a local keeps a concurrent unsubscribe from leaving null
			// between the check and the call.
			var packageLoaded = PackageLoaded;
			if (packageLoaded != null)
				packageLoaded(packageName, packageGuid);
		}

		public event BeforeInitializePackageHandler BeforeInitializePackage;
		private void OnAboutToInitializePackage(string packageName, Guid packageGuid)
		{
			var beforeInitializePackage = BeforeInitializePackage;
			if (beforeInitializePackage != null)
				beforeInitializePackage(packageName, packageGuid);
		}

		public KBModelPartDescriptor GetKBModelPartDescriptor(Guid partType)
		{
			KBModelPartDescriptor modelPartDescriptor;
			m_KBModelPartDescriptors.TryGetValue(partType, out modelPartDescriptor);
			return modelPartDescriptor;
		}

		public string GetEntityReferenceDescription(KBModel model, EntityReference entityReference, EntityDescriptionMode mode)
		{
			// The mode picks which end of the reference is described.
			EntityKey key = mode == EntityDescriptionMode.To ? entityReference.To : entityReference.From;
			KBObjectDescriptor idescriptor = GetKBObjectDescriptor(key.Type);

			// Without an object descriptor, the entity is looked up as a model or a generic
			// entity. Its Description is preferred, then its Name, then an empty string when no
			// entity is found.
			if (idescriptor == null)
			{
				//Intenta buscar un modelo.
				var entity = key.Type == EntityType.BuiltInType.Model ? model.KB.Models.Get(key) : model.KB.GetEntity(key.Type, key.Id);
				IDescriptive descriptive = entity as IDescriptive;
				if (descriptive != null)
					return descriptive.Description;
				return entity?.Name ?? string.Empty;
			}
			// With an object descriptor, the text comes from that descriptor's provider.
			return idescriptor.Provider.GetEntityReferenceDescription(model, entityReference, mode);
		}

		public KBObjectDescriptor GetKBObjectDescriptor(string objectClass)
		{
			// Linear scan of all descriptors, base and derived, with an ordinal case-insensitive
			// name match; the first match wins.
			return FilterByName(objectClass, m_KBObjectDescriptors.Values);
		}

		public KBObjectDescriptor GetKBObjectDescriptor(Guid objectClass, string objectClassName)
		{
			// Same name match, restricted to the descriptors registered under objectClass.
			return FilterByName(objectClassName, m_KBObjectDescriptors[objectClass]);
		}

		public KBObjectPartDescriptor GetKBObjectPartDescriptor(string partTypeName)
		{
			return FilterByName(partTypeName, m_KBObjectPartDescriptors.Values);
		}

		private static TDescriptor FilterByName<TDescriptor>(string name, IEnumerable<TDescriptor> descriptors) where TDescriptor : BaseDescriptor
		{
			return descriptors.FirstOrDefault(desc => string.Equals(desc.Name, name, StringComparison.OrdinalIgnoreCase));
		}

		public KBObjectDescriptor GetKBObjectDescriptor(Guid objectClass)
		{
			KBObjectDescriptor objectDescriptor;
			// Takes the first entry, that is the base descriptor, with no derived matching; the
			// KBObject overload picks derived ones.
			m_KBObjectDescriptors.TryGetFirstValue(objectClass, out objectDescriptor);
			return objectDescriptor;
		}

		public KBComposableEntityDescriptor GetKBComposableEntityDescriptor(Entity entity)
		{
			var kbObject = entity as KBObject;
			if (kbObject != null)
				return GetKBObjectDescriptor(kbObject);
			var kbModel = entity as KBModel;
			if (kbModel != null)
				return GetKBModelDescriptor(kbModel);
			return null;
		}

		public KBComposableEntityDescriptor GetKBComposableEntityDescriptor(Guid type, IPropertyBag properties)
		{
			// Every model descriptor sits under the Model built-in type, so that collection is
			// searched for models; any other type reads the object descriptors stored under that
			// type.
			return type == EntityType.BuiltInType.Model ? GetDescriptor<KBModelDescriptor, KBModelDerivedDescriptor>(m_KBModelDescriptors[EntityType.BuiltInType.Model], type, properties) :
				GetDescriptor<KBObjectDescriptor, KBObjectDerivedDescriptor>(m_KBObjectDescriptors[type], type, properties);
		}

		/// <summary>
		/// As GetKBObjectDescriptor(KBObject), for an entity not built yet: the first derived descriptor
		/// whose type and properties match, else the base descriptor at index 0.
		/// </summary>
		private static KBComposableEntityDescriptor GetDescriptor<TDescriptor, TDerived>(IBaseCollection<TDescriptor> descriptors, Guid type, IPropertyBag properties)
			where TDescriptor : KBComposableEntityDescriptor where TDerived : class, TDescriptor
		{
			int count = descriptors.Count;
			if (count > 0)
			{
				// A ScopedValuesCache scope is opened only when there are two or more derived
				// candidates. With fewer, the using statement receives null, which C# allows and
				// disposes nothing.
				using (count > 2 ? new ScopedValuesCache() : null)
				{
					// Index 0 is the base and is never tested. For example, with count 3, [1] and
					// then [2] are tested, and [0] is returned if neither matches.
					for (int i = 1; i < count; i++)
					{
						var derived = descriptors[i] as TDerived;
						if (derived != null && derived.IsInstance(type, properties))
							return derived;
					}
				}
				return descriptors[0];
			}
			return null;
		}

		public KBObjectDescriptor GetKBObjectDescriptor(KBObject kbObject)
		{
			// Same selection as GetDescriptor, but tested against a built object with IsObject.
			// Null is returned when no descriptor is stored for the object's type.
			IBaseCollection<KBObjectDescriptor> descriptors = m_KBObjectDescriptors[kbObject.Type];
			int count = descriptors.Count;
			if (count > 0)
			{
				using (count > 2 ? new ScopedValuesCache() : null)
				{
					for (int i = 1; i < count; i++)
					{
						var derived = descriptors[i] as KBObjectDerivedDescriptor;
						if (derived != null && derived.IsObject(kbObject))
							return derived;
					}
				}
				return descriptors[0];
			}
			return null;
		}

		public string GetKBObjectDescriptorNamespace(KBObject kbObject)
		{
			IBaseCollection<KBObjectDescriptor> descriptors = m_KBObjectDescriptors[kbObject.Type];
			int count = descriptors.Count;
			if (count > 0)
			{
				string value = descriptors[0].Namespace;
				using (count > 2 ? new ScopedValuesCache() : null)
				{
					for (int i = 1; i < count; i++)
					{
						var derived = descriptors[i] as KBObjectDerivedDescriptor;
						// Derived descriptors with the same namespace as the base are skipped
						// without calling IsObject, since they could not change the result.
						if (derived != null && derived.Namespace != value && derived.IsObject(kbObject))
							return derived.Namespace;
					}
				}
				return value;
			}
			return null;

		}

		public KBModelDescriptor GetKBModelDescriptor(KBModel model)
		{
			// Same base-then-derived selection over the model descriptors, tested with IsModel.
			IBaseCollection<KBModelDescriptor> descriptors = m_KBModelDescriptors[EntityType.BuiltInType.Model];
			int count = descriptors.Count;
			if (count > 0)
			{
				using (count > 2 ? new ScopedValuesCache() : null)
				{
					for (int i = 1; i < count; i++)
					{
						var derived = descriptors[i] as KBModelDerivedDescriptor;
						if (derived != null && derived.IsModel(model))
							return derived;
					}
				}
				return descriptors[0];
			}
			return null;
		}

		public IEnumerable<KBObjectDescriptor> GetKBObjectDescriptors()
		{
			// Includes derived descriptors alongside the base ones.
			return m_KBObjectDescriptors.Values;
		}
		public IEnumerable<KBModelDescriptor> GetKBModelDescriptors()
		{
			return m_KBModelDescriptors.Values;
		}
		public IEnumerable<KBComposableEntityDescriptor> GetComposableEntitiesDescriptors()
		{
			// Object descriptors come first, followed by the model descriptors.
			return m_KBObjectDescriptors.Values.Cast<KBComposableEntityDescriptor>().Concat(m_KBModelDescriptors.Values);
		}
		public IEnumerable<KBObjectPartDescriptor> GetKBObjectPartDescriptors()
		{
			return m_KBObjectPartDescriptors.Values;
		}
		public IEnumerable<KBObjectCategoryDescriptor> GetKBObjectCategoryDescriptors()
		{
			return m_KBObjectCategoryDescriptors.Values;
		}
		public IEnumerable<IExtensionManager> GetExtensionManagers()
		{
			return m_ExtensionManagers.Values;
		}
		public IEnumerable<KBModelPartDescriptor> GetKBModelPartDescriptors()
		{
			return m_KBModelPartDescriptors.Values;
		}
		public IEnumerable<KBEntityDescriptor> GetKBEntitiesDescriptors()
		{
			return m_KBEntityDescriptors.Values;
		}

		public KBOperationDescriptor GetOperationDescriptor(Guid operation)
		{
			KBOperationDescriptor operationDescriptor;
			m_KBOperationDescriptors.TryGetValue(operation, out operationDescriptor);
			return operationDescriptor;
		}
		public KBOperationDescriptor GetOperationDescriptor(string description)
		{
			KBOperationDescriptor operationDescriptor;
			m_KBOperationDescriptorsByName.TryGetValue(description, out operationDescriptor);
			return operationDescriptor;
		}
		public bool IsOutputTypeReserved(int outputType)
		{
			lock (m_ReservedOutputs)
				return m_ReservedOutputs.Any(r => r.IsReserved(outputType));
		}

		public bool IsOutputTypeVersionValid(int outputType, int versionId)
		{
			// Version 1 is always valid. Other versions are rejected only when the covering
			// reservation is version-independent, and an unreserved type accepts any version.
			if (versionId == 1)
				return true;
			lock (m_ReservedOutputs)
			{
				var output = m_ReservedOutputs.FirstOrDefault(r => r.IsReserved(outputType));
				return (output == null || !output.VersionIndependent);
			}
		}

		public void ReserveOutputTypeRange(int outputType, int length, CopyToTarget copyToTarget, bool versionIndependent, Guid packageId)
		{
			// Rejects a length below 1, and a package that is not loaded, before taking the lock.
			if (length < 1)
				throw new ArgumentOutOfRangeException("length");

			if (GetPackage(packageId) == null)
				throw new ArgumentException(Messages.FormatPackageNotFound(packageId), "packageId");

			var newOutput = new ReservedOutputType(outputType, length, copyToTarget, versionIndependent, packageId);

			TraceManager.InfoF($"Reserving outputType: {newOutput}");

			lock (m_ReservedOutputs)
			{
				// The overlap check and the add happen under one lock, so two concurrent
				// overlapping reservations cannot both succeed.
				var overlapped = m_ReservedOutputs.FirstOrDefault(r => r.OverlapsWith(newOutput));

				if (overlapped != null)
				{
					TraceManager.InfoF($"Cannot reserve outputType {newOutput} because it is already reserved by {overlapped}.");

					// A single type and a range are reported with different messages.
					if (length == 1)
					{
						string newPackageName = this.GetPackage(newOutput.PackageId)?.Name ?? newOutput.PackageId.ToString();
						int outType = outputType;
						string reservedPackageName = this.GetPackage(overlapped.PackageId)?.Name ?? overlapped.PackageId.ToString();
						throw new InvalidOperationException(Messages.FormatOutputTypeAlreadyReservedByPackage(newPackageName, outType, reservedPackageName));
					}
					else
					{
						string newPackageName = this.GetPackage(newOutput.PackageId)?.Name ?? newOutput.PackageId.ToString();
						int startOutputType = outputType;
						// Inclusive end: outputType 200 with length 3 is reported as 200 to 202.
						int endOutputType = outputType + length - 1;
						string reservedPackageName = this.GetPackage(overlapped.PackageId)?.Name ?? overlapped.PackageId.ToString();
						throw new InvalidOperationException(Messages.FormatOutputTypeRangeAlreadyReservedByPackage(newPackageName, startOutputType,endOutputType , reservedPackageName));
					}
				}

				m_ReservedOutputs.Add(newOutput);
			}
		}

		public IEnumerable<ReservedOutputType> ReservedOutputTypes()
		{
			lock (m_ReservedOutputs)
				return m_ReservedOutputs.ToList();
		}

		public void InitializePackage(IGxPackage package, IGxServiceProvider services)
		{
			// Any exception is logged and ends the remaining steps for this package only, while
			// the registrations already made stay in place. A duplicate Id in the Add-based maps
			// is one such exception.
			try
			{
				TraceManager.Debug(package.Name);
				Trace.WriteLine(Messages.FormatAboutInitialize(package.Name));
				OnAboutToInitializePackage(package.Name, package.Id);

				TraceManager.Debug("Initialize");

				Trace.WriteLine(Messages.FormatInitializePackage(package.Name));
				package.Initialize(services);

				TraceManager.Debug("Loading categories");
				Trace.WriteLine(Messages.FormatLoadingCategoriesFor(package.Name));
				// Categories overwrite by Id, so when two packages define the same category, the
				// one later in dependency order wins.
				LoadCategories(package.GetObjectTypeProvider());

				TraceManager.Debug("Loading objects definitions");
				Trace.WriteLine(Messages.FormatLoadingObjectsDefinitionsFor(package.Name));
				LoadKBObjectTypes(package);

				TraceManager.Debug("Loading model parts definitions");
				Trace.WriteLine(Messages.FormatLoadingModelPartsDefinitionsFor(package.Name));
				LoadKBModelPartTypes(package);

				TraceManager.Debug("Loading parts definitions");
				Trace.WriteLine(Messages.FormatLoadingPartsDefinitionsFor(package.Name));
				LoadKBObjectPartTypes(package);

				IGxPackageBLModelDescriptoDefiner gxPkgWithComposableEntityDefinitions = package as IGxPackageBLModelDescriptoDefiner;
				if (gxPkgWithComposableEntityDefinitions != null)
				{
					// MultiDictionary.Add appends, so several model descriptors can share an Id.
					foreach (KBModelDescriptor modelDescriptor in gxPkgWithComposableEntityDefinitions.GetModelDescriptors())
						m_KBModelDescriptors.Add(modelDescriptor.Id, modelDescriptor);
				}

				TraceManager.Debug("Loading entities definitions");
				Trace.WriteLine(Messages.FormatLoadingEntitiesDefinitionsFor(package.Name));
				LoadKBEntitiesTypes(package);

				TraceManager.Debug("Loading document manager services");
				Trace.WriteLine(Messages.FormatLoadingDocumentManagerServicesFor(package.Name));
				RegisterDocumentManagerServices(package);

				TraceManager.Debug("Loading extension manager");
				Trace.WriteLine(Messages.FormatLoadingExtensionManagersFor(package.Name));
				LoadExtensionManagers(package);

				TraceManager.Debug("Loading operation definitions");
				Trace.WriteLine(Messages.FormatLoadingOperationDefinitionsFor(package.Name));
				LoadOperationDefinitions(package);
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(Messages.FormatPackageCannotBeInitializedEx(package.GetType().AssemblyQualifiedName, ex.Message), ex);
			}
		}

		private static void PostInitializePackage(IGxPackage package)
		{
			// Not wrapped in a try block, so an exception propagates out of InitializePackages.
			TraceManager.DebugF($"PostInitializing package:'{package.Name}'");
			package.PostInitialize();
		}

		private void RegisterDocumentManagerServices(IGxPackage package)
		{
			IDocumentManagerServiceProvider provider = package as IDocumentManagerServiceProvider;
			if (provider != null)
			{
				// Maps are only queued here; LoadDocumentManagers registers them later, after
				// services are enabled.
				foreach (IDocumentManagerMap map in provider.GetDocumentManagers())
				{
					m_DocumentManagers.Add(map);
				}
			}
		}

		private void LoadExtensionManagers(IGxPackage package)
		{
			IExtensionManagersProvider provider = package as IExtensionManagersProvider;
			if (provider != null)
			{
				foreach (IExtensionManager extensionManager in provider.GetExtensionManagers())
				{
					// A duplicate extension manager Id throws, and InitializePackage's catch skips
					// this package's operation definitions.
					m_ExtensionManagers.Add(extensionManager.Id, extensionManager);
				}
			}
		}

		public KBComposableEntityDescriptor GetKBComposableEntityDescriptor(Guid type, string className)
		{
			//En primer lugar se busca en objetos. Supuesto: no existen modelos y objetos con mismo nombre.
			KBComposableEntityDescriptor descriptor = GetKBObjectDescriptor(type, className);
			if (descriptor == null)
				descriptor = m_KBModelDescriptors[type].FirstOrDefault(model => model.Name.Equals(className, StringComparison.InvariantCultureIgnoreCase));
			return descriptor;
		}
		public KBComposableEntityDescriptor GetKBComposableEntityDescriptor(string className)
		{
			KBComposableEntityDescriptor descriptor = GetKBObjectDescriptor(className);
			if (descriptor == null)
				descriptor = m_KBModelDescriptors.FirstOrDefault(model => model.Value.Name.Equals(className, StringComparison.InvariantCultureIgnoreCase)).Value;
			return descriptor;
		}
		public KBComposableEntityDescriptor GetKBComposableEntityDescriptor(Guid type)
		{
			KBComposableEntityDescriptor descriptor = GetKBObjectDescriptor(type);
			// Falls back to the first model registered under that key, or null through the default
			// pair when there is none.
			if (descriptor == null)
				descriptor = m_KBModelDescriptors.FirstOrDefault(model => model.Key == type).Value;
			return descriptor;
		}
	}
}
