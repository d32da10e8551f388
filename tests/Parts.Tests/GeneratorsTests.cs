using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Antlr4.StringTemplate;
using Jalnora.Generators;
using Jalnora.Generators.Definitions;
using SolneTo.SmartDevices.Extensions.Transform.Preprocess.DataModel;
using Xunit;

namespace Parts.Tests
{
	// Issue 16: the generators (366). A generator's definition names its implementations; each
	// implementation's specification file (GeneratorImplementation.xsd's GeneratorSpecification) is
	// read by the engine, and its strategies' steps run through the controller over a template
	// runner, for each main object the model gives.
	public class GeneratorsTests
	{
		// The host's side of a generation: the model the generator walks (its mains are names) ...
		class NamesModel : IModelData
		{
			readonly List<object> m_Mains;
			public NamesModel(params string[] mains) { m_Mains = mains.Cast<object>().ToList(); }
			public IEnumerable<object> Select(object query, IDictionary<string, object> context) { return m_Mains; }
			public IEnumerable<object> SelectMains(object query, IDictionary<string, object> context) { return m_Mains; }
			public IEnumerable<object> Select(object main, object query, IDictionary<string, object> context) { return m_Mains; }
			public Guid GetTypeOfItem(object item, IDictionary<string, object> context) { return Guid.Empty; }
			public bool CheckCondition(string condition, object item, IDictionary<string, object> context) { return condition == "always"; }
			public string Name { get { return "Sales"; } }
			public IList<Jalnora.Architecture.Interfaces.IMetadataKBObject> GetLanguages() { return new List<Jalnora.Architecture.Interfaces.IMetadataKBObject>(); }
			public bool IsBusinessComponent(Jalnora.Architecture.Interfaces.IMetadataKBObject obj) { return false; }
			public Jalnora.Packages.Generators.GeneratorExtension GetExtension(IDictionary<string, object> context) { return null; }
		}

		// ... and the runner that gives templates their names (the smart-device runner of 762 is
		// another form of it, left out of the build).
		class Runner : BasicTemplateRunner
		{
			string m_Main;
			public Runner(string output, Lines lines) : base("", output) { Output = lines; }
			protected override string GetCompanyName() { return "Acme"; }
			protected override string GetKBName() { return "SalesKB"; }
			protected override string GetMainName() { return m_Main; }
			protected override string GetMainFullName() { return "Objects." + m_Main; }
			protected override ITemplateErrorListener GetErrorListener() { return new Antlr4.StringTemplate.Misc.ErrorBuffer(); }
			public override object GetModel() { return "Sales"; }
			public override object GetObject() { return null; }
			public override object GetEnvironment() { return null; }
			public override void Setup(object item) { m_Main = item as string; }
		}

		class Lines : IEngineOutput, IOutputTemplate
		{
			public readonly List<string> All = new List<string>();
			public void AddLine(string line) { All.Add(line); }
			public void AddErrorLine(string line) { All.Add("error: " + line); }
			public void AddText(string text) { All.Add(text); }
		}

		static GeneratorEngine Engine(string dir, string specFile, IModelData model, Lines lines)
		{
			Generator definition = new Generator
			{
				Name = "Sample",
				Implementations = new[] { new GeneratorImplementation { Name = "Web", SpecFile = specFile, TemplatesDir = Path.Combine(dir, "templates"), OutputDir = "" } },
				Strategy = new[] { new GeneratorApply { Name = "Pages", Mains = true } }
			};
			GeneratorEngine.Output = lines;
			GeneratorController controller = new GeneratorController(model, new Runner(Path.Combine(dir, "out"), lines));
			return new GeneratorEngine(definition, controller, (name, data) => true);
		}

		[Fact]
		public void TheEngineRunsTheSpecificationsStrategyForEachMain()
		{
			string dir = ProgramRun.TempDir();
			Directory.CreateDirectory(Path.Combine(dir, "templates"));
			File.WriteAllText(Path.Combine(dir, "templates", "page.txt"), "$Main$ of $Model$ by $Generator$");
			File.WriteAllText(Path.Combine(dir, "templates", "site.css"), "body {}");
			string spec = Path.Combine(dir, "Web.xml");
			File.WriteAllText(spec,
				"<GeneratorSpecification xmlns=\"http://schemas.toolkit.example/GeneratorImplementation.xsd\">" +
				"<Strategy Name=\"Pages\">" +
				"<Template Id=\"page.txt\" Output=\"$KBName$/$MainName$.txt\" />" +
				"<Group ObjectSet=\"none\" Template=\"nothing.stg\" Group=\"g\" Generator=\"No.Such.Generator\" />" +
				"<CopyFile Name=\"site.css\" Output=\"css/site.css\" />" +
				"</Strategy><Strategy Name=\"Unused\"><CopyFile Name=\"missing.css\" /></Strategy>" +
				"</GeneratorSpecification>");
			Lines lines = new Lines();

			bool ok = Engine(dir, spec, new NamesModel("Customer", "Invoice"), lines).Generate("", null, new Dictionary<string, object>(), CancellationToken.None);

			Assert.True(ok, string.Join("\n", lines.All));
			Assert.Equal("Customer of Sales by Web", File.ReadAllText(Path.Combine(dir, "out", "SalesKB", "Customer.txt")));
			Assert.Equal("Invoice of Sales by Web", File.ReadAllText(Path.Combine(dir, "out", "SalesKB", "Invoice.txt")));
			Assert.Equal("body {}", File.ReadAllText(Path.Combine(dir, "out", "css", "site.css")));
			Assert.Contains("Web Success", lines.All);
		}

		[Fact]
		public void AMissingSpecificationOrAVariableClassThatIsNotThereFailsTheGeneration()
		{
			string dir = ProgramRun.TempDir();
			Directory.CreateDirectory(Path.Combine(dir, "templates"));
			Lines lines = new Lines();

			Assert.False(Engine(dir, Path.Combine(dir, "none.xml"), new NamesModel("Customer"), lines).Generate("", null, new Dictionary<string, object>(), CancellationToken.None));
			Assert.Contains("Web Failed", lines.All);

			string spec = Path.Combine(dir, "Web.xml");
			File.WriteAllText(spec,
				"<GeneratorSpecification xmlns=\"http://schemas.toolkit.example/GeneratorImplementation.xsd\">" +
				"<Strategy Name=\"Pages\"><Variable Name=\"Helper\" Class=\"No.Such.Helper\" /></Strategy>" +
				"</GeneratorSpecification>");
			lines = new Lines();
			Assert.False(Engine(dir, spec, new NamesModel("Customer"), lines).Generate("", null, new Dictionary<string, object>(), CancellationToken.None));
			Assert.Contains(lines.All, l => l.StartsWith("error: ") && l.Contains("No.Such.Helper"));
		}

		// The smart-device metadata (306): a transform, made as the generator makes its transforms,
		// gathers a panel's variables into the panel's local data model; a panel without variables
		// gets none.
		[Fact]
		public void APanelsVariablesGoIntoItsLocalDataModel()
		{
			var panel = new Jalnora.Generators.Metadata.WWSD.Common.ComponentDefinition { FullName = "Customer" };
			panel.Variables.Variable.Add(new Jalnora.Generators.Metadata.WWSD.Common.WWvariable { Name = "CustomerName", GeneratorType = "Character" });
			var empty = new Jalnora.Generators.Metadata.WWSD.Common.ComponentDefinition { FullName = "Empty" };
			foreach (var p in new[] { panel, empty })
				Jalnora.Generators.Extensions.MetadataTransform.Create(typeof(CreateDataModel), null, null).Apply(p);

			Assert.Equal("localModel", Assert.Single(panel.PanelDataModel).Name);
			Assert.Equal("Character", CreateDataModel.FindInModel(panel, "CustomerName").GeneratorType);
			Assert.Contains(panel.PanelUsedVars, v => v.Name == "localModel" && v.IsStateMember);
			Assert.Empty(empty.PanelDataModel);
			Assert.Empty(empty.PanelUsedVars);
		}

		// 306's ParseUserControlTemplate (the web UI generator's transform, over the Nustache stand-in):
		// a user control's template becomes its parts; an SDT property's section repeats its items,
		// a two-part section is an attribute, [name] is not interpolated, DataElement:x binds x.
		[Fact]
		public void AUserControlsTemplateIsParsedIntoItsParts()
		{
			var uc = new Jalnora.Generators.Metadata.UC.Common.UserControlMetadata { Template = "<b>{{Caption}}</b>{{#Disabled}}disabled{{/Disabled}}{{#Items}}{{{[Name]}}}{{/Items}}{{DataElement:checked}}" };
			foreach (var n in new[] { "Caption", "Disabled" })
				uc.Properties.Add(new Jalnora.Generators.Metadata.UC.Common.UserControlProperty { Name = n, Type = "string" });
			uc.Properties.Add(new Jalnora.Generators.Metadata.UC.Common.UserControlProperty { Name = "Items", Type = "sdt" });
			Jalnora.Generators.Extensions.MetadataTransform.Create(typeof(SolneTo.SmartDevices.Extensions.Transform.ParseUserControlTemplate), null, null).Apply(uc);

			var parts = uc.TemplateParts;
			Assert.Equal(6, parts.Count);
			var caption = Assert.IsType<Jalnora.Generators.Metadata.UC.Common.UserControlTemplateVariable>(parts[1]);
			Assert.True(caption.Escaped && caption.IsInterpolated);
			var attr = Assert.IsType<Jalnora.Generators.Metadata.UC.Common.UserControlTemplateAttribute>(parts[3]);
			Assert.Equal("disabled", attr.Attribute);
			var items = Assert.IsType<Jalnora.Generators.Metadata.UC.Common.UserControlTemplateSection>(parts[4]);
			Assert.Equal("item0", items.ItemName);
			var name = Assert.IsType<Jalnora.Generators.Metadata.UC.Common.UserControlTemplateVariable>(items.Parts[0]);
			Assert.Equal("Name", name.Path);
			Assert.False(name.Escaped || name.IsInterpolated);
			Assert.IsType<Jalnora.Generators.Metadata.UC.Common.UserControlTemplateEndSection>(items.Parts[1]);
			Assert.Equal("checked", Assert.IsType<Jalnora.Generators.Metadata.UC.Common.UserControlTemplateDataBinding>(parts[5]).Property);
		}
	}
}
