/*
 * Discovers datasource definitions when the class is first used. The static constructor scans each
 * subdirectory of a "DataSources" folder under the startup path and deserializes every
 * *.datasource XML file into a Datasource. Each one gets its own directory and its generators'
 * directory and name, and is registered in Providers by Id. When the datasource's properties file
 * exists, it also loads assemblies from that directory, registers any resolver factory and builds
 * the properties definition. DeployDatastores later matches each data store's DS_PROVIDER value
 * against Providers and asks that Datasource to deploy. Each file has its own try block, so a bad
 * file is logged and skipped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;
using Jalnora.Common.Tracing;
using Newtonsoft.Json;
using System.Xml.XPath;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Common.DataSources
{
	public class DataSources
	{
		/// <summary>
		/// Filled only by the static constructor; a later file with an Id already present replaces
		/// the earlier entry, because the indexer assigns rather than adds.
		/// </summary>
		static public Dictionary<string, Datasource> Providers = new Dictionary<string, Datasource>();

		static DataSources()
		{
			// Get the datasources directory
			string dsdirectories = Path.Combine(PathHelper.StartupPath, "DataSources");
			// With no directory, Providers stays empty and DeployDatastores deploys nothing.
			if (!Directory.Exists(dsdirectories))
			{
				TraceManager.InfoF($"No additional datasources found (directory '{dsdirectories}' does not exists)");
				return;
			}
			else
			{
				foreach (string dsDir in Directory.GetDirectories(dsdirectories))
				{
					foreach (string filepath in Directory.GetFiles(dsDir, "*.datasource"))
					{
						try
						{
							XmlSerializer serializer = new XmlSerializer(typeof(Datasource));
							using (FileStream dsFile = File.OpenRead(filepath))
							{
								Datasource ds = serializer.Deserialize(dsFile) as Datasource;
								ds.DirectoryDefinition = dsDir;

								// Set some properties in datasource generators
								// Note: I don't want to modify the Datasource class!
								if (ds.Generators != null)
								{
									foreach (Datasource.DataSourceGenerator gen in ds.Generators)
									{
										// Keep track of the parent datasource directory
										gen.DataSourceDirectory = dsDir;

										// Keep track of datasource name
										gen.DataSourceName = Path.GetFileNameWithoutExtension(filepath);
									}
								}

								// Registration happens before the properties step, so if loading
								// assemblies or the properties definition throws, the datasource
								// stays registered and only the exception is logged.
								Providers[ds.Id] = ds;

								// Load the properties definition assocaiated with the datasource
								// Note: I don't want to change the Datasource class, so the property "PropertiesDefinition" is set here
								// and not in the class definition!
								if (File.Exists(Path.Combine(dsDir, ds.Properties)))
								{
									// Assemblies from the datasource directory are added before
									// ActivateResolverFactory looks up the factory type by name.
									TypeLoader.AddAssemblies(dsDir);
									ActivateResolverFactory(ds);
									ds.PropertiesDefinition = new PropertiesDefinition(Path.Combine(dsDir, ds.Properties), ds.Id);
								}
							}
						}
						catch (Exception e)
						{
							ExceptionManager.LogException(e);
						}
					}
				}
			}
		}

		/// <summary>
		/// An empty ResolverFactory does nothing; a type that cannot be found, or that is not an
		/// IResolverFactory, is silently ignored; any exception from loading or constructing it is
		/// logged and not rethrown.
		/// </summary>
		private static void ActivateResolverFactory(Datasource ds)
		{
			if (!string.IsNullOrEmpty(ds.ResolverFactory))
			{
				try
				{
					Type factoryType = TypeLoader.GetType(ds.ResolverFactory);
					if (factoryType != null)
					{
						object factory = Activator.CreateInstance(factoryType);
						if (factory is IResolverFactory)
						{
							PropObjResolverFactory.AddResolverFactory(ds.Id, factory as IResolverFactory);
						}
					}
				}
				catch (Exception e)
				{
					ExceptionManager.LogException(e);
				}
			}
		}

		public static void DeployDatastores(KBModel kbModel)
		{
			BeldeLia model = kbModel.Environment.TargetModel.GetAs<BeldeLia>();
			foreach (Entities.GxDataStore ds in model.DataStores)
			{
				// Data stores with no DS_PROVIDER, or naming an Id not in Providers, are skipped;
				// several data stores naming the same provider make it deploy once per data store.
				string dataProvider = ds.Properties.GetPropertyValue<string>("DS_PROVIDER");
				Datasource provider;
				if (!string.IsNullOrEmpty(dataProvider) &&
					Providers.TryGetValue(dataProvider, out provider))
				{
					provider.Deploy(model);
				}
			}
		}
	}
}
