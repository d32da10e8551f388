using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Elderen.Design.Grammars;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Layers.BL;
using Jalnora.Udm.Layers.Common.Collections;
using Xunit;

namespace Parts.Tests
{
	// Issue 25: a design system's styles and tokens read through 728's listener factories, over the
	// lexers and parsers generated from 130's grammars (DesignStyles.g4, DesignTokens.g4).
	public class DesignGrammarsTests
	{
		// A model of an empty knowledge base: no theme classes. Its property definition is the empty
		// MODEL class, since the MODEL definition loader waits for issue 13.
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

		[Fact]
		public void AStyleSheetWithAnImportAClassAndTokenReferencesIsRead()
		{
			UdmKnowledgeBase kb = new UdmKnowledgeBase("kb");
			lock (s_Open)
				s_Open.Add(kb);
			var model = new EmptyModel(new Model(kb, new UdmModel(kb.UdmEntities, new UdmModelKey(kb.Name, 1), new EntityTypeCollection())));
			// The CSS properties the design system knows come from CssProperties.json beside the program.
			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, "CssProperties.json"), "{ \"properties\": [ { \"name\": \"color\" }, { \"name\": \"border\" } ] }");
			string startup = PathHelper.StartupPath;
			DesignStylesListenerImpl styles;
			try
			{
				PathHelper.StartupPath = folder;
				styles = DesignStylesListenerFactory.Get(new DesignSystemProperties(model), "styles Shop\n{\n\t@import Base, tokens from Colors;\n\n\t.Button\n\t{\n\t\tcolor: $colors.primary;\n\t\tborder: 1px solid $colors.primary !important;\n\t}\n}\n");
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
	}
}
