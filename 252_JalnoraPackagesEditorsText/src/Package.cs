/*
 * Registers the source code editor package with the host. Initialize maps part types to editor and
 * controller classes, and chooses the screen-template editor by a feature flag. It then builds a
 * "Text" Tools -> Options category with one settings entry per language, adds one entry per
 * virtual source part, and registers that category under "Editors". PostInitialize later adds the
 * design tokens options category. The static My property exposes the package instance.
 */
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Editors.Text.Configuration;
using Jalnora.Packages.Editors.Text.Resources;
using Jalnora.Packages.Editors.Text.Monaco;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.FrameworkDE.Text;
using Jalnora.Common.Helpers.IO;
using System;

namespace Jalnora.Packages.Editors.Text
{
	[Guid("E52B74A8-98E2-4a99-AE0E-547C72BD086D")]
	public class Package : AbstractPackageUI
	{
		/// <summary>
		/// Set by the constructor, so My returns the most recently constructed instance, or null
		/// before any instance exists.
		/// </summary>
		private static Package _MyPackage;

		public Package()
			=> _MyPackage = this;

		internal static Package My
			=> _MyPackage;

		public override string Name => "Source Code Editor";

		public override void Initialize(IGxServiceProvider services)
		{
			// Base setup runs before any editor, controller or options registration below.
			base.Initialize(services);

			// Editors
			AddEditor<TextEditor>(PartType.Conditions);
			AddEditor<TextEditor>(PartType.Events);
			AddEditor<TextEditor>(PartType.Procedure);
			AddEditor<TextEditor>(PartType.Rules);
			AddEditor<TextEditor>(PartType.DataProviderSource);
			AddEditor<TextEditor>(PartType.UserControlPropertiesPart);
			AddEditor<TextEditor>(PartType.ServiceGroupSource);
			AddEditor<TextEditor>(PartType.UrlRewriteSource);
			AddEditor<TextEditor>(PartType.SuperAppSource);

			// The three design parts get their own editor classes but still share
			// TextEditorController, registered below.
			AddEditor<WebDesignControlsEditor>(PartType.DesignElements);
			AddEditor<WebDesignTokensEditor>(PartType.DesignTokens);
			AddEditor<WebDesignStyleEditor>(PartType.DesignStyles);
			// With the UCMonaco flag set, the screen template part opens in WebUserControlEditor,
			// and otherwise in TextEditor. Its controller is TextEditorController either way.
			if (HiddenFeatureFlag.UCMonaco)
			{
				AddEditor<WebUserControlEditor>(PartType.UserControlScreenTemplatePart);
			}
			else
			{
				AddEditor<TextEditor>(PartType.UserControlScreenTemplatePart);
			}
			
			// Controllers
			AddController<TextEditorController>(PartType.Conditions);
			AddController<TextEditorController>(PartType.Events);
			AddController<TextEditorController>(PartType.Procedure);
			AddController<TextEditorController>(PartType.Rules);
			AddController<TextEditorController>(PartType.DataProviderSource);
			AddController<TextEditorController>(PartType.UserControlPropertiesPart);
			AddController<TextEditorController>(PartType.UserControlScreenTemplatePart);

			AddController<TextEditorController>(PartType.DesignTokens);
			AddController<TextEditorController>(PartType.DesignStyles);
			AddController<TextEditorController>(PartType.DesignElements);

			AddController<TextEditorController>(PartType.ServiceGroupSource);
			AddController<TextEditorController>(PartType.UrlRewriteSource);
			AddController<TextEditorController>(PartType.SuperAppSource);

			// Tools -> Options
			ConfigurationCategory sourceCode = new ConfigurationCategory("Text", Messages.Text, null, "Layout");

			// General settings are loaded without a language initializer, unlike the per-part
			// entries that follow.
			sourceCode.Categories.Add(new TextCategory("General", Messages.General, TextEditorConfigManager.LoadGeneralConfiguration()));

			// Each entry pairs the language initializer of a part type with a configuration loaded
			// by name. The entry key and the configuration name can differ: "DataProvider" loads
			// "DataProviderSource".
			ILanguageConfigInitializer langInitializer = PartTypeHelper.GetLanguageConfigInitializerFor(PartType.Conditions);
			sourceCode.Categories.Add(new TextCategory("Conditions", Messages.Conditions, TextEditorConfigManager.LoadConfiguration("Conditions", langInitializer)));

			langInitializer = PartTypeHelper.GetLanguageConfigInitializerFor(PartType.Events);
			sourceCode.Categories.Add(new TextCategory("Events", Messages.Events, TextEditorConfigManager.LoadConfiguration("Events", langInitializer)));

			langInitializer = PartTypeHelper.GetLanguageConfigInitializerFor(PartType.Procedure);
			sourceCode.Categories.Add(new TextCategory("Procedure", Messages.Procedure, TextEditorConfigManager.LoadConfiguration("Procedure", langInitializer)));

			langInitializer = PartTypeHelper.GetLanguageConfigInitializerFor(PartType.Rules);
			sourceCode.Categories.Add(new TextCategory("Rules", Messages.Rules, TextEditorConfigManager.LoadConfiguration("Rules", langInitializer)));

			langInitializer = PartTypeHelper.GetLanguageConfigInitializerFor(PartType.DataProviderSource);
			sourceCode.Categories.Add(new TextCategory("DataProvider", Messages.DataProvider, TextEditorConfigManager.LoadConfiguration("DataProviderSource", langInitializer)));

			// WebForm gets an options entry here even though no editor or controller is registered
			// for it in this package.
			langInitializer = PartTypeHelper.GetLanguageConfigInitializerFor(PartType.WebForm);
			sourceCode.Categories.Add(new TextCategory("Html", Messages.Html, TextEditorConfigManager.LoadConfiguration("WebForm", langInitializer)));

			// Adds a second entry with the same "Html" key and "WebForm" configuration name, but
			// takes its language initializer from the screen template part type.
			langInitializer = PartTypeHelper.GetLanguageConfigInitializerFor(PartType.UserControlScreenTemplatePart);
			sourceCode.Categories.Add(new TextCategory("Html", Messages.Html, TextEditorConfigManager.LoadConfiguration("WebForm", langInitializer)));

			// Runs before RegisterCategory, so the virtual part entries are already in the
			// category when it is registered.
			InitializeVirtualSourceParts(sourceCode);

			UIServices.ToolsOptions.RegisterCategory(sourceCode, "Editors");

			// Registered without a parent name, unlike the "Text" category above.
			UIServices.ToolsOptions.RegisterCategory(new OutputCategory("Output", Messages.Output));
		}

		/// <summary>
		/// For each virtual source part, registers TextEditor and TextEditorController, then adds
		/// an options entry keyed by the part's source name and shown under its display name. Every
		/// entry uses the Events language initializer and loads the configuration named "Events".
		/// </summary>
		private void InitializeVirtualSourceParts(ConfigurationCategory category)
		{
			foreach (Guid sourceVirtualPart in Jalnora.Elderen.Common.Parts.SourceVirtualPart.VirtualParts)
			{
				AddEditor<TextEditor>(sourceVirtualPart);
				AddController<TextEditorController>(sourceVirtualPart);

				ILanguageConfigInitializer langInitializer = PartTypeHelper.GetLanguageConfigInitializerFor(PartType.Events);
				string sourceName = SourceVirtualPart.SourceName(sourceVirtualPart);
				category.Categories.Add(new TextCategory(sourceName, SourceVirtualPart.DisplayName(sourceVirtualPart), TextEditorConfigManager.LoadConfiguration("Events", langInitializer)));
			}
		}

		public override void PostInitialize()
		{
			// Base post-initialization runs first; only then is the design tokens category
			// registered under "Editors".
			base.PostInitialize();

			// Tools -> Options
			UIServices.ToolsOptions.RegisterCategory(DesignTokensConfiguration.Category, "Editors");
		}
	}
}
