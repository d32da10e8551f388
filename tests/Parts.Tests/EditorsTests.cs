using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Elderen.UI.TypeEditors;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common;
using Jalnora.Layers.Framework;
using Xunit;

namespace Parts.Tests
{
	// Issue 23: the editors' packages, joined as the IDE joins a package: the package manager
	// scans the packages folder for assemblies carrying a Package attribute, loads the package
	// each names and initializes it.
	public class EditorsTests
	{
		private class ServiceManager : GxServiceManager { }

		private static string PackagesFolder(params string[] assemblies)
		{
			string dir = Path.Combine(Path.GetTempPath(), "i23-packages-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string bin = Path.GetDirectoryName(typeof(EditorsTests).Assembly.Location);
			foreach (string assembly in assemblies)
				File.Copy(Path.Combine(bin, assembly + ".dll"), Path.Combine(dir, assembly + ".dll"));
			return dir;
		}

		private static GeneralPackageManager LoadFrom(string dir, ServiceManager services, List<string> loaded)
		{
			PackagesCatalog catalog;
			return LoadFrom(dir, services, loaded, out catalog);
		}

		// As the BL start does (Connector.StartBL, with its BLPackageChooser).
		private static GeneralPackageManager LoadFrom(string dir, ServiceManager services, List<string> loaded, out PackagesCatalog catalog, IPackageChooser chooser = null)
		{
			Jalnora.Architecture.Common.Services.Services.Provider = services;
			PackageChooser.Chooser = chooser ?? new BLPackageChooser();
			var manager = new GeneralPackageManager { PackagesDirectory = dir };
			manager.PackageLoaded += (name, id) => loaded.Add(name);
			catalog = null;
			manager.LoadPackages(true, ref catalog);
			manager.InitializePackages(services);
			return manager;
		}

		[Fact]
		public void LanguagePackage_FoundByTheScanAndInitialized_MapsPartTypesToTheirGrammars()
		{
			var loaded = new List<string>();
			Func<Guid, ParserType> before = ParserInfo.Mapper;
			try
			{
				ParserInfo.Mapper = null;
				GeneralPackageManager manager = LoadFrom(PackagesFolder("Jalnora.Packages.Language"), new ServiceManager(), loaded);

				Assert.Equal(new[] { "Language" }, loaded);
				Assert.NotNull(manager.GetPackage(typeof(Jalnora.Packages.Language.Package).GUID));
				Assert.Equal(ParserType.Rules, ParserInfo.Mapper(PartType.Rules));
				Assert.Equal(ParserType.Statement, ParserInfo.Mapper(PartType.Procedure));
				Assert.Equal(ParserType.Events, ParserInfo.Mapper(PartType.SynchronizerVirtualSource));
				Assert.Equal(ParserType.Invalid, ParserInfo.Mapper(Guid.NewGuid()));
			}
			finally
			{
				ParserInfo.Mapper = before;
			}
		}

		[Fact]
		public void ModelIniPackage_Loaded_TheDeprecatedCompatibilityPackageFoundButNotLoadedAsNoBLPackage()
		{
			var loaded = new List<string>();
			PackagesCatalog catalog;
			GeneralPackageManager manager = LoadFrom(PackagesFolder("Jalnora.Packages.ModelIni", "Jalnora.Packages.GenexusCompatibility"), new ServiceManager(), loaded, out catalog);

			var found = new List<string>();
			foreach (InstalledPackage package in catalog.Packages)
				found.Add(package.Type);
			found.Sort(StringComparer.Ordinal);
			Assert.Equal(new[] { "Jalnora.Packages.GenexusCompatibility.Package", "Jalnora.Packages.ModelIni.Package" }, found);
			Assert.Equal(new[] { "ModelIni" }, loaded);
			Assert.NotNull(manager.GetPackage(typeof(Jalnora.Packages.ModelIni.Package).GUID));
#pragma warning disable CS0618
			Assert.Null(manager.GetPackage(typeof(Jalnora.Packages.GenexusCompatibility.Package).GUID));
#pragma warning restore CS0618
		}

		// Issue 16: 247's specifier package, found and initialized the same way, registers its
		// object reference to SpecString conversion.
		[Fact]
		public void SpecifierPackage_Initialized_ObjectReferencesConvertToSpecStrings()
		{
			var loaded = new List<string>();
			GeneralPackageManager manager = LoadFrom(PackagesFolder("Jalnora.Packages.Specifier"), new ServiceManager(), loaded);

			Assert.Equal(new[] { "Specifier" }, loaded);
			Assert.NotNull(manager.GetPackage(typeof(Jalnora.Packages.Specifier.Package).GUID));
			Assert.True(new Jalnora.Architecture.Common.Objects.KBObjectReferenceConverter().CanConvertTo(null, typeof(SpecString)));
		}

		// 570's REST service description package (a BL package) and 395's HTML editor package (a UI
		// package), each in its own assembly: the BL start loads the first, the IDE's start the second.
		[Fact]
		public void RestServiceDLAndHtmlEditorPackages_EachLoadedByItsOwnLayersStart()
		{
			string dir = PackagesFolder("Jalnora.Packages.RestServiceDL", "Jalnora.Packages.WebEditor.OnlyConnect");
			var loaded = new List<string>();
			PackagesCatalog catalog;
			GeneralPackageManager bl = LoadFrom(dir, new ServiceManager(), loaded, out catalog);
			Assert.Equal(new[] { "RestServiceDL" }, loaded);
			Assert.NotNull(bl.GetPackage(typeof(Jalnora.Packages.RestServiceDL.Generator.RestServiceDLPackage).GUID));

			loaded.Clear();
			GeneralPackageManager ui = LoadFrom(dir, new ServiceManager(), loaded, out catalog, new Jalnora.Layers.Framework.UI.Packages.UIPackageChooser());
			Assert.Equal(new[] { "Html Editor" }, loaded);
			Assert.NotNull(ui.GetPackage(typeof(Jalnora.Packages.WebEditor.OnlyConnect.Package).GUID));
		}

		// Issue 16: 363's generators package, found by the same scan and initialized.
		[Fact]
		public void GeneratorsPackage_FoundByTheScanAndInitialized()
		{
			var loaded = new List<string>();
			GeneralPackageManager manager = LoadFrom(PackagesFolder("Jalnora.Packages.Generators"), new ServiceManager(), loaded);

			Assert.Equal(new[] { "Generators" }, loaded);
			Assert.NotNull(manager.GetPackage(typeof(Jalnora.Packages.Generators.Package).GUID));
		}

		// 533's help generator package, found by the same scan; initialized, it reserves its help
		// compiler's output type (500), not copied to the target (RegisterOutputType's bool form).
		[Fact]
		public void HelpGeneratorPackage_FoundByTheScan_ReservesItsOutputTypeNotCopied()
		{
			var loaded = new List<string>();
			IGxPackageManager previous = PackageManager.Manager;
			Jalnora.Architecture.Common.Services.Services.Provider = new ServiceManager();
			PackageChooser.Chooser = new BLPackageChooser();
			var manager = new GeneralPackageManager { PackagesDirectory = PackagesFolder("Jalnora.Packages.HelpGenerator") };
			try
			{
				PackageManager.Manager = manager;
				manager.PackageLoaded += (name, id) => loaded.Add(name);
				PackagesCatalog catalog = null;
				manager.LoadPackages(true, ref catalog);
				manager.InitializePackages((ServiceManager)Jalnora.Architecture.Common.Services.Services.Provider);

				Assert.Equal(new[] { "HelpGenerator" }, loaded);
				var reserved = Assert.Single(manager.ReservedOutputTypes());
				Assert.True(reserved.IsReserved(500));
				Assert.Equal(CopyToTarget.Never, reserved.CopyToTarget);
				Assert.Equal(typeof(Jalnora.Packages.HelpGenerator.Package).GUID, reserved.PackageId);
			}
			finally
			{
				PackageManager.Manager = previous;
			}
		}

		[Fact]
		public void AFolderWithoutThePackagesAssembly_LoadsNoPackage()
		{
			var loaded = new List<string>();
			Func<Guid, ParserType> before = ParserInfo.Mapper;
			try
			{
				ParserInfo.Mapper = null;
				GeneralPackageManager manager = LoadFrom(PackagesFolder(), new ServiceManager(), loaded);

				Assert.Empty(loaded);
				Assert.Null(manager.GetPackage(typeof(Jalnora.Packages.Language.Package).GUID));
				Assert.Null(ParserInfo.Mapper);
			}
			finally
			{
				ParserInfo.Mapper = before;
			}
		}

		// Issue 23: 279's attribute/variable reference editor, called as the property grid calls it:
		// with a plain descriptor it offers both kinds in a single-selection picker, and an empty
		// pick leaves the value as it was.
		private class PickNothing : ISelectAttributeVariableService
		{
			public AttributeVariableDialogInfo Info;
			public Guid Id => IxroRenServicesGuid.SSelectAttributeVariableService;
			public void Initialize() { }
			public void UnloadService() { }
			public event EventHandler Unload { add { } remove { } }
			public IList<object> SelectAttributeVariable() => new List<object>();
			public IList<object> SelectAttributeVariable(AttributeVariableDialogInfo info) { Info = info; return new List<object>(); }
			public bool SelectMembers(object typedObj, out ICollection<IStructureItem> selected) { selected = null; return false; }
			public bool SelectMembers(object typedObj, Control extraControl, out ICollection<IStructureItem> selected) { selected = null; return false; }
		}

		private class Context : ITypeDescriptorContext
		{
			public IContainer Container => null;
			public object Instance => null;
			public PropertyDescriptor PropertyDescriptor => TypeDescriptor.GetProperties(typeof(Control))["Text"];
			public void OnComponentChanged() { }
			public bool OnComponentChanging() => true;
			public object GetService(Type serviceType) => null;
		}

		[Fact]
		public void AttributeVariableReferenceEditor_EmptyPick_OffersBothKindsAndKeepsTheValue()
		{
			var services = new ServiceManager();
			Jalnora.Architecture.Common.Services.Services.Provider = services;
			var picker = new PickNothing();
			services.AddService(new LayersFrameworkTests.BLPackage("Picker"), picker);
			var editor = new AttributeVariableReferenceUITypeEditor();

			object value = new object();
			Assert.Same(value, editor.EditValue(new Context(), null, value));
			Assert.Equal(UITypeEditorEditStyle.Modal, editor.GetEditStyle(null));
			Assert.False(picker.Info.MultiSelection);
			Assert.Equal(TypedObjectKind.Variable | TypedObjectKind.Attribute, picker.Info.Filter);
			Assert.Null(picker.Info.CustomFilter);
		}

		private class CountingEditor : Jalnora.Architecture.UI.Framework.Editors.BaseEditor
		{
			public int Initialized;
			public object Loaded;
			public override void Initialize() { Initialized++; }
			protected override void LoadDocument(object data) { Loaded = data; }
		}

		private class DocumentPart : Jalnora.Architecture.UI.Framework.Objects.IGxDocumentPart
		{
			public object GetData() { return "the part's data"; }
			public Jalnora.Architecture.Common.Objects.KBObjectPart Part { get { return null; } }
			public Guid Type { get { return Guid.Empty; } }
			public string Description { get { return null; } }
			public bool Dirty { get; set; }
			public bool Visible { get { return true; } }
			public Jalnora.Architecture.UI.Framework.Objects.IGxDocument GetDocument() { return null; }
			public void CreateDefault() { }
			public event Jalnora.Architecture.UI.Framework.Objects.StatusChanged PartStatusChanged { add { } remove { } }
		}

		[Fact]
		public void BaseEditor_ViewedByItsFrame_InitializedOnceLoadsThePartAndAChangeMarksItDirty()
		{
			var part = new DocumentPart();
			using (var editor = new CountingEditor())
			{
				Jalnora.Architecture.UI.Framework.Objects.IGxView view = editor;
				var changes = new System.Collections.Generic.List<object>();
				view.DocumentDataChanged += (sender, data) => changes.Add(data);
				Assert.False(editor.DocumentChanged(null));
				view.Viewed = part;
				view.Viewed = part;
				Assert.Equal(1, editor.Initialized);
				Assert.Equal("the part's data", editor.Loaded);
				Assert.False(part.Dirty);
				Assert.Empty(changes);
				Assert.True(editor.DocumentChanged("an edit"));
				Assert.True(part.Dirty);
				Assert.Equal(new object[] { "an edit" }, changes);
			}
		}

		// 303's OpenSearch engines: an engine whose URL has no TEST marker for the search terms, or
		// that has no name, is refused before any file is written or engine loaded.
		[Fact]
		public void SearchManager_AddSearchEngine_RefusesAUrlWithoutTheTermsMarkerAndAnEmptyName()
		{
			var manager = Jalnora.Packages.FullTextSearch.OpenSearch.SearchManager.Instance;
			var url = new Jalnora.Packages.FullTextSearch.OpenSearch.OpenSearchUrl("text/html", "http://localhost/search?q=", "get");
			Assert.Throws<Exception>(() => manager.AddSearchEngine("i23engine", "no terms", url));
			Assert.Throws<Exception>(() => manager.AddSearchEngine("", "no name", url));
			Assert.False(manager.SearchEngines.ContainsKey("i23engine"));
		}
	}
}
