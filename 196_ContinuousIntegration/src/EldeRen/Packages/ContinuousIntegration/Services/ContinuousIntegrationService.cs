/*
 * Finds continuous-integration providers by scanning a folder for DLLs, loading each one,
 * selecting types assignable to IContinuousIntegrationProvider and reading each type's public
 * static Instance property, then stores the results by type name. A static constructor hooks
 * AssemblyResolve so that dependencies of those DLLs are also looked up in that folder. The loader
 * and the resolver share one cached folder path. LoadProviders must run before GetProvider or
 * GetAllProviders can return anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Reflection;
using System.IO;
using System.Configuration;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using System.Runtime.InteropServices;
using EldeRen.Server.Common.Services.ContinuousIntegration;
using ContinuousIntegrationProvider;
using Jalnora.Common.Collections;

namespace EldeRen.Packages.ContinuousIntegration.Services
{
	[Guid("F7A2C659-BCB8-4BF4-A7A4-477C373B8B69")]
    public class ContinuousIntegrationService : AbstractService, IContinuousIntegrationService
    {
		/// <summary>
		/// Keyed by the provider type's simple name, not its full name.
		/// </summary>
		private readonly Dictionary<string, IContinuousIntegrationProvider> providers = new Dictionary<string, IContinuousIntegrationProvider>();

		static ContinuousIntegrationService() 
		{
			// Registered once per AppDomain, before any instance exists, so provider dependencies
			// can resolve while LoadProviders runs.
			AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
		}

		private const string pathSettingKey = "ContinuousIntegrationPath";
		private const string defaultPath = "ContinuousIntegration";

		private static string providersPath = null;

		#region IContinuousIntegrationService Members

		/// <summary>
		/// A file that fails to load only produces a warning, and the scan moves on to the next
		/// file.
		/// </summary>
		public void LoadProviders()
		{
			foreach (string fileName in Directory.GetFiles(ProvidersPath, "*.dll"))
			{
				Assembly assembly;
				if (TryLoadAssembly(fileName, out assembly))
				{
					LoadProviders(assembly);
				}
			}
		}
		#endregion

		private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			AssemblyName assemblyName = new AssemblyName(args.Name);

			string path = Path.Combine(ProvidersPath, assemblyName.Name + ".dll");

			// Returning null leaves the load failure to the runtime.
			if (!File.Exists(path))
				return null;

			return Assembly.LoadFrom(path);
		}

		private static string ProvidersPath
		{
			get
			{
				// Computed on first use and reused after that. With no setting, the default
				// resolves to the ContinuousIntegration folder beside this assembly.
				if (providersPath == null)
				{
					var config = ConfigurationManager.AppSettings;
					providersPath = config[pathSettingKey] ?? defaultPath;

					// A relative value is resolved against the executing assembly's directory, not
					// the working directory.
					if (!Path.IsPathRooted(providersPath))
					{
						providersPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), providersPath);
					}
				}

				return providersPath;
			}
		}

		protected bool TryLoadAssembly(string assemblyPath, out Assembly assembly)
		{
			assembly = null;

			try
			{
				assembly = Assembly.LoadFrom(assemblyPath);
			}
			catch (Exception e)
			{
				CommonServices.Output.AddWarningLine(e.Message);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Load the providers from an assembly and register them.
		/// </summary>
		protected void LoadProviders(Assembly assembly)
		{
			var providerTypes = GetProviderTypes(assembly);

			foreach (Type t in providerTypes)
			{
				IContinuousIntegrationProvider provider;
				if (TryGetProviderInstance(t, out provider))
				{						
					RegisterProvider(t.Name, provider);
				}
			}
		}

		/// <summary>
		/// Lazy iterator: each type is tested only as the caller enumerates it.
		/// </summary>
		protected IEnumerable<Type> GetProviderTypes(Assembly assembly)
		{
			Type providerInterface = typeof(IContinuousIntegrationProvider);
			Type[] types = assembly.GetTypes();

			foreach (Type t in types)
			{
				if (providerInterface.IsAssignableFrom(t))
				{
					yield return t;
				}
			}
		}

		

		protected bool TryGetProviderInstance(Type t, out IContinuousIntegrationProvider provider)
		{
			provider = null;
			PropertyInfo instance = null;

			try
			{
				// GetProperty throws when the match is ambiguous; that case is reported as a
				// warning and treated as having no property.
				instance = t.GetProperty("Instance", BindingFlags.Static | BindingFlags.Public);
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddWarningLine(ex.Message);
			}

			if (instance == null)
				return false;

			var gxInterface = instance.GetValue(null);

			provider = gxInterface as IContinuousIntegrationProvider;

			if(provider != null)
				return true;

			return false;
		}

		protected void RegisterProvider(string typeName, IContinuousIntegrationProvider provider)
		{			
			CommonServices.Output.AddLine("Registering '" + typeName + "' as a ContinuousIntegrationProvider");
			// Dictionary.Add throws on a duplicate key, so two provider types with the same simple
			// name cannot both register.
			providers.Add(typeName, provider);
		}

		public IContinuousIntegrationProvider GetProvider(string provider)
		{
			// An empty name returns whichever entry the dictionary enumerates first, or null if
			// none is registered. An unregistered name makes the indexer throw
			// KeyNotFoundException.
			if (provider.IsEmpty())
			{
				return providers.Count > 0 ? providers.ElementAt(0).Value : null;
			}

			return providers[provider];
		}

		public List<string> GetAllProviders()
		{
			return providers.Keys.ToList();
		}
	}
}
