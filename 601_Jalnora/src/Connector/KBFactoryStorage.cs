/*
 * Wires process-wide static factories and services before any knowledge base is used. Initialize
 * first lets the subclass attach a data storage. It then installs the business-layer factories,
 * makes KBFactory the knowledge-base factory, sets the package manager with the common package,
 * and sets the service provider. Everything is assigned to static members, so a later call
 * replaces these assignments for the whole process.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Architecture.Common.Factories;
using Jalnora.Udm.Architecture.Common.Loaders;
using Jalnora.Udm.Architecture.Common.Managers;
using Jalnora.Udm.Architecture.Data.Mappers;
using Jalnora.Udm.Architecture.Data.Providers;
using Jalnora.Udm.Architecture.Layers.Mappers;
using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Udm.Layers;

namespace Connector
{
	public abstract class KBFactoryStorage
	{
		/// <summary>
		/// Subclasses set the data providers, mappers and connection for one kind of storage.
		/// </summary>
		protected abstract void ConnectUniversalDataModel();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Initialize()
		{
			this.ConnectUniversalDataModel();
			InitUdmLayerFactory();
			KnowledgeBase.KBFactory = new KBFactory();
			PackageManager.Manager = Jalnora.Layers.Framework.GeneralPackageManager.Manager;
			PackageManager.Manager.AddPackage(CommonLayer.Package);
			Jalnora.Architecture.Common.Services.Services.Provider = Jalnora.Layers.Framework.GxServiceManager.Services;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void InitUdmLayerFactory()
		{
			//BL Udm Layer Factory
			Jalnora.Udm.Architecture.BL.Factories.BLFactories.Factory = new Jalnora.Udm.Layers.BL.Factories.BLFactories();
			Jalnora.Udm.Architecture.BL.Loaders.BLLoaders.Factory = new Jalnora.Udm.Layers.BL.Loaders.BLLoaders();
			Jalnora.Udm.Architecture.BL.Managers.BLManagers.Factory = new Jalnora.Udm.Layers.BL.Managers.BLManagers();
			Jalnora.Udm.Architecture.BL.Providers.BLProviders.Factory = new Jalnora.Udm.Layers.BL.Providers.BLProviders();
			Jalnora.Udm.Architecture.BL.Mappers.BLMappers.Factory = new Jalnora.Udm.Layers.BL.Mappers.BLMappers();

			// These read the business-layer factories assigned above, so they must come after
			// them; the common entry points then share the same instances.
			Jalnora.Udm.Architecture.Common.Factories.Factories.Factory = Jalnora.Udm.Architecture.BL.Factories.BLFactories.Factory;
			Jalnora.Udm.Architecture.Common.Loaders.Loaders.Factory = Jalnora.Udm.Architecture.BL.Loaders.BLLoaders.Factory;
			Jalnora.Udm.Architecture.Common.Managers.Managers.Factory = Jalnora.Udm.Architecture.BL.Managers.BLManagers.Factory;
		}
	}
}
