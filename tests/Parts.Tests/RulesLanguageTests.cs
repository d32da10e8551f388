using System;
using System.Linq;
using Jalnora.Elderen.Common;
using Jalnora.FrameworkDE.Text;
using Jalnora.TextEditor.RulesLanguage;
using Xunit;

namespace Parts.Tests
{
	// Issue 23: 153's rules language, made as 279's LanguageManager makes it for a procedure's
	// rules part (LanguageManager itself waits for 480's APILanguage). The text editor that would
	// open the part, colour it and mark its errors is in no part, so the job reached is the one
	// the rules part's editor and options page take from the language: its settings, loaded by
	// name with the language's config initializer.
	public class RulesLanguageTests
	{
		[Fact]
		public void RulesPartSettings_FoldOnlyTheRulesLanguagesBlocks()
		{
			RulesLanguage language = new RulesLanguage(new Jalnora.Common.Language.LanguageManager(null),
				AppDomain.CurrentDomain.BaseDirectory, ObjClass.Procedure, PartType.Rules, new RulesConfigInitializer());

			Jalnora.Architecture.UI.Framework.Language.ILanguageConfig config = TextEditorConfigManager.LoadConfiguration("Rules", language.ConfigInitializer);
			string[] blocks = config.GetOutliningInfos().Select(o => o.OutliningKey).Distinct().ToArray();
			string[] general = TextEditorConfigManager.LoadGeneralConfiguration().GetOutliningInfos().Select(o => o.OutliningKey).Distinct().ToArray();

			Assert.True(config.OutliningEnabled);
			Assert.Contains("RuleCodeBlock", blocks);
			Assert.Contains("XforCodeBlock", blocks);
			// The general settings also fold markup tags and composite blocks; rules fold neither.
			Assert.Contains("TagCodeBlock", general);
			Assert.Contains("CompositeBlock", general);
			Assert.DoesNotContain("TagCodeBlock", blocks);
			Assert.DoesNotContain("CompositeBlock", blocks);
			Assert.Equal(13, blocks.Length);
		}
	}
}
