using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.WEB.Framework.Packages;
using Jalnora.Common.Diagnostics;
using Jalnora.Layers.Framework;
using Jalnora.Packages.Definition;
using Xunit;

// The package that GeneralPackageManager finds when it scans this assembly's folder.
[assembly: Jalnora.Architecture.Common.Packages.Package(typeof(Parts.Tests.LayersFrameworkTests.ScannedPackage))]

namespace Parts.Tests
{
	public class LayersFrameworkTests
	{
		public class TestPackage : IGxPackage
		{
			public readonly List<string> Calls = new List<string>();
			public Package Declarations;
			public TestPackage(string name) { Id = Guid.NewGuid(); Name = name; }
			public Guid Id { get; protected set; }
			public string Name { get; }
			public IObjectTypeProvider GetObjectTypeProvider() => null;
			public IModelPartTypeProvider GetModelPartTypeProvider() => null;
			public IObjectPartTypeProvider GetObjectPartTypeProvider() => null;
			public IPropertiesProvider GetPropertiesProvider() => null;
			public IOperationTypeProvider GetOperationTypeProvider() => null;
			public void Initialize(IGxServiceProvider services) => Calls.Add("Initialize");
			public void PostInitialize() => Calls.Add("PostInitialize");
			public void Install() { }
			public IGxServiceProvider Services { set { } }
			public void Close() { }
			public Package GetPackageDeclarations() => Declarations;
			public bool IsPublic() => true;
		}

		public class BLPackage : TestPackage, IGxPackageBL { public BLPackage(string name) : base(name) { } }

		public class WebPackage : TestPackage, IGxPackageWEB { public WebPackage(string name) : base(name) { } }

		public class ScannedPackage : BLPackage
		{
			public static readonly Guid PackageId = new Guid("5A0C3C52-7F2B-4C1E-9B0E-3F1C2D4E5A61");
			public ScannedPackage() : base("Scanned") { Id = PackageId; }
		}

		public class TestService : IGxService, IGxServiceOverride, IIndexService
		{
			public Guid Id { get; set; }
			public int Initialized;
			public IGxService Base;
			public void UnloadService() { }
			public void Initialize() => Initialized++;
			public event EventHandler Unload { add { } remove { } }
			public IGxService BaseService { set { Base = value; } }
			public event QueueLengthChangedHandler QueueLengthChanged { add { } remove { } }
			public event ContentIndexedHandler ContentIndexed { add { } remove { } }
		}

		private class Manager : GxServiceManager { }

		public class EchoService : TestService
		{
			public static readonly Guid ServiceId = new Guid("9C1D7E0A-2B44-4F6E-8D15-6A3B0C2E7F48");
			public EchoService() { Id = ServiceId; }
		}

		public class OtherService : TestService
		{
			public OtherService() { Id = new Guid("1E6F0B3D-8A27-4C59-B7E2-5D40C9A13F86"); }
		}

		[Guid("0F7D6A1E-3C55-4E8B-A0B4-7B9E2C61D5F3")]
		private class EditedPart { }

		private class EditorPackage : AbstractPackageWEB
		{
			public override string Name => "Editors";
			public override void PostInitialize() => AddEditor<EditedPart>("EditedPartEditor");
		}

		[Fact]
		public void GeneralPackageManager_LoadsThePackageOfAScannedAssemblyAndInitializesIt()
		{
			var services = new Manager();
			Jalnora.Architecture.Common.Services.Services.Provider = services;
			PackageChooser.Chooser = new BLPackageChooser();
			var manager = new GeneralPackageManager { PackagesDirectory = Path.GetDirectoryName(typeof(ScannedPackage).Assembly.Location) };
			var loaded = new List<string>();
			manager.PackageLoaded += (name, id) => loaded.Add(name);
			bool enabled = false;
			services.ServicesEnabled += (s, e) => enabled = true;

			PackagesCatalog catalog = null;
			IGxPackageManager previous = PackageManager.Manager;
			PackageManager.Manager = manager; // as the connector's start joins it (601's KBFactoryStorage)
			try
			{
				manager.LoadPackages(true, ref catalog);
				manager.InitializePackages(services);
			}
			finally
			{
				PackageManager.Manager = previous;
			}

			var package = (ScannedPackage)manager.GetPackage(ScannedPackage.PackageId);
			Assert.Contains("Scanned", loaded); // with the packages whose assemblies are beside it (issue 23's)
			Assert.Equal(new[] { "Initialize", "PostInitialize" }, package.Calls);
			Assert.True(enabled);
		}

		[Fact]
		public void GxServiceManager_WebPackageOverridesABLServiceButTwoBLPackagesCannotShareAnId()
		{
			var services = new Manager();
			var bl = new BLPackage("BL");
			var id = Guid.NewGuid();
			var blService = new TestService { Id = id };
			var webService = new TestService { Id = id };
			services.AddService(bl, blService);

			var ex = Assert.Throws<GxException>(() => services.AddService(new BLPackage("Other"), new TestService { Id = id }));
			Assert.Contains("'BL'", ex.Message);

			services.AddService(new WebPackage("Web"), webService);
			Assert.Same(webService, services.GetService(id));
			Assert.Same(blService, webService.Base);

			services.EnableServices();
			Assert.Equal(1, webService.Initialized);
			Assert.Throws<GxException>(() => services.AddService(bl, new TestService { Id = Guid.NewGuid() }));
			Assert.Throws<GxException>(() => services.EnableServices());
		}

		[Fact]
		public void GxServiceManager_AnUnknownIdFallsBackToTheBLProviderElseGetServiceThrows()
		{
			var services = new Manager();
			var external = new Manager();
			var id = Guid.NewGuid();
			var service = new TestService { Id = id };
			external.AddService(new BLPackage("External"), service);

			Assert.Throws<ServiceNotFoundException>(() => services.GetService(id));
			BLServiceProvider.Provider = external;
			try
			{
				Assert.Same(service, services.GetService(id));
			}
			finally
			{
				BLServiceProvider.Provider = null;
			}
		}

		[Fact]
		public void PackageDeclarations_CreatesTheDeclaredServicesFromThePackageAssemblyAndRegistersThem()
		{
			GxServiceManager previous = GxServiceManager.Services;
			var services = new Manager();
			GxServiceManager.Services = services;
			try
			{
				var definition = new Package { Services = new PackageServices { @namespace = "Parts.Tests", autoTargetFormat = "LayersFrameworkTests+{0}Service",
					Service = new[] { new Service { name = "Echo" }, new Service { name = "Old", isObsolete = true } } } };
				var read = PackageDeclarations.ReadServices(new BLPackage("BL"), definition, typeof(EchoService).Assembly);
				Assert.Equal(new[] { "Echo" }, read.Keys);
				Assert.IsType<EchoService>(services.GetService(EchoService.ServiceId));

				definition.Services.Service = new[] { new Service { name = "Twice", target = "Parts.Tests.LayersFrameworkTests+OtherService" }, new Service { name = "Twice" } };
				Assert.Throws<GxException>(() => PackageDeclarations.ReadServices(new BLPackage("BL"), definition, typeof(EchoService).Assembly));
			}
			finally
			{
				GxServiceManager.Services = previous;
			}
		}

		[Fact]
		public void PackageChoosers_BLChooserTakesOnlyBLPackagesAndNonUIDefinitions()
		{
			IPackageChooser bl = new BLPackageChooser();
			IPackageChooser all = new AllPackageChooser();

			Assert.True(bl.IsValidPackage(new BLPackage("BL")));
			Assert.False(bl.IsValidPackage(new WebPackage("Web")));
			Assert.False(bl.IsValidDefinition(new InstalledPackage { IsUIPackage = true }));
			Assert.True(all.IsValidPackage(new WebPackage("Web")));
			Assert.True(all.IsValidDefinition(new InstalledPackage { IsUIPackage = true }));
		}

		[Fact]
		public void BLServices_FindsARegisteredServiceAndGivesNullForOneOfAnotherType()
		{
			var services = new Manager();
			var index = new TestService { Id = BLServicesGuid.SIndexService };
			services.AddService(new BLPackage("BL"), index);
			services.AddService(new BLPackage("KM"), new TestService { Id = BLServicesGuid.SKnowledgeManagerService });
			Jalnora.Architecture.Common.Services.Services.Provider = services;

			Assert.Same(index, BLServices.Index);
			Assert.True(BLServices.IsKnowledgeManagerAvailable);
			Assert.Null(BLServices.KnowledgeManager);
			Assert.False(BLServices.IsSearchAvailable);
		}

		[Fact]
		public void AbstractPackageWEB_RegistersTheEditorOfAPartTypeOnPostInitialize()
		{
			new EditorPackage().PostInitialize();

			Assert.Equal("EditedPartEditor", AbstractPackageWEB.GetEditor(typeof(EditedPart).GUID));
			Assert.Null(AbstractPackageWEB.GetEditor(Guid.NewGuid()));
		}
	}
}
