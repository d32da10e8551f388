/*
 * Lists a language's translations as a flat set of nodes, one per message, ordered by message
 * text. The code and the translated text fill the two columns from CreateColumns, and the
 * line-by-line diff is enabled.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.UI.Resources;
using Messages = Jalnora.Elderen.UI.Resources.Messages;

namespace Jalnora.Packages.Comparer.UI.StructDiffHelpers
{
	internal class LanguageDiffHelper : StructDiffHelper<LNGStructurePart>
	{
		protected override DiffColumn[] CreateColumns()
		{
			return new DiffColumn[]
			{
				new DiffColumn("Code", Messages.MMCode, 197),
				new DiffColumn("Localized text", Messages.MMLocalizedText, 233)
			};
		}

		public override StructNodes GetNodes(LNGStructurePart language)
		{
			StructNodes nodes = new StructNodes();
			// Translations are keyed by message, so if two share a message the later one replaces
			// the earlier. A null message makes the SortedDictionary throw.
			SortedDictionary<string, StructNode> translationsByMessage = new SortedDictionary<string, StructNode>();
			foreach (Translation trans in language.Translations)
			{
				StructNode translationNode = new StructNode("Translation", trans.Message, new string[]{trans.Message, trans.TranslatedMsg});
				// The extended info holds only the translated text, not the message.
				translationNode.ExtendedInfo = new StringInfo(trans.TranslatedMsg);
				translationsByMessage[trans.Message] = translationNode;
			}
			// Values come out in key order, so the result is sorted by message no matter what
			// order the translations come in.
			nodes.AddNodes(translationsByMessage.Values);
			return nodes;
		}

		public override bool ShowLineByLineDiff
		{
			get
			{
				return true;
			}
		}
	}
}
