/*
 * Finds cloud service provider definitions on disk and keeps them in a static registry keyed by
 * service type. It then uses that registry to extend property definitions and to drive generation.
 * Initialize walks Services/<type>/<provider> folders under the startup path. For each type it
 * registers resolver assemblies first, then loads each provider's definitions, and client services
 * get their properties registered on main objects at once. Later calls read the chosen provider
 * names from the generator's properties, collect the resources for the active generator, write
 * CloudServices.config into the web target folder and copy support files there. The registry is
 * static, so all instances share it, and every load appends to it without clearing it first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Legacy;
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Storage;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Cloud;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Common.Util;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;

namespace Jalnora.Packages.CalroRa.Services
{
	public class CloudServicesManagerService: AbstractService, ICloudServicesManagerService
	{
		public override Guid Id
		{
			get { return CalroRaServicesGuid.SCloudServicesManagerService; }
		}

		public override void Initialize()
		{
			base.Initialize();
			// LoadDefinitions runs after base initialization on every Initialize call, and
			// Services is never cleared, so a second call adds each definition again.
			LoadDefinitions();
		}

		#region Loading Configuration Functions

		/// <summary>
		/// One list per service type, created when the first folder of that type is seen and
		/// appended to in folder enumeration order.
		/// </summary>
		public static Dictionary<ServiceDefinition.ServiceType, List<ServiceDefinition>> Services = new Dictionary<ServiceDefinition.ServiceType, List<ServiceDefinition>>();

		public static string DefinitionDirectory { get; set; }

		private void LoadDefinitions()
		{
			string path = Path.Combine(PathHelper.StartupPath, "Services");
			// A missing Services folder leaves the registry empty, so the lookups below return
			// null for every type.
			if (!Directory.Exists(path))
			{
				return;
			}

			string[] dirs = Directory.GetDirectories(path);
			foreach (string dir in dirs)
			{
				// The folder name alone, for example "Cache", selects the service type;
				// LoadServiceType throws for a name that is not a ServiceType member, which stops
				// loading of the remaining folders.
				this.LoadServiceType(Path.GetFileName(dir), dir);
			}
		}

		#endregion

		#region Properties Definitions

		/// <summary>
		/// For each service that supports generator gen, inserts a copy of its properties right
		/// after the property named by its ProviderPropertyName. Copies are renamed
		/// "&lt;service&gt;_&lt;prop&gt;", so a Folder property of a provider named Local becomes
		/// Local_Folder. Inserting at index++ keeps the copies in their original order after the
		/// anchor.
		/// </summary>
		public void AddServicesProperties(int gen, PropertiesDefinition baseProperties)
		{
			foreach (var service in ServiceDefinitionCollection)
			{
				var anchor = baseProperties.GetPropDefinition(service.ProviderPropertyName);

				PropertiesDefinition props = service.GetPropertiesDefinition();
				if (props != null && service.SupportGenerator(gen))
				{
					int index = baseProperties.IndexOf(anchor) + 1;
					IApplyResolver apply = new ServiceApplyResolver(service);
					IAfterSetValueHandler after = new ServicePropertyAfterSet();
					foreach (PropDefinition p in props)
					{
						PropDefinition newp = p.Clone();
						newp.Name = service.Name + "_" + newp.Name;
						// The search starts at 1 so a leading backslash is not taken as the split
						// point. With Category "Settings\Advanced", pos is 8 and the copy gets the
						// anchor's category plus "\Advanced"; with no later backslash the copy
						// takes the anchor's category unchanged.
						int pos = p.Category.IndexOf('\\', 1);
						if (pos == -1)
						{
							newp.Category = anchor.Category;
						}
						else
						{
							newp.Category = anchor.Category + p.Category.Substring(pos);
						}
						newp.Resolvers.Add(apply);
						// Copies for client services get only the apply resolver; the after-set
						// handler is attached only for non-client services.
						if (!service.IsClientService)
						{
							newp.Resolvers.Add(after);
						}
						baseProperties.Insert(newp, index++);
					}
				}
			}
		}

		/// <summary>
		/// Registers a client service's properties on the SDPanel, WorkWithDevices and Dashboard
		/// object types under "General\Main object properties". LoadServiceType calls it for each
		/// client service as that service is loaded. A service with no properties definition adds
		/// nothing.
		/// </summary>
		public void LoadPropertiesToMain(ServiceDefinition service)
		{
			PropertiesDefinition props = service.GetPropertiesDefinition();
			if (props == null)
				return;
			IApplyResolver apply = new ServiceApplyResolver(service);
			var p1 = new PropertiesDefinition("");
			foreach (PropDefinition p in props)
			{
				PropDefinition newp = p.Clone();
				newp.Name = service.Name + "_" + newp.Name;
				newp.Category = "General\\Main object properties" + ControlDefinition.FixCategoryString(newp.Category);
				// The copy's resolvers are given a rename that maps a name to "<service>_" + name,
				// matching the copy's own prefixed name.
				newp.Resolvers.WrapRename((name) => { return service.Name + "_" + name; });
				newp.Resolvers.Add(apply);
				newp.Resolvers.Add(ExtensionLibraryManagerService.IfMainApplyResolver.Instance);
				// Only the first property in the set carries the InsertAfter flag pointing at the
				// provider property.
				if (p1.Count == 0)
				{
					newp.AddFlag("InsertAfter", service.ProviderPropertyName);
				}
				p1.Add(newp);
			}
			// The same definition set instance is added to all three object types.
			Package.My.AddPropertiesDefinition(":Object:SDPanel", p1);
			Package.My.AddPropertiesDefinition(":Pattern:WorkWithDevices", p1);
			Package.My.AddPropertiesDefinition(":Pattern:Dashboard", p1);
		}

		/// <summary>
		/// Flattens the static registry lazily, so each enumeration sees the services loaded by
		/// then.
		/// </summary>
		public IEnumerable<ServiceDefinition> ServiceDefinitionCollection
		{
			get
			{
				foreach (List<ServiceDefinition> lista in CloudServicesManagerService.Services.Values)
				{
					foreach (ServiceDefinition os in lista)
					{
						yield return os;
					}
				}
			}
		}

		#endregion

		#region Loading Configuration Functions

		private void LoadServiceType(string serviceType, string folder)
		{
			ServiceDefinition.ServiceType sType;
			// Enum.TryParse is case-sensitive here, so a folder named "cache" is rejected even
			// though Cache is a member.
			if (!Enum.TryParse(serviceType, out sType))
			{
				throw new Exception("Invalid Service Type " + serviceType);
			}

			if (!CloudServicesManagerService.Services.ContainsKey(sType))
			{
				CloudServicesManagerService.Services.Add(sType, new List<ServiceDefinition>());
			}

			// Resolver assemblies from every PropertiesResolvers folder, at any depth below the
			// type folder, are registered before any definition of this type is loaded.
			foreach (string folderAux in Directory.GetDirectories(folder, "PropertiesResolvers", SearchOption.AllDirectories))
			{
				// Safety: Load Assemblies only from the right folder
				TypeLoader.AddAssemblies(folderAux);
			}

			string[] dirs = Directory.GetDirectories(folder);
			foreach (string dir in dirs)
			{
				// Each subfolder is one provider and may yield several definitions. Each one is
				// stamped with that subfolder and the type, and Add later uses the folder to build
				// support file paths.
				foreach (ServiceDefinition os in ServiceDefinitionLoader.LoadService(dir))
				{
					os.DefinitionDirectory = dir;
					os.Type = sType;

					Services[sType].Add(os);

					if (os.IsClientService) LoadPropertiesToMain(os);
				}
			}
		}

		#endregion

		#region AbstractService Members

		internal void Install()
		{
		}

		#endregion

		#region ICloudServicesManagerService Members

		/// <summary>
		/// Returns the registry's live list for the type, or null when no folder of that type was
		/// loaded.
		/// </summary>
		public IEnumerable<ServiceDefinition> GetServicesByType(ServiceDefinition.ServiceType type)
		{
			if (!Services.ContainsKey(type))
			{
				return null;
			}
			return Services[type];
		}

		public ServiceDefinition GetServiceByFriendlyName(ServiceDefinition.ServiceType type, string friendlyName)
		{
			if (!Services.ContainsKey(type))
			{
				return null;
			}

			return Services[type].Find(serviceDef => serviceDef.FriendlyName == friendlyName);
		}

		/// <summary>
		/// Uses an exact, case-sensitive match on Name and returns the first match. Returns null
		/// when the type was never loaded or no service has that name.
		/// </summary>
		public ServiceDefinition GetServiceByName(ServiceDefinition.ServiceType type, string name)
		{
			if (!Services.ContainsKey(type))
			{
				return null;
			}

			return Services[type].Find(serviceDef => serviceDef.Name == name);
		}

		enum ResourceType
		{
			SupportFiles,
			ReferencedFiles,
			PackageReferences
		}

		public string GetReferences(KBModel model)
		{
			return GetStringForGenerator(model, GetResources(model, ResourceType.ReferencedFiles));
		}
		public string GetPackageReferences(KBModel model)
		{
			return GetStringForGenerator(model, GetResources(model, ResourceType.PackageReferences));
		}

		/// <summary>
		/// Support files are always joined with ';', whatever the generator, while references go
		/// through GetStringForGenerator.
		/// </summary>
		public string GetFiles(KBModel model)
		{
			List<string> files = GetResources(model, ResourceType.SupportFiles);

			return string.Join(";", files);
		}

		/// <summary>
		/// Collects resources from the selected provider of each of five service types, in the
		/// fixed order cache, storage, notifications, web notifications, observability. A type
		/// whose provider is unset or unknown contributes nothing.
		/// </summary>
		private List<string> GetResources(KBModel model, ResourceType resourceType)
		{
			List<string> files = new List<string>();
			Add("CACHE_PROVIDER", ServiceDefinition.ServiceType.Cache, model, files, resourceType);
			Add("STORAGE_PROVIDER", ServiceDefinition.ServiceType.Storage, model, files, resourceType);
			Add("NOTIFICATIONS_PROVIDER", ServiceDefinition.ServiceType.Notification, model, files, resourceType);
			Add("WEBNOTIFICATIONS_PROVIDER", ServiceDefinition.ServiceType.WebNotification, model, files, resourceType);
            Add("OBSERVABILITY_PROVIDER", ServiceDefinition.ServiceType.Observability, model, files, resourceType);

            return files;
		}

		private static string GetStringForGenerator(KBModel model, List<string> references)
		{
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			// The .NET generator gets a ';'-separated list and any other generator a
			// space-separated one; for references A and B that is "A;B" or "A B".
			if (beldeLia.Generator.GeneratorType == GeneratorType.Net)
			{
				return string.Join(";", references);
			}
			else
			{
				return string.Join(" ", references);
			}
		}
	
		/// <summary>
		/// Appends one provider's resources for the active generator. The provider name comes from
		/// the generator property servicePropertyName. Nothing is added when no service of the type
		/// has that name or the service has no GeneratorSupport whose Id equals the generator.
		/// </summary>
		private void Add(string servicePropertyName, ServiceDefinition.ServiceType serviceType, KBModel model, List<string> references, ResourceType resourceType)
		{
			BeldeLia beldeLia = model.GetAs<BeldeLia>();

			string providerName = beldeLia.Generator.Properties.GetPropertyValue<string>(servicePropertyName);
			ServiceDefinition service = this.GetServiceByName(serviceType, providerName);

			if (service != null)
			{
				GeneratorSupport genSupport = service.GeneratorSupport.Find((gen) => gen.Id == beldeLia.Generator.Generator);
				if (genSupport != null)
				{
					switch (resourceType)
					{
							case ResourceType.ReferencedFiles:
							genSupport.ReferencedFiles.Files.ForEach((f) => references.Add(f));
							break;
							case ResourceType.SupportFiles:
							genSupport.SupportFiles.Files.ForEach((f) => references.Add(service.DefinitionDirectory + "#" + f));
							genSupport.SupportFiles.Directories.ForEach((f) => references.Add("dir#" + service.DefinitionDirectory + "#" + f));
							break;
							case ResourceType.PackageReferences:
							genSupport.PackageReferences.Reference.ForEach((f) => references.Add(f.Serialize()));
							break;
					}
				}
			}
		}
		
		/// <summary>
		/// Writes CloudServices.config into the web target folder, with one instance for each
		/// service type whose provider is set and whose definition supports the generator. Nothing
		/// is written when that folder does not exist.
		/// </summary>
		public void GenerateRuntimeConfiguration(KBModel model)
		{
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			if(Directory.Exists(beldeLia.WebTargetFullPath))
			{
				PropertiesObject properties = beldeLia.Generator.Properties;
				int generator = beldeLia.Generator.Generator;
				ServicesInstances si = new ServicesInstances();
				
				foreach (string serviceTypeName in Enum.GetNames(typeof(ServiceDefinition.ServiceType)))
				{
					// The property name is built from the enum member, so Storage gives
					// "STORAGE_PROVIDER". An unset property yields null and the type is skipped.
					string serviceName = (properties.GetPropertyValue(serviceTypeName.ToUpper () + "_PROVIDER"))?.ToString();
					ServiceDefinition.ServiceType serviceType;

					if (serviceName != null && Enum.TryParse(serviceTypeName, out serviceType))
					{
						IEnumerable<ServiceDefinition> serviceDefCollection = CalroRaServices.CloudServicesManager.GetServicesByType(serviceType);
						foreach (ServiceDefinition serviceDef in serviceDefCollection)
						{
							if (serviceDef.Name == serviceName && serviceDef.SupportGenerator(generator))
							{
								ServiceInstance instance = new ServiceInstance(serviceDef, generator);
								
								PropertyContextHelper.SetModelProperty(instance.Properties, model);
								
								foreach (PropDefinition prop in serviceDef.GetPropertiesDefinition())
								{
									// Values are read and set under the upper-cased provider name
									// as prefix, so provider "Local" with property Folder uses
									// "LOCAL_FOLDER".
									instance.Properties.SetPropertyValue(serviceName.ToUpper() + "_" + prop.Name, properties.GetPropertyValue(serviceName.ToUpper() + "_" + prop.Name));
								}
								si.Services.Add(instance);
							}
						}
					}
				}
	
				// The file is created or overwritten, encoded as UTF-8 and indented.
				using(XmlTextWriter dataset = new XmlTextWriter(Path.Combine(beldeLia.WebTargetFullPath, "CloudServices.config"), System.Text.Encoding.UTF8))
				{
					dataset.Formatting = Formatting.Indented;
					si.Serialize(dataset, model);
				}
				
			}
		}

		/// <summary>
		/// Copies each ';'-separated entry of the CopyFiles generator property into the web target
		/// folder. It then hands the idPackageReferences value to PackageReferences.ToProject for
		/// the build folder and CloudServices.targets. Everything is skipped when the web target
		/// folder does not exist, and an empty or whitespace-only CopyFiles skips only the copying.
		/// </summary>
		public void CopyResources(KBModel model)
		{
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			if(Directory.Exists(beldeLia.WebTargetFullPath))
			{
				PropertiesObject properties = beldeLia.Generator.Properties;
				string filesToCopy = properties.GetPropertyValue<string>("CopyFiles");
				if(!string.IsNullOrEmpty(filesToCopy) && filesToCopy.Trim().Length > 0)
				{
					string [] files = filesToCopy.Split(';');
					foreach(string file in files)
					{
						string [] fileparts = file.Split('#');
						try
						{
							// For "dir#D#sub" the folder D\sub is copied recursively to <web
							// target>\sub.
							if (fileparts[0] == "dir")
							{
								Directories.CopyFiles(new DirectoryInfo(Path.Combine(fileparts[1], fileparts[2])), new DirectoryInfo (Path.Combine(beldeLia.WebTargetFullPath, fileparts[2])), "*.*", Directories.CopyOptions.Recursive);
							}
							else
							{
								// For "D#name" the file D\name is copied, overwriting, to <web
								// target>\name.
								File.Copy(Path.Combine(fileparts[0], fileparts[fileparts.Length - 1]), Path.Combine(beldeLia.WebTargetFullPath, fileparts[1]), true);
							}
						}
						catch(Exception ex)
						{
							// A failing entry is logged and the loop goes on with the next one.
							ExceptionManager.LogException(ex);
						}
					}
				}

				string buildPath = Path.Combine(beldeLia.TargetFullPath, "build");
				string packageReferences = properties.GetPropertyValue<string>("idPackageReferences");
				PackageReferences.ToProject(packageReferences, buildPath, "CloudServices.targets");

			}
		}

		#endregion

	}
}
