using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Elderen.Win;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Packages.Definition;
using Xunit;

namespace Parts.Tests
{
	// The IDE's start hands a PackageDeclarationLoader to Connector.StartPackages, which calls
	// its Load for each package's declaration.
	public class PackageDeclarationLoaderTests
	{
		private const string Declaration =
			"<Package xmlns='http://schemas.elderen.com/addin/v1.0' name='TestPackage'>" +
			"  <Menus><Menu id='TestMenu' type='toolbar'/></Menus>" +
			"  <Groups><Group id='TestGroup'/></Groups>" +
			"  <Resources><Resource name='Jalnora.Udm.Layers.BL.Resources.Runtime, Parts' type='CORE'/></Resources>" +
			"</Package>";

		private class TestPackage : AbstractPackage
		{
			public override string Name { get { return "TestPackage"; } }
		}

		private class RecordingBuilder : IMenuBuilder
		{
			public Menu[] Menus;
			public Group[] Groups;
			public IMenuResolver Resolver;

			public void AddMenus(Menu[] menus, CommandDefinition[] commands, Group[] groups, IMenuResolver resolver)
			{
				Menus = menus;
				Groups = groups;
				Resolver = resolver;
			}

			public void BuildMenus()
			{
			}
		}

		[Fact]
		public void LoadGivesTheDeclaredMenusToTheBuilderWithTheDeclaredCoreStrings()
		{
			Package definition = (Package)new XmlSerializer(typeof(Package)).Deserialize(new StringReader(Declaration));
			TestPackage package = new TestPackage();
			RecordingBuilder builder = new RecordingBuilder();

			new PackageDeclarationLoader().Load(definition, typeof(TestPackage).Assembly, package, new Dictionary<string, IGxService>(), builder);

			Assert.Equal("TestMenu", Assert.Single(builder.Menus).id);
			Assert.Equal("TestGroup", Assert.Single(builder.Groups).id);
			Assert.Equal(package.Id, builder.Resolver.GetDefaultGuid());
			// "BaseName, Assembly" loads the base name from that assembly; CORE resources give the strings.
			Assert.Equal("The method or operation is not implemented.", builder.Resolver.GetString("ConnectorExceptions.NotImplementedException"));
		}

		// A resource whose assembly is missing ends the resource loop (what was read before stays)
		// and a tool window naming an unknown service is skipped: both are only logged.
		[Fact]
		public void BadResourcesAndToolWindowsAreLoggedAndTheMenusStillLoad()
		{
			const string declaration =
				"<Package xmlns='http://schemas.elderen.com/addin/v1.0' name='TestPackage'>" +
				"  <Menus><Menu id='TestMenu' type='toolbar'/></Menus>" +
				"  <Resources>" +
				"    <Resource name='Jalnora.Udm.Layers.BL.Resources.Runtime, Parts' type='CORE'/>" +
				"    <Resource name='Test.Strings, NoSuchAssembly' type='CORE'/>" +
				"  </Resources>" +
				"  <ToolWindows><ToolWindow title='TestWindow' service='NoSuchService'/></ToolWindows>" +
				"</Package>";
			Package definition = (Package)new XmlSerializer(typeof(Package)).Deserialize(new StringReader(declaration));
			RecordingBuilder builder = new RecordingBuilder();

			new PackageDeclarationLoader().Load(definition, typeof(TestPackage).Assembly, new TestPackage(), new Dictionary<string, IGxService>(), builder);

			Assert.Equal("TestMenu", Assert.Single(builder.Menus).id);
			Assert.Equal("The method or operation is not implemented.", builder.Resolver.GetString("ConnectorExceptions.NotImplementedException"));
		}
	}
}
