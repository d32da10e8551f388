/*
 * Adds the conversational designer as an extra pattern editor, keeping the base editor because
 * ReplaceBaseEditor is false.
 */
using Jalnora.Packages.Patterns.Custom;
using System.Collections.Generic;

namespace EldeRen.Packages.Conversational.UI.Editor
{
	class ChatbotEditorHelper : PatternEditorHelper
	{
		public override bool ReplaceBaseEditor
		{
			get
			{
				return false;
			}
		}

		public override IEnumerable<IPatternEditor> CreateEditors()
		{
			yield return new ConversationalEditor();
		}
	}
}
