/*
 * Rewrites self-closing slot tags in user control template text into Angular ng-content elements.
 * Visitor returns true and a new node with the same PartType only when the text contains a slot.
 * Otherwise it returns false with oNew left as the input.
 */
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.UC.Common;
using System.Text.RegularExpressions;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class TranslateUserControlTemplate : MetadataVisitor
	{
		/// <summary>
		/// Matches case-insensitively. For example, &lt;slot name="header"/&gt; becomes
		/// &lt;ng-content select="[data-slot='header']"&gt;&lt;/ng-content&gt;. The lazy group
		/// stops at the first quote, and the tag must end in "/&gt;".
		/// </summary>
		private static Regex SLOT_REGEX = new Regex("<slot\\s+name=\"(.+?)\"[^>]*/>", RegexOptions.IgnoreCase);
		public override bool Visitor(string path, System.Type t, object o, out object oNew)
		{
			oNew = o;
			if (o is UserControlTemplateText)
			{
				UserControlTemplateText x = o as UserControlTemplateText;
				if (ContainsSlot(x))
				{
					// Builds a replacement node instead of editing x, so the original text node
					// stays unchanged.
					oNew = new UserControlTemplateText { PartType = x.PartType, Text = TranslateSlotToNgContent(x) };
					return true;
				}
			}
			return false;
		}

		private string TranslateSlotToNgContent(UserControlTemplateText textNode)
		{
			return SLOT_REGEX.Replace(textNode.Text, "<ng-content select=\"[data-slot='$1']\"></ng-content>");
		}

		private bool ContainsSlot(UserControlTemplateText textNode)
		{
			return SLOT_REGEX.IsMatch(textNode.Text);
		}
	}
}
