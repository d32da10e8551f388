using System;
using System.Collections;
using System.IO;
using System.Linq;
using Elderen.MsBuild.Tasks.Patterns;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Layers.Framework;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Definition;
using Microsoft.Build.Framework;
using Microsoft.Practices.CompositeUI.EventBroker;
using Xunit;

namespace Parts.Tests
{
	// Issue 15: the patterns package, initialized by the package manager, has its engine read the
	// pattern definitions under the packages folder's Patterns; each is found by id and by name,
	// and the package offers an object type for it.
	public class PatternEngineTests
	{
		[Fact]
		public void ThePackageFindsEachPatternByItsDefinition()
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(Path.Combine(dir, "Patterns", "Sample"));
			Guid id = Guid.NewGuid();
			File.WriteAllText(Path.Combine(dir, "Patterns", "Sample", "Sample.Pattern"),
				"<Pattern xmlns='http://schemas.elderen.com/patterns/definition' Id='" + id + "' Name='Sample' Description='A sample pattern' Version='1.0'>" +
				"<Definition><InstanceName>Sample{0}</InstanceName></Definition></Pattern>");
			File.WriteAllText(Path.Combine(dir, "Patterns", "Sample", "NotAPattern.Pattern"), "<Other/>");

			GeneralPackageManager manager = GeneralPackageManager.Manager;
			var package = new Package();
			string before = manager.PackagesDirectory;
			IGxPackageManager previous = PackageManager.Manager;
			try
			{
				// The engine reads the definitions under the current manager's packages folder.
				PackageManager.Manager = manager;
				manager.PackagesDirectory = dir;
				manager.AddPackage(package);
				manager.InitializePackage(package, GxServiceManager.Services);

				Assert.Equal("Sample", PatternEngine.GetPatternDefinition(id).Name);
				Assert.Equal(id, PatternEngine.GetPatternDefinition("Sample").Id);
				Assert.Single(PatternEngine.Patterns.Where(p => p.Name == "Sample"));
				Assert.Contains(package.GetKBObjectDescriptors(), d => d.Id == id);
			}
			finally
			{
				manager.PackagesDirectory = before;
				PackageManager.Manager = previous;
				// The package heard the knowledge base events; other tests raise them.
				EventInspector.Unregister(package);
				Directory.Delete(dir, true);
			}
		}

		// Issue 15, Category (625): its definition, added to the engine, names its implementation's dll,
		// from whose PatternImplementation attribute the engine takes the pattern
		// (libraries/Jalnora.Patterns.Category).
		[Fact]
		public void TheEngineTakesCategorysImplementationFromTheDllItsDefinitionNames()
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "Category");
			Directory.CreateDirectory(dir);
			try
			{
				File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Jalnora.Patterns.Category.dll"), Path.Combine(dir, "Jalnora.Patterns.Category.dll"));
				string definitionPath = Path.Combine(dir, "Category.Pattern");
				File.WriteAllText(definitionPath,
					"<Pattern xmlns='http://schemas.elderen.com/patterns/definition' Id='" + Jalnora.Patterns.Category.CategoryPattern.Id + "' Name='Category' Description='Category' Version='1.0'>" +
					"<Definition><InstanceName>{0}Category</InstanceName><Implementation>Jalnora.Patterns.Category.dll</Implementation></Definition></Pattern>");

				PatternDefinition definition = PatternEngine.AddPatternDefinition(definitionPath);

				Assert.Same(definition, Jalnora.Patterns.Category.CategoryPattern.Definition);
				Assert.Same(definition, PatternEngine.GetPatternDefinition("Category"));
				Assert.IsType<Jalnora.Patterns.Category.CategoryPattern>(definition.PatternImplementation);
				// The same definition again is refused: the engine holds one pattern an id.
				Assert.Null(PatternEngine.AddPatternDefinition(definitionPath));
			}
			finally
			{
				Directory.Delete(Path.GetDirectoryName(dir), true);
			}
		}

		// Issue 15, Conversational (382): the pattern's extension package, initialized as the engine
		// initializes it, offers the Chatbots category and the chatbot test part.
		[Fact]
		public void ConversationalPackage_InitializedAsThePatternsExtension_OffersItsCategoryAndTestPart()
		{
			var package = (AbstractPackage)new Elderen.Patterns.Conversational.ConversationalPattern().GetExtensionPackage();
			package.Initialize(GxServiceManager.Services);

			Assert.Equal("Chatbots", Assert.Single(package.GetCategories()).Name);
			Assert.Equal(typeof(Elderen.Patterns.Conversational.Parts.VirtualTestChatbotPart).GUID, Assert.Single(package.GetKBObjectPartDescriptors()).Id);
		}

		// Issue 15, the patterns' build tasks (687): the ApplyPattern task, run as MSBuild runs it,
		// needs an open knowledge base; with none it fails before it looks for the pattern.
		[Fact]
		public void TheApplyPatternTaskRefusesToRunWithNoKnowledgeBase()
		{
			var task = new ApplyPattern { Pattern = "NoSuchPattern", BuildEngine = new SilentBuildEngine() };
			Assert.Null(task.KB);
			var output = new Jalnora.MsBuild.Common.StringOutputTarget();
			Jalnora.Architecture.Common.CommonServices.Output.AddListener(output);
			try
			{
				Assert.False(task.Execute());
			}
			finally
			{
				Jalnora.Architecture.Common.CommonServices.Output.RemoveListener(output);
			}

			Assert.Contains("There is no current Knowledge Base", output.Output);
			Assert.DoesNotContain("NoSuchPattern", output.Output);
		}

		// Issue 15, the Fiori packages (525) and the bot generator's UI (471), joined as the IDE joins a
		// package: the scan of the packages folder finds both assemblies by their Package attribute; the BL
		// start (BLPackageChooser) loads and initializes the Fiori common package, skips the UI one, and
		// the Fiori package adds its security properties to the attribute's definition.
		[Fact]
		public void FioriPackage_FoundByTheScanAndInitialized_AddsItsPropertiesToTheAttribute()
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			string bin = Path.GetDirectoryName(typeof(PatternEngineTests).Assembly.Location);
			foreach (string assembly in new[] { "GeneXus.Extensions.FioriPackagesCommon", "Jalnora.BotGenerator.UI" })
				File.Copy(Path.Combine(bin, assembly + ".dll"), Path.Combine(dir, assembly + ".dll"));
			var loaded = new System.Collections.Generic.List<string>();
			var services = new FioriServices();
			Jalnora.Architecture.Common.Services.Services.Provider = services;
			PackageChooser.Chooser = new BLPackageChooser();
			var manager = new GeneralPackageManager { PackagesDirectory = dir };
			manager.PackageLoaded += (name, packageId) => loaded.Add(name);
			PackagesCatalog catalog = null;
			try
			{
				manager.LoadPackages(true, ref catalog);
				manager.InitializePackages(services);

				Assert.Equal(2, catalog.Packages.Count);
				Assert.Equal(new[] { "Fiori Common Package" }, loaded);
				// The host reads a package's properties through its provider (as KBUser does).
				IPropertiesProvider package = manager.GetPackage(GeneXus.Extensions.FioriPackagesCommon.FioriPackage.guid).GetPropertiesProvider();
				string attribute = Jalnora.Common.Properties.DefinitionsHelper.GetPropertiesDefinitionKey<Jalnora.Elderen.Common.Objects.Attribute>();
				Assert.True(package.HasExtendedProperties(attribute));
				Assert.Equal("General\\Fiori\\Security", package.GetDefinition(attribute)["FioriSecEditEnabled"].Category);
				Assert.Null(manager.GetPackage(Elderen.Packages.BotGenerator.UI.BotGeneratorUIPackage.guid));
			}
			finally
			{
				Directory.Delete(dir, true);
			}
		}

		private class FioriServices : GxServiceManager { }

		private class SilentBuildEngine : IBuildEngine
		{
			public void LogErrorEvent(BuildErrorEventArgs e) { }
			public void LogWarningEvent(BuildWarningEventArgs e) { }
			public void LogMessageEvent(BuildMessageEventArgs e) { }
			public void LogCustomEvent(CustomBuildEventArgs e) { }
			public bool BuildProjectFile(string projectFileName, string[] targetNames, IDictionary globalProperties, IDictionary targetOutputs) { return false; }
			public bool ContinueOnError { get { return false; } }
			public int LineNumberOfTaskNode { get { return 0; } }
			public int ColumnNumberOfTaskNode { get { return 0; } }
			public string ProjectFileOfTaskNode { get { return "patterns.msbuild"; } }
		}
	}
}
