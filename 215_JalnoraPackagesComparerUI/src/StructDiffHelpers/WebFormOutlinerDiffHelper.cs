/*
 * Builds an outline tree of a web form's tags by walking a navigator depth-first. Tags accepted by
 * ShowInOutliner become nodes named by GetTagName, while other tags are transparent and their
 * children attach to the nearest shown ancestor. Icons are created on first use per key from
 * GetTagTypeKey, then registered through AddNormalizedIcon for later lookups. The switches in
 * GetTagTypeKey, GetTagImg2 and GetTagName must cover every type ShowInOutliner accepts, or they
 * throw ArgumentOutOfRangeException.
 */
namespace Jalnora.Packages.Comparer.UI.StructDiffHelpers
{
	using System;
	using System.Drawing;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.UI.Framework.Services.Comparer;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Parts.WebForm;
	using Jalnora.Elderen.Common.Resources;
	using Jalnora.Elderen.UI.Resources;
	using Jalnora.Common.Helpers;
	using Jalnora.Elderen.Common.Parts;

	internal class WebFormOutlinerDiffHelper : StructDiffHelper<WebFormPart>
	{
		public override StructNodes GetNodes(WebFormPart part)
		{
			// When the navigator has no current tag, an empty collection is returned.
			StructNodes nodes = new StructNodes();
			INavigator nav = WebFormHelper.CreateNavigator(part);
			if (nav.Current != null)
			{
				GetNodes(nodes, nav, part);
			}
			return nodes;
		}

		/// <summary>
		/// Visits the current tag and each following sibling. For a tag with children, MoveToFirst
		/// descends, the recursive call walks them, and MoveToParent restores the position so
		/// MoveToNext continues among siblings. When a shown tag gets a null name, tagNodes stays
		/// null and its whole subtree is left out.
		/// </summary>
		private void GetNodes(StructNodes nodes, INavigator nav, KBObjectPart part)
		{
			do
			{
				IWebTag tag = nav.Current;
				StructNodes tagNodes = null;

				if (ShowInOutliner(tag))
				{
					string tagName = GetTagName(tag, part);
					if (tagName != null)
					{
						// Repeated names get a numeric suffix within the same sibling collection.
						// Three tags named "Grid" are keyed "Grid", "Grid2" and "Grid3", while
						// each still displays "Grid".
						string tagDef = tagName;
						int i = 1;
						// The lookup uses the "WebTag:" prefix because nodes are indexed by type
						// and key.
						while (nodes["WebTag:" + tagName] != null)
						{
							tagName = tagDef + ++i;
						}

						StructNode node = new StructNode("WebTag", tagName, new string[] { tagDef }, GetTagImg(tag));
						PropertiesObject po = tag.Properties;
						if (po != null)
						{
							SetExtendedInfo(node, po);
						}

						nodes.AddNode(node);
						tagNodes = node.Nodes;
					}
				}
				else
				{
					// A hidden tag passes its parent's collection down, so its children are lifted
					// to the parent's level.
					tagNodes = nodes;
				}

				if (tagNodes != null && nav.MoveToFirst())
				{
					GetNodes(tagNodes, nav, part);
					nav.MoveToParent();
				}
			}
			while (nav.MoveToNext());
		}

		/// <summary>
		/// HTML tags are shown only for div, hr and a, matched case-insensitively through ToLower.
		/// </summary>
		private static bool ShowInOutliner(IWebTag tag)
		{
			switch (tag.Type)
			{
				case WebTagType.TextBlock:
				case WebTagType.Attribute:
				case WebTagType.Button:
				case WebTagType.Grid:
				case WebTagType.GridColumn:
				case WebTagType.EmbeddedPage:
				case WebTagType.WebPanel:
				case WebTagType.ErrorViewer:
				case WebTagType.WebComponent:
				case WebTagType.DataProviderWebComponent:
				case WebTagType.DataArea:
				case WebTagType.UserControl:
				case WebTagType.Master:
				case WebTagType.VarBinding:
				case WebTagType.FreeStyleGrid:
				case WebTagType.FreeStyleGridColumn:
				case WebTagType.Image:
				case WebTagType.Table:
				case WebTagType.Cell:
				case WebTagType.Row:
				case WebTagType.Fieldset:
					return true;
				case WebTagType.HtmlTag:
					switch (tag.Node.Name.ToLower())
					{
						case "div":
						case "hr":
						case "a":
							return true;
					}
					return false;
			}

			return false;
		}

		/// <summary>
		/// Looks up the cached icon by key, and on a miss builds it with GetTagImg2 and registers
		/// it so later tags of the same kind reuse it.
		/// </summary>
		private Image GetTagImg(IWebTag tag)
		{
			string key = GetTagTypeKey(tag);

			Image img = GetImage(key);

			if (img == null)
			{
				System.Drawing.Icon icon = GetTagImg2(tag);
				img = AddNormalizedIcon(key, icon);
			}
			return img;
		}

		/// <summary>
		/// Cell, row, variable binding and free-style grid column tags share the "htmlElement" key.
		/// User controls get one key per control id, so each control definition can have its own
		/// icon.
		/// </summary>
		private static string GetTagTypeKey(IWebTag tag)
		{
			switch (tag.Type)
			{
				case WebTagType.TextBlock:
				case WebTagType.Attribute:
				case WebTagType.Button:
				case WebTagType.Grid:
				case WebTagType.GridColumn:
				case WebTagType.EmbeddedPage:
				case WebTagType.WebPanel:
				case WebTagType.ErrorViewer:
				case WebTagType.WebComponent:
				case WebTagType.DataProviderWebComponent:
				case WebTagType.DataArea:
				case WebTagType.FreeStyleGrid:
				case WebTagType.Master:
				case WebTagType.Image:
				case WebTagType.Table:
				case WebTagType.Fieldset:
					return tag.Type.ToString();

				case WebTagType.Cell:
				case WebTagType.FreeStyleGridColumn:
				case WebTagType.Row:
				case WebTagType.VarBinding:
					return "htmlElement";

				case WebTagType.HtmlTag:
					switch (tag.Node.Name.ToLower())
					{
						case "div": return "htmlDiv";
						case "hr": return "htmlHr";
						case "a": return "htmlA";
					}
					break;
				case WebTagType.UserControl:
					return "userControl" + tag.UserControlId;
			}

			throw new ArgumentOutOfRangeException();
		}

		private static System.Drawing.Icon GetTagImg2(IWebTag tag)
		{
			switch (tag.Type)
			{
				case WebTagType.TextBlock:
					return Jalnora.Elderen.UI.Resources.Images.htmlTextBlock;

				case WebTagType.Attribute:
					return Jalnora.Elderen.UI.Resources.Images.htmlAttribute;

				case WebTagType.Button:
					return Jalnora.Elderen.UI.Resources.Images.htmlButton;

				case WebTagType.Grid:
					return Jalnora.Elderen.UI.Resources.Images.htmlGrid;

				case WebTagType.GridColumn:
					return Jalnora.Elderen.UI.Resources.Images.htmlColumn;

				case WebTagType.EmbeddedPage:
					return Jalnora.Elderen.UI.Resources.Images.htmlEmbeddedPage;

				case WebTagType.Master:
					return Jalnora.Elderen.UI.Resources.Images.htmlLayout;

				case WebTagType.ErrorViewer:
					return Jalnora.Elderen.UI.Resources.Images.htmlErrorViewer;

				case WebTagType.WebComponent:
					return Jalnora.Elderen.UI.Resources.Images.WebComponent;

				case WebTagType.DataProviderWebComponent:
					return Jalnora.Elderen.UI.Resources.Images.htmlContentPlaceHolder;

				case WebTagType.DataArea:
					return Jalnora.Elderen.UI.Resources.Images.htmlDataArea;

				case WebTagType.FreeStyleGrid:
					return Jalnora.Elderen.UI.Resources.Images.htmlFreeStyleGrid;

				case WebTagType.Image:
					return Jalnora.Elderen.UI.Resources.Images.htmlImg;

				case WebTagType.Table:
					return Jalnora.Elderen.UI.Resources.Images.htmlTable;

				case WebTagType.Fieldset:
					return Jalnora.Elderen.UI.Resources.Images.htmlFieldset;

				case WebTagType.HtmlTag:
					switch (tag.Node.Name.ToLower())
					{
						case "div": return Jalnora.Elderen.UI.Resources.Images.htmlDiv;
						case "hr": return Jalnora.Elderen.UI.Resources.Images.htmlHr;
						case "a": return Jalnora.Elderen.UI.Resources.Images.Hyperlink;
					}
					break;

				case WebTagType.Cell:
				case WebTagType.Row:
				case WebTagType.VarBinding:
				case WebTagType.FreeStyleGridColumn:
					return Jalnora.Elderen.UI.Resources.Images.htmlElement;


				case WebTagType.UserControl:
					return Jalnora.Elderen.Common.Services.CalroRaServices.UserControlsManager.GetDefinition(tag.UserControlId).GetIcon();

				case WebTagType.WebPanel:
					return null;
			}

			throw new ArgumentOutOfRangeException();
		}

		/// <summary>
		/// Types that only use the control name may return null, which makes the caller drop the
		/// tag. Cells, variable bindings, rows, divs and hrs fall back to "Cell", "Row", "Section"
		/// or "HorizontalRule" when the name is null or empty. Anchors are always named
		/// "HyperLink".
		/// </summary>
		private static string GetTagName(IWebTag tag, KBObjectPart part)
		{
			string result = null;

			switch (tag.Type)
			{
				case WebTagType.TextBlock:
				case WebTagType.Attribute:
				case WebTagType.Button:
				case WebTagType.Grid:
				case WebTagType.GridColumn:
				case WebTagType.EmbeddedPage:
				case WebTagType.WebPanel:
				case WebTagType.ErrorViewer:
				case WebTagType.WebComponent:
				case WebTagType.DataProviderWebComponent:
				case WebTagType.DataArea:
				case WebTagType.FreeStyleGrid:
				case WebTagType.FreeStyleGridColumn:
				case WebTagType.Master:
				case WebTagType.Image:
				case WebTagType.Table:
				case WebTagType.Fieldset:
					return WebFormHelper.GetControlName(tag, part);

				case WebTagType.Cell:
				case WebTagType.VarBinding:
					result = WebFormHelper.GetControlName(tag, part);
					return !string.IsNullOrEmpty(result) ? result : "Cell";

				case WebTagType.Row:
					result = WebFormHelper.GetControlName(tag, part);
					return !string.IsNullOrEmpty(result) ? result : "Row";

				case WebTagType.HtmlTag:
					switch (tag.Node.Name.ToLower())
					{
						case "div":
						case "hr":			// DIVs and HRs can have ids.
							result = WebFormHelper.GetControlName(tag, part);
							return tag.Node.Name.ToLower().Equals("div")
							? (!string.IsNullOrEmpty(result) ? result : "Section")
							: (!string.IsNullOrEmpty(result) ? result : "HorizontalRule");
						case "a":
							return "HyperLink";
					}
					break;
				case WebTagType.UserControl:
					// User control tags are named by their control definition's description rather
					// than a control name.
					return Jalnora.Elderen.Common.Services.CalroRaServices.UserControlsManager.GetDefinition(tag.UserControlId).Description;

			}

			throw new ArgumentOutOfRangeException();
		}

		public override bool ShowLineByLineDiff
		{
			get { return true; }
		}
	}
}
