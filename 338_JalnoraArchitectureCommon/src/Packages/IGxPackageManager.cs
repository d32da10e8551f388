/*
 * Central registry of the loaded packages and of the descriptors they contribute. Packages are
 * added, removed and looked up by Guid. Descriptors for objects, composable entities, parts,
 * models, categories and operations are found by Guid, class name, instance or property bag, or
 * enumerated in full. The registry also tracks reserved output type ranges, types whose
 * descriptors are missing, and package installation and scanning.
 */
using System;
using System.Collections.Generic;

using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Architecture.Common.Packages
{
	public interface IGxPackageManager
	{
		string PackagesDirectory { get; set; }
		bool IsInitializingPackage { get; }
		void AddPackage(IGxPackage package);
		void RemovePackage(IGxPackage package);
		IGxPackage GetPackage(Guid idPackage);

		IEnumerable<IGxPackage> Packages { get; }

		/// <summary>
		/// Object descriptor lookups take a class name, a type Guid plus a class name, a type Guid
		/// alone, or an existing object instance.
		/// </summary>
		KBObjectDescriptor GetKBObjectDescriptor(string objectClassName);
		KBObjectDescriptor GetKBObjectDescriptor(Guid objectClass, string objectClassName);
		KBObjectDescriptor GetKBObjectDescriptor(Guid objectClass);
		KBObjectDescriptor GetKBObjectDescriptor(KBObject kbObject);

		/// <summary>
		/// Composable-entity lookups offer the same keys, plus lookups from an Entity and from a
		/// type Guid with a property bag.
		/// </summary>
		KBComposableEntityDescriptor GetKBComposableEntityDescriptor(Guid type);
		KBComposableEntityDescriptor GetKBComposableEntityDescriptor(Guid type, string objectClassName);
		KBComposableEntityDescriptor GetKBComposableEntityDescriptor(string objectClassName);
		KBComposableEntityDescriptor GetKBComposableEntityDescriptor(Entity entity);
		KBComposableEntityDescriptor GetKBComposableEntityDescriptor(Guid type, IPropertyBag properties);

		bool IsKBObject(Guid entityType);

		/// <summary>
		/// Classifies an entity type Guid as Object, Part, Entity or Unknown. Missing descriptors
		/// are recorded per knowledge base location and can be listed afterwards.
		/// </summary>
		DescriptorType GetDescriptorType(Guid entityType);
		void AddMissingTypeDescriptor(string kbLocation, IEntityDescriptor descriptor);
		IEnumerable<KBMissingDescriptor> GetMissingDescriptors();

		KBObjectPartDescriptor GetKBObjectPartDescriptor(string partTypeName);
		KBObjectPartDescriptor GetKBObjectPartDescriptor(Guid partType);
		KBModelPartDescriptor GetKBModelPartDescriptor(Guid partType);
		KBModelDescriptor GetKBModelDescriptor(KBModel model);

		IEnumerable<KBObjectDescriptor> GetKBObjectDescriptors();
		IEnumerable<KBModelDescriptor> GetKBModelDescriptors();
		IEnumerable<KBComposableEntityDescriptor> GetComposableEntitiesDescriptors();
		IEnumerable<KBObjectPartDescriptor> GetKBObjectPartDescriptors();
		IEnumerable<KBModelPartDescriptor> GetKBModelPartDescriptors();
		IEnumerable<KBEntityDescriptor> GetKBEntitiesDescriptors();
		IEnumerable<KBObjectCategoryDescriptor> GetKBObjectCategoryDescriptors();

		IEnumerable<IExtensionManager> GetExtensionManagers();

		bool IsOutputTypeReserved(int outputType);
		bool IsOutputTypeVersionValid(int outputType, int versionId);
		/// <summary>
		/// A range is given by its first output type and a length, together with CopyToTarget
		/// flags, a version-independence flag and the owning package's Guid.
		/// </summary>
		void ReserveOutputTypeRange(int outputType, int length, CopyToTarget copyToTarget, bool versionIndependent, Guid packageId);
		IEnumerable<ReservedOutputType> ReservedOutputTypes();

		/// <summary>
		/// Events for a package being loaded and for the moment before a package is initialized.
		/// </summary>
		event PackageLoadedHandler PackageLoaded;
		event BeforeInitializePackageHandler BeforeInitializePackage;
		bool InstallPackage(string packagePath);
		bool InstallPackage(string packagePath, string destinationPath);
		/// <summary>
		/// Takes a catalog of packages to exclude, a path and an enabled flag, and returns a
		/// PackagesCatalog.
		/// </summary>
		PackagesCatalog ScanPackages(PackagesCatalog exclude, string path, bool enabled);
		int CompatibilityVersion { get; }

		KBOperationDescriptor GetOperationDescriptor(Guid operation);
		KBOperationDescriptor GetOperationDescriptor(string operationDescription);
	}

	/// <summary>
	/// The kinds GetDescriptorType can report for an entity type Guid.
	/// </summary>
	public enum DescriptorType
	{
		Object,
		Part,
		Entity,
		Unknown
	}
}
