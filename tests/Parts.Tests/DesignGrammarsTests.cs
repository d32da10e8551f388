using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Elderen.Design.Grammars;
using EldeRen.Design.Grammars.DesignStyles;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Layers.Framework;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Layers.BL;
using Jalnora.Udm.Layers.Common.Collections;
using Xunit;

namespace Parts.Tests
{
	// Issue 25: a design system's styles and tokens read through 728's listener factories, and its
	// styles checked by 130's validator, over the lexers and parsers generated from 130's grammars
	// (DesignStyles.g4, DesignTokens.g4).
	public class DesignGrammarsTests : IDisposable
	{
		// A model of a knowledge base that holds no objects (so no theme classes) and knows the design
		// system type. Its property definition is the empty MODEL class: the MODEL definition loader
		// waits for issue 13.
		[ObjectPropertyDefinition("MODEL")]
		class EmptyModel : KBModel
		{
			public EmptyModel(Model model) : base(model) { Objects = new NoObjects(this); }

			class NoObjects : KBVirtualModelObjects
			{
				public NoObjects(KBModel model) : base(model) { }
				public override IEnumerable<EntityKey> GetKeys(Guid type) { return Enumerable.Empty<EntityKey>(); }
			}
		}

		// A model holds its knowledge base only weakly: the tests keep theirs.
		static readonly List<UdmKnowledgeBase> s_Open = new List<UdmKnowledgeBase>();

		readonly IGxPackageManager m_Manager = PackageManager.Manager;
		readonly KBModel m_Model;

		public DesignGrammarsTests()
		{
			PackageManager.Manager = new GeneralPackageManager();
			UdmKnowledgeBase kb = new UdmKnowledgeBase("kb");
			lock (s_Open)
				s_Open.Add(kb);
			UdmEntityType designSystemType = new UdmEntityType(kb.Name, 9, typeof(DesignSystem).GUID, true);
			kb.Tools.TypeTable.Add(designSystemType);
			m_Model = new EmptyModel(new Model(kb, new UdmModel(kb.UdmEntities, new UdmModelKey(kb.Name, 1), new EntityTypeCollection { designSystemType })));
		}

		public void Dispose()
		{
			PackageManager.Manager = m_Manager;
		}

		[Fact]
		public void AStyleSheetWithAnImportAClassAndTokenReferencesIsRead()
		{
			// The CSS properties the design system knows come from CssProperties.json beside the program.
			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, "CssProperties.json"), "{ \"properties\": [ { \"name\": \"color\" }, { \"name\": \"border\" } ] }");
			string startup = PathHelper.StartupPath;
			DesignStylesListenerImpl styles;
			try
			{
				PathHelper.StartupPath = folder;
				styles = DesignStylesListenerFactory.Get(new DesignSystemProperties(m_Model), "styles Shop\n{\n\t@import Base, tokens from Colors;\n\n\t.Button\n\t{\n\t\tcolor: $colors.primary;\n\t\tborder: 1px solid $colors.primary !important;\n\t}\n}\n");
			}
			finally
			{
				PathHelper.StartupPath = startup;
				Directory.Delete(folder, true);
			}

			Assert.Equal(new[] { "Button" }, styles.classList);
			Assert.Equal(new[] { "Base/DSO/All", "Colors/DSO/Tokens" }, styles.externalImports.Select(i => i.Name + "/" + i.Type + "/" + i.DSPart));
			DesignStylesListenerImpl.Selector button = Assert.Single(styles.Selectors[""]);
			Assert.Equal(".Button", button.Name);
			DesignStylesListenerImpl.Property color = button.Properties[0], border = button.Properties[1];
			Assert.Equal("color", color.Name);
			Assert.Equal("colors.primary", color.TokenValue.Identifier + "." + color.TokenValue.Name);
			Assert.Equal("border", border.Name);
			Assert.Equal("1px solid var(--colors_primary)", border.CssFullValue);
			Assert.True(border.IsImportant);
		}

		[Fact]
		public void TokensWithAReferenceAndAnOptionAreRead()
		{
			var output = new OutputMessages();
			DesignTokensListenerImpl tokens = DesignTokensListenerFactory.Get(null, "tokens ShopTokens (color-scheme: default light, dark)\n{\n\t#colors\n\t{\n\t\tprimary: #3366ff;\n\t\taccent: $colors.primary;\n\t}\n\t#spacing { m: 8px; }\n\n\t@color-scheme = dark\n\t{\n\t\t#colors { primary: #112244; }\n\t}\n}\n", output);

			Assert.Empty(output);
			Assert.Equal("#3366ff", tokens.groupedTokens["colors"]["colors_accent"].value);
			Assert.Equal("8px", tokens.groupedTokens["spacing"]["spacing_m"].value);
			Assert.Equal("light", tokens.DefaultOptions["color-scheme"]);
			DesignTokensListenerImpl.OptionalTokens dark = tokens.optionalDesignTokens.Single(t => t.options.Count > 0);
			DesignTokensListenerImpl.Option option = Assert.Single(dark.options);
			Assert.Equal("color-scheme=dark", option.Name + "=" + option.Value);
			Assert.False(option.IsDefault);
			Assert.Equal("#112244", Assert.Single(dark.tokens.colors.tokens).value);
		}

		// Validates the styles of a design system named Shop whose tokens are colors.primary, as
		// 728's DesignStylesPart does; the editor's errors are those the validator raises.
		bool Validate(string source, OutputMessages output, out EditorErrorInfo editorErrors)
		{
			var shop = new DesignSystem(m_Model) { Name = "Shop" };
			EditorErrorInfo raised = null;
			EventHandler<EditorErrorInfo> notValid = (sender, e) => raised = e;
			DesignStylesParserValidator.StylesDataNotValid += notValid;
			try
			{
				return DesignStylesParserValidator.Validate(shop, source, null, new List<Guid>(), new Dictionary<string, List<string>> { { "colors", new List<string> { "primary" } } }, null, output, new List<string>(), new List<string>(), new List<string>());
			}
			finally
			{
				DesignStylesParserValidator.StylesDataNotValid -= notValid;
				editorErrors = raised;
			}
		}

		[Fact]
		public void AStyleWithAnUnknownTokenGroupIsRefused()
		{
			var output = new OutputMessages();
			EditorErrorInfo editorErrors;
			Assert.False(Validate("styles Shop\n{\n\t.Button\n\t{\n\t\tcolor: $colour.primary;\n\t}\n}\n", output, out editorErrors));

			OutputError error = Assert.Single(output.OfType<OutputError>(), m => m.Level == MessageLevel.Error);
			Assert.StartsWith("The token group 'colour' is not valid.", error.Text);
			EditorErrorInfoItem item = Assert.Single(editorErrors.Errors, e => e.ErrorLevel == 0);
			Assert.Equal(new[] { 5, 11, 5, 11 }, new[] { item.StartLine, item.StartCol, item.EndLine, item.EndCol });
		}

		// Names the styles do not hold are warnings: the styles still validate, but the editor is told.
		[Fact]
		public void AMissingTokenOrIncludedClassIsAWarning_AClassDefinedFurtherOnIsNot()
		{
			var output = new OutputMessages();
			EditorErrorInfo editorErrors;
			Assert.True(Validate("styles Shop\n{\n\t.Button\n\t{\n\t\t@include Later, Missing;\n\t\tcolor: $colors.nope;\n\t}\n\t.Later { color: red; }\n}\n", output, out editorErrors));

			Assert.Equal(new[] { "The token 'nope' does not exists in group 'colors'", "The class 'Missing' does not exists" }, output.OfType<OutputError>().Select(m => m.Text));
			Assert.All(output.OfType<OutputError>(), m => Assert.Equal(MessageLevel.Warning, m.Level));
			Assert.Equal(2, editorErrors.Errors.Count);
		}

		[Fact]
		public void AClassIncludingItselfOrIncludedInACycleIsAnError()
		{
			var output = new OutputMessages();
			EditorErrorInfo editorErrors;
			Assert.False(Validate("styles Shop\n{\n\t.A { @include B; }\n\t.B { @include A; }\n\t.C { @include C; }\n}\n", output, out editorErrors));

			Assert.Equal(new[] { "A class can not be included on itself", "The classes [a, b] are included on a cycle at lines [3, 4]" }, output.OfType<OutputError>().Select(m => m.Text));
			Assert.Equal(new[] { 5, 3, 4 }, editorErrors.Errors.Select(e => e.StartLine));
		}

		[Fact]
		public void ADesignSystemImportingItselfIsAnError()
		{
			var output = new OutputMessages();
			EditorErrorInfo editorErrors;
			Assert.False(Validate("styles Shop\n{\n\t@import tokens from Shop;\n}\n", output, out editorErrors));

			Assert.Equal("A Design System Object can not be imported on itself", Assert.Single(output.OfType<OutputError>()).Text);
			Assert.Equal(3, Assert.Single(editorErrors.Errors).StartLine);
		}

		// The parser's error is reported where it is, and the names are not checked.
		[Fact]
		public void ASyntaxErrorIsReportedAndNoNameIsChecked()
		{
			var output = new OutputMessages();
			EditorErrorInfo editorErrors;
			Assert.False(Validate("styles Shop\n{\n\t.Button\n\t{\n\t\tcolor $colour.primary;\n\t}\n}\n", output, out editorErrors));

			Assert.Equal("no viable alternative at input 'color $'", output.OfType<OutputError>().First().Text);
			Assert.DoesNotContain(output.OfType<OutputError>(), m => m.Text.Contains("token group"));
			Assert.All(editorErrors.Errors, e => Assert.Equal(5, e.Line));
		}
	}
}
