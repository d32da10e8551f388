/*
 * Walks the win form's tag tree with a navigator and builds comparison nodes only for recognised
 * element tags. A tag that is not shown is left out, but its children are attached to the nearest
 * shown ancestor. Sibling nodes with the same name get numeric suffixes so their ids stay unique.
 * Icons are keyed by tag name, and frames have one icon per form type.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Common.Controls;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.Elderen.Common.Parts.WinForm;
using ArtImages = Jalnora.Elderen.UI.Resources.Images;
using Jalnora.Elderen.Common.Resources;
using System.Text.RegularExpressions;
using Jalnora.Architecture.Common.Objects;
using System;
using Jalnora.Udm.Framework;
using System.Drawing;
using Image = System.Drawing.Image;

namespace Jalnora.Packages.Comparer.UI.StructDiffHelpers
{
	internal class WinFormOutlinerDiffHelper : StructDiffHelper<WinFormPart>
	{
		private const string FORMDOCUMENT = "FORMDOCUMENT";
		private const string CTRL_FRAME = "CTRL_FRAME";
		private const string CTRL_BUTTON = "CTRL_BUTTON";
		private const string CTRL_TEXT = "CTRL_TEXT";
		private const string CTRL_EDIT = "CTRL_EDIT";
		private const string CTRL_GRID = "CTRL_GRID";
		private const string CTRL_RECT = "CTRL_RECT";
		private const string CTRL_TAB_PAGE = "CTRL_TAB_PAGE";
		private const string CTRL_IMAGE = "CTRL_IMAGE";
		private const string CTRL_LINE = "CTRL_LINE";
		private const string CTRL_TAB = "CTRL_TAB";

		public override bool ShowLineByLineDiff
		{
			get
			{
				return true;
			}
		}

		public override StructNodes GetNodes(WinFormPart part)
		{
			StructNodes nodes = new StructNodes();

			// An empty form, where the navigator has no current tag, gives an empty collection.
			IWinNavigator nav = WinFormHelper.CreateNavigator(part);

			if (nav.Current != null)
			{
				GetNodes(nodes, nav, part);
			}

			return nodes;
		}

		/// <summary>
		/// Handles the navigator's current tag and each of its following siblings. It recurses into
		/// children and then returns to the parent, so that MoveToNext continues along the right
		/// sibling chain.
		/// </summary>
		private void GetNodes(StructNodes nodes, IWinNavigator nav, KBObjectPart part)
		{
			do
			{
				IWinTag tag = nav.Current;
				StructNodes current;
				if (ShowInOutliner(tag))
				{
					string tagName = GetTagName(tag, part);
					string tagId = tagName;
					int copy = 1;
					// Uniqueness is checked only within this collection, so only among siblings.
					// The lookup key combines the "WinTag" node type with the id. Three siblings
					// named Save become "Save", "Save2" and "Save3".
					while (nodes["WinTag:" + tagId] != null)
					{
						tagId = tagName + (++copy);
					}
					StructNode node = new StructNode("WinTag", tagId, new string[] { tagName }, GetTagImg(tag));

					PropertiesObject tagProperties;
					if ((tagProperties = tag.Properties) != null)
					{
						SetExtendedInfo(node, tagProperties);
					}

					nodes.AddNode(node);
					current = node.Nodes;
				}
				else
				{
					// Children of a hidden tag are added to the same collection as the tag's own
					// siblings.
					current = nodes;
				}

				if (nav.MoveToFirst())
				{
					GetNodes(current, nav, part);
					// Moving back to the parent is required before the while condition calls
					// MoveToNext. Otherwise the walk would continue among the children's siblings.
					nav.MoveToParent();
				}
			}
			while (nav.MoveToNext());
		}

		private static bool ShowInOutliner(IWinTag tag)
		{
			bool showNode = false;
			if (tag.Type == WinTagType.TagElement)
			{
				// Upper-casing makes the match against the constant names case-insensitive.
				string name = tag.Node.Name.ToUpper();
				switch (name)
				{
					case FORMDOCUMENT:
					case CTRL_FRAME:
					case CTRL_BUTTON:
					case CTRL_TEXT:
					case CTRL_EDIT:
					case CTRL_GRID:
					case CTRL_RECT:
					case CTRL_TAB_PAGE:
					case CTRL_IMAGE:
					case CTRL_LINE:
					case CTRL_TAB:
						showNode = true;
						break;
				}
			}
			return showNode;
		}

		private Image GetTagImg(IWinTag tag)
		{
			string tagType = GetTagTypeKey(tag);
			return GetImage(tagType);
		}

		protected override void LoadNormalizedIcons()
		{
			AddNormalizedIcon(FORMDOCUMENT, Images.WinFormPart);
			AddNormalizedIcon(CTRL_BUTTON, ArtImages.Button);
			// Registers one frame icon per FormType value under "CTRL_FRAME" followed by the enum
			// name. This is the same key that GetTagTypeKey builds.
			foreach (FormType formType in System.Enum.GetValues(typeof(FormType)))
			{
				AddNormalizedImage(CTRL_FRAME + formType, FormClass.GetImage(formType));
			}
			AddNormalizedIcon(CTRL_TEXT, ArtImages.TextBlock);
			AddNormalizedIcon(CTRL_EDIT, ArtImages.Edit);
			AddNormalizedIcon(CTRL_GRID, ArtImages.Grid);
			AddNormalizedIcon(CTRL_RECT, ArtImages.Rectangle);
			AddNormalizedIcon(CTRL_TAB_PAGE, ArtImages.Tab);
			AddNormalizedIcon(CTRL_IMAGE, ArtImages.Image);
			AddNormalizedIcon(CTRL_LINE, ArtImages.Line);
			AddNormalizedIcon(CTRL_TAB, ArtImages.Tab);

			// Here the base icons load after this class's own keys.
			base.LoadNormalizedIcons();
		}

		private static string GetTagTypeKey(IWinTag tag)
		{
			// Frames are keyed by form type, so each frame gets the icon of its own kind.
			if (tag.Type == WinTagType.TagElement && tag.Node.Name.Equals(CTRL_FRAME, System.StringComparison.InvariantCultureIgnoreCase))
			{
				return CTRL_FRAME + GetFormType(tag);
			}
			return tag.Node.Name;
		}

		private static FormType GetFormType(IWinTag tag)
		{
			// Reads the FormType value from the tag's inner XML. If that property is missing, the
			// captured value is empty and Enum.Parse throws.
			Regex regExp = new Regex(@"<Property><Name>FormType</Name><Value>(?<id>\w+)</Value></Property>");
			return (FormType)System.Enum.Parse(typeof(FormType), regExp.Match(tag.Node.InnerXml).Groups["id"].Value);
		}

		private static string GetTagName(IWinTag tag, KBObjectPart part)
		{
			if (tag.Type == WinTagType.TagElement)
			{
				// The form document itself is always labelled "Win Form", whatever its node is
				// called.
				if (tag.Node.Name.Equals(FORMDOCUMENT, System.StringComparison.InvariantCultureIgnoreCase))
				{
					return "Win Form";
				}
				string name = WinFormHelper.GetControlName(tag, part);
				if (name == null)
				{
					// When the helper returns no control name, the raw element name is used
					// instead.
					return tag.Node.Name;
				}
				return name;
			}
			return tag.Node.Name;
		}
	}
}
