/*
 * Web version of the theme style factory: sizes are written in "px", the theme prefix is empty,
 * and design values such as borders, shadows, alignment, spacing and opacity become StyleElement
 * properties or custom CSS. Application bar, tab strip and tab/menu/navigation-bar hooks do
 * nothing or return null here. CreateBaseStyles builds the standard class set: table, per-layer
 * styles, cells, text blocks, attributes, per-text styles, grid, image, tab pages, tab, button and
 * form. It then attaches a block of CSS selectors to the table style. Styles that name another
 * style as ParentName are built after the style they name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DesignFileReader.Visitors.ElderenModel
{
	public class ThemeStyleWebFactory : ThemeStyleFactory
	{
		/// <summary>
		/// Suffix for every numeric size this factory writes; a shadow X of 4 becomes "4px".
		/// </summary>
		public override string PointUnit
		{
			get
			{
				return "px";
			}
		}

		public override string ThemePrefix
		{
			get
			{
				return "";
			}
		}

		public ThemeStyleWebFactory(string theme, IKBModelProxy model, ColorsVisitor colorVisitor) : base(theme, false, true, model, colorVisitor) { }

		/// <summary>
		/// Each entry is either a prefix string or a tuple of a prefix and a nested list of
		/// entries. Here BlobContent carries a nested "Readonly".
		/// </summary>
		protected override object[] m_AttributeWebMustHaveChildren
		{
			get
			{
				return new object[]{
				"Link",
				"Readonly",
				"BlobInput",
				new Tuple<string, object[]>("BlobContent", new[]{"Readonly"} )
			};
			}
		}

		/// <summary>
		/// Rebuilt on every read from the same list that the attribute styles receive as
		/// PrefixesForAutocreatedChildren.
		/// </summary>
		internal override string[] ReservedPrefixes { get { return GetReservedPrefixes(m_AttributeWebMustHaveChildren); } }

		/// <summary>
		/// Adds each string entry and each tuple's Item1, and ignores entries of any other type.
		/// For the list above the result is "Link", "Readonly", "BlobInput", "BlobContent".
		/// </summary>
		internal string[] GetReservedPrefixes(object[] children)
		{
			var ret = new List<string>();
			foreach (var i in children)
			{
				if (i is string s)
				{
					ret.Add(s);
				}
				else if (i is Tuple<string, object[]> t)
				{
					ret.Add(t.Item1);
					GetReservedPrefixes(t.Item2);
				}
			}
			return ret.ToArray();
		}

		/// <summary>
		/// The web theme has no application bar, so these four hooks leave the style unchanged.
		/// </summary>
		public override void AddApplicationBarTitleImage(StyleElement newTheme, string title)
		{
		}

		public override void AddApplicationBarBackText(StyleElement newTheme, string text)
		{
		}

		public override void AddApplicationBarBackImage(StyleElement newTheme, string image)
		{
		}

		public override void AddApplicationBarBackTheme(StyleElement newTheme, string className)
		{
		}

		/// <summary>
		/// A null color adds nothing. Otherwise the color is resolved once and the same reference
		/// is set on all four sides. When newTheme is null the ?. calls are skipped, but
		/// GetColorReference still runs.
		/// </summary>
		public override void AddBorderColorToStyle(StyleElement newTheme, string colorBorder, string styleRef = null)
		{
			if (colorBorder == null)
				return;

			string color = GetColorReference(colorBorder);
			newTheme?.SetProperty("border_bottom_color", color);
			newTheme?.SetProperty("border_left_color", color);
			newTheme?.SetProperty("border_right_color", color);
			newTheme?.SetProperty("border_top_color", color);
		}

		/// <summary>
		/// The link class is written only when CheckClassReference accepts the name, and the value
		/// stored is the reference it returns, not the raw class name.
		/// </summary>
		public override void AddLinkClassReference(StyleElement newTheme, string className)
		{
			if (!CheckClassReference(className, out string colorRef))
				return;

			newTheme?.SetProperty("ThemeAttributeLinkClassReference", colorRef);
		}

		/// <summary>
		/// Null or empty lists add nothing. Exactly one shadow is split into separate properties.
		/// Text shadows get no spread, so X=2, Y=3, Blur=4 give h_shadow "2px", v_shadow "3px" and
		/// blur "4px". Two or more shadows are joined by GetShadowString into a single text-shadow
		/// or box-shadow CSS value.
		/// </summary>
		public override void AddShadowsToStyle(StyleElement newTheme, IList<Interfaces.Shadow> shadows, bool forText = false)
		{
			if (shadows == null || shadows.Count == 0)
				return;

			if (shadows.Count == 1)
			{
				var shadow = shadows.First();
				string color = GetColorReference(shadow.Color);
				if (forText)
				{
					newTheme?.SetProperty("h_shadow", shadow.X + PointUnit);
					newTheme?.SetProperty("v_shadow", shadow.Y + PointUnit);
					newTheme?.SetProperty("blur", shadow.Blur + PointUnit);
					newTheme?.SetProperty("shadow_color", color);
				}
				else
				{
					newTheme?.SetProperty("boxhorizontal", shadow.X + PointUnit);
					newTheme?.SetProperty("boxvertical", shadow.Y + PointUnit);
					newTheme?.SetProperty("boxblur", shadow.Blur + PointUnit);
					newTheme?.SetProperty("boxspread", shadow.Spread + PointUnit);
					newTheme?.SetProperty("boxshadow_color", color);
				}
			}
			else
			{
				string shadowString = GetShadowString(shadows, forText);
				AddCustomCss(newTheme, forText ? "text-shadow" : "box-shadow", shadowString);
			}
		}

		/// <summary>
		/// Null or any unlisted value passes null to SetProperty instead of skipping the call.
		/// </summary>
		public override void AddTextAlignment(StyleElement newTheme, Interfaces.ParagraphAlign? hpAlign)
		{
			newTheme?.SetProperty("text_align", hpAlign switch
			{
				Interfaces.ParagraphAlign.Left => "left",
				Interfaces.ParagraphAlign.Right => "right",
				Interfaces.ParagraphAlign.Center => "center",
				Interfaces.ParagraphAlign.Justified => "justify",
				_ => null
			});
		}

		/// <summary>
		/// Baseline is written as CSS "middle". Null or other values pass null.
		/// </summary>
		public override void AddVerticalTextAlignment(StyleElement newTheme, Interfaces.VerticalParagraphAlign? vpAlign)
		{
			newTheme?.SetProperty("vertical_align", vpAlign switch
			{
				Interfaces.VerticalParagraphAlign.Top => "top",
				Interfaces.VerticalParagraphAlign.Bottom => "bottom",
				Interfaces.VerticalParagraphAlign.Baseline => "middle",
				_ => null
			});
		}

		/// <summary>
		/// Zero or negative spacing writes nothing. Positive values are formatted with
		/// ToInvariantString(3) and the px unit.
		/// </summary>
		public override void AddCharacterSpacingToStyle(StyleElement newTheme, double spacing)
		{
			if (spacing > 0)
				newTheme?.SetProperty("letter_spacing", spacing.ToInvariantString(3) + PointUnit);
		}

		/// <summary>
		/// Written as custom CSS rather than a theme property, and only for positive heights.
		/// </summary>
		public override void AddLineHeightToStyle(StyleElement newTheme, double height)
		{
			if (height > 0)
				AddCustomCss(newTheme, "line-height", height.ToInvariantString(3) + PointUnit);
		}

		/// <summary>
		/// Only values below 1 are written, so full opacity (1) leaves the property unset.
		/// </summary>
		public override void AddOpacity(StyleElement newTheme, double opacity)
		{
			if (opacity < 1)
				newTheme?.SetProperty("opacity", opacity);
		}

		/// <summary>
		/// Unlike the other setters, this one writes the value even when it is null.
		/// </summary>
		public override void AddOverflowToStyle(StyleElement newTheme, string value)
		{
			newTheme?.SetProperty("overflow",value);
		}

		/// <summary>
		/// The web factory creates no separate styles for tabs, menus or navigation bars and
		/// returns null for each.
		/// </summary>
		public override DesignFileReader.Visitors.ElderenModel.StyleElement CreateAndAddTab(Interfaces.IDesignFileObject obj, Canvas parent)
		{
			return null;
		}

		public override DesignFileReader.Visitors.ElderenModel.StyleElement CreateAndAddMenu(Interfaces.IDesignFileObject obj, Canvas parent)
		{
			return null;
		}
		public override DesignFileReader.Visitors.ElderenModel.StyleElement CreateAndAddNavigationBar(Interfaces.IDesignFileObject obj, Canvas parent)
		{
			return null;
		}

		public override void AddTabStripPropertiesToStyle(StyleElement newTheme, string backColor, long? elevation, long? height, string indicatorColor)
		{
		}

		/// <summary>
		/// The table style is registered first because layer styles fall back to its name as their
		/// parent.
		/// </summary>
		internal override void CreateBaseStyles()
		{
			var externalDesignTable = new StyleElement();
			externalDesignTable.ParentName = "Table";
			externalDesignTable.Name = string.Format("{0}", BaseStyle.ExternalDesignTable);
			externalDesignTable.Standard = true;
			// The same color literal is used for background and border so the base table shows no
			// visible frame of its own, with zero radius and width.
			AddBackgroundColorToStyle(externalDesignTable, "#FFFFFF00", null);
			AddBorderColorToStyle(externalDesignTable, "#FFFFFF00", null);
			AddBorderRadiusToStyle(externalDesignTable, 0, 0, 0, 0);
			AddBorderWidthToStyle(externalDesignTable, 0);
			AddBorderStyleToStyle(externalDesignTable, "solid");
			AddOverflowToStyle(externalDesignTable, "visible");
			AddCustomCss(externalDesignTable, "background-size", "cover");
			externalDesignTable.SetProperty("background_repeat", "no-repeat");
			externalDesignTable.SetProperty("background_position", "center");
			AddCompletedThemeAndReturnName(externalDesignTable);

			// Create a style for each layer style
			foreach (var ls in LayerStyles)
			{
				var externalDesignLayerStyle = new StyleElement();
				externalDesignLayerStyle.ParentName = GetLayerStyle(ls.ParentStyleId)?.Name ?? externalDesignTable.Name;
				externalDesignLayerStyle.Name = ls.Name;
				externalDesignLayerStyle.Shared = true;
				AddBorderColorToStyle(externalDesignLayerStyle, ls.GetBorderColor(), ls.Id);
				AddBorderWidthToStyle(externalDesignLayerStyle, ls.GetBorderWidth());
				AddBorderRadiusToStyle(externalDesignLayerStyle, ls.GetTopLeftCornerRadius(), ls.GetTopRightCornerRadius(), ls.GetBottomRightCornerRadius(), ls.GetBottomLeftCornerRadius());
				AddBackgroundColorToStyle(externalDesignLayerStyle, ls.GetBackgroundColor(), ls.Id);
				AddGradientToStyle(externalDesignLayerStyle, ls.GetGradient());
				AddCompletedThemeAndReturnName(externalDesignLayerStyle);
			}

			// Cells take the full height of the row. The scrollable variant below inherits this
			// and only switches overflow to auto.
			var externalDesignTableCell = new StyleElement();
			externalDesignTableCell.ParentName = "TableCell";
			externalDesignTableCell.Name = string.Format("{0}", BaseStyle.ExternalDesignTableCell);
			externalDesignTableCell.Standard = true;
			externalDesignTableCell.SetProperty("overflow", "visible");
			AddBackgroundColorToStyle(externalDesignTableCell, "#FFFFFF00", null);
			AddHeightToStyle(externalDesignTableCell, 100, MeasureValue.Relative);
			AddCompletedThemeAndReturnName(externalDesignTableCell);

			var externalDesignTableCellScrollable = new StyleElement();
			externalDesignTableCellScrollable.ParentName = externalDesignTableCell.Name;
			externalDesignTableCellScrollable.Name = string.Format("{0}", BaseStyle.ExternalDesignTableCellScroll);
			externalDesignTableCellScrollable.Standard = true;
			externalDesignTableCellScrollable.SetProperty("overflow", "auto");
			AddCompletedThemeAndReturnName(externalDesignTableCellScrollable);

			// Text blocks are forced to inline-block, span the full width, and wrap long words
			// instead of widening the cell.
			var externalDesignTextBlock = new StyleElement();
			externalDesignTextBlock.ParentName = "TextBlock";
			externalDesignTextBlock.Name = string.Format("{0}", BaseStyle.ExternalDesignTextBlock);
			externalDesignTextBlock.Standard = true;
			AddCustomCss(externalDesignTextBlock, "display", "inline-block !important");
			AddFontColorToStyle(externalDesignTextBlock, "#000000", null);
			AddFontSizeToStyle(externalDesignTextBlock, 14);
			AddBackgroundColorToStyle(externalDesignTextBlock, "#FFFFFF00", null);
			AddBorderColorToStyle(externalDesignTextBlock, "#FFFFFF00", null);
			AddWidthToStyle(externalDesignTextBlock, 100, MeasureValue.Relative);
			AddCustomCss(externalDesignTextBlock, "line-height", "1.0");
			AddCustomCss(externalDesignTextBlock, "max-height", "100%");
			AddCustomCss(externalDesignTextBlock, "overflow", "visible");
			AddCustomCss(externalDesignTextBlock, "overflow-wrap", "break-word");
			AddCustomCss(externalDesignTextBlock, "text-overflow", "ellipsis");
			AddCustomCss(externalDesignTextBlock, "text-decoration", "none");
			AddCompletedThemeAndReturnName(externalDesignTextBlock);

			// Attributes get the prefix list that also drives ReservedPrefixes, so both see the
			// same set of auto-created child prefixes.
			var externalDesignAttribute = new StyleElement();
			externalDesignAttribute.ParentName = "Attribute";
			externalDesignAttribute.Name = string.Format("{0}", BaseStyle.ExternalDesignAttribute);
			externalDesignAttribute.Standard = true;
			externalDesignAttribute.PrefixesForAutocreatedChildren = m_AttributeWebMustHaveChildren;
			externalDesignAttribute.SetProperty("display", "block");
			AddFontColorToStyle(externalDesignAttribute, "#000000", null);
			AddFontSizeToStyle(externalDesignAttribute, 14);
			AddBackgroundColorToStyle(externalDesignAttribute, "#FFFFFF00", null);
			AddBorderColorToStyle(externalDesignAttribute, "#FFFFFF00", null);
			AddWidthToStyle(externalDesignAttribute, 100, MeasureValue.Relative);
			AddCustomCss(externalDesignAttribute, "line-height", "1.0");
			AddCustomCss(externalDesignAttribute, "overflow", "visible");
			AddCustomCss(externalDesignAttribute, "overflow-wrap", "break-word");
			AddCustomCss(externalDesignAttribute, "text-overflow", "ellipsis");
			AddCustomCss(externalDesignAttribute, "text-decoration", "none");
			AddCompletedThemeAndReturnName(externalDesignAttribute);

			// Create a style for each text style
			foreach (var ts in TextStyles)
			{
				var externalDesignTextStyle = new StyleElement();
				externalDesignTextStyle.ParentName = GetTextStyle(ts.ParentStyleId)?.Name ?? externalDesignAttribute.Name;
				externalDesignTextStyle.Name = ts.Name;
				externalDesignTextStyle.Shared = true;
				AddFontSizeToStyle(externalDesignTextStyle, ts.GetFontSize());
				AddFontFamilyToStyle(externalDesignTextStyle, ts.GetFontFamily());
				AddFontColorToStyle(externalDesignTextStyle, ts.GetFontColor(), ts.Id);
				AddTextAlignment(externalDesignTextStyle, ts.GetParagraphAlign());
				AddVerticalTextAlignment(externalDesignTextStyle, ts.GetVerticalParagraphAlign());
				AddFontTransofrmationToStyle(externalDesignTextStyle, ts.GetTextTransformation());
				AddCompletedThemeAndReturnName(externalDesignTextStyle);
			}

			// Typed attributes inherit from the attribute style and reuse the same child prefix
			// list, changing only color, border and padding.
			var externalDesignAttributeWithType = new StyleElement();
			externalDesignAttributeWithType.ParentName = externalDesignAttribute.Name;
			externalDesignAttributeWithType.Name = string.Format("{0}", BaseStyle.ExternalDesignAttributeWithType);
			externalDesignAttributeWithType.Standard = true;
			externalDesignAttributeWithType.PrefixesForAutocreatedChildren = m_AttributeWebMustHaveChildren;
			AddFontColorToStyle(externalDesignAttributeWithType, "#0099FF", null);
			AddBackgroundColorToStyle(externalDesignAttributeWithType, "#FFFFFF00", null);
			AddBorderColorToStyle(externalDesignAttributeWithType, "#00AAFF00", null);
			AddBorderStyleToStyle(externalDesignAttributeWithType, "solid");
			AddCustomCss(externalDesignAttributeWithType, "padding", "0px");
			AddCompletedThemeAndReturnName(externalDesignAttributeWithType);

			// Row and column styles are built before the grid because the grid stores their names
			// as its row and column class references.
			var externalGridRow = new StyleElement();
			externalGridRow.ParentName = "GridRow";
			externalGridRow.Name = string.Format("{0}", BaseStyle.ExternalDesignGridRow);
			externalGridRow.Standard = true;
			AddBackgroundColorToStyle(externalGridRow, "#FFFFFF00", null);
			externalGridRow.SetProperty("padding_left", "0px");
			externalGridRow.SetProperty("padding_right", "0px");
			AddCompletedThemeAndReturnName(externalGridRow);

			var externalGridColumn = new StyleElement();
			externalGridColumn.ParentName = "GridColumn";
			externalGridColumn.Name = string.Format("{0}", BaseStyle.ExternalDesignGridColumn);
			externalGridColumn.Standard = true;
			AddCompletedThemeAndReturnName(externalGridColumn);

			var externalDesignGrid = new StyleElement();
			externalDesignGrid.ParentName = "FreeStyleGrid";
			externalDesignGrid.Name = string.Format("{0}", BaseStyle.ExternalDesignGrid);
			externalDesignGrid.Standard = true;
			AddBackgroundColorToStyle(externalDesignGrid, "#FFFFFF00", null);
			AddGridRowClassReference(externalDesignGrid, externalGridRow.Name);
			AddGridColumnClassReference(externalDesignGrid, externalGridColumn.Name);
			externalDesignGrid.SetProperty("padding_left", "0px");
			externalDesignGrid.SetProperty("padding_right", "0px");
			AddCustomCss(externalDesignGrid, "background-clip", "content-box");
			externalDesignGrid.SetProperty("overflow", "auto");
			AddCompletedThemeAndReturnName(externalDesignGrid);

			var externalDesignImage = new StyleElement();
			externalDesignImage.ParentName = "Image";
			externalDesignImage.Name = string.Format("{0}", BaseStyle.ExternalDesignImage);
			externalDesignImage.Standard = true;
			AddWidthToStyle(externalDesignTable, 100, MeasureValue.Relative);
			AddHeightToStyle(externalDesignTable, 100, MeasureValue.Relative);
			// Images are centered and filled with ResizeProportionally, with square corners.
			AddCustomCss(externalDesignImage, "object-position", "50% 50%");
			AddBorderRadiusToStyle(externalDesignImage, 0, 0, 0, 0);
			AddPatternFillStyle(externalDesignImage, Interfaces.FillStyle.ResizeProportionally);
			AddCompletedThemeAndReturnName(externalDesignImage);

			// Tab pages and their selected variant differ only by font color. The Tab style
			// references both, and the Tab model class in this project uses
			// BaseStyle.ExternalDesignTab as its ThemeClass.
			var externalDesignTabPage = new StyleElement();
			externalDesignTabPage.ParentName = "TabPage";
			externalDesignTabPage.Name = string.Format("{0}", BaseStyle.ExternalDesignTabPage);
			externalDesignTabPage.Standard = true;
			AddBackgroundColorToStyle(externalDesignTabPage, "#F8F8F8CC", null);
			AddFontColorToStyle(externalDesignTabPage, "#B2B2B2", null);
			AddCompletedThemeAndReturnName(externalDesignTabPage);

			var externalDesignTabPageSelected = new StyleElement();
			externalDesignTabPageSelected.ParentName = externalDesignTabPage.Name;
			externalDesignTabPageSelected.Name = string.Format("{0}", BaseStyle.ExternalDesignTabPageSelected);
			externalDesignTabPageSelected.Standard = true;
			AddFontColorToStyle(externalDesignTabPageSelected, "#268AFB", null);
			AddCompletedThemeAndReturnName(externalDesignTabPageSelected);

			var externalDesignTab = new StyleElement();
			externalDesignTab.ParentName = "Tab";
			externalDesignTab.Name = string.Format("{0}", BaseStyle.ExternalDesignTab);
			externalDesignTab.Standard = true;
			AddBackgroundColorToStyle(externalDesignTab, "#F8F8F8CC", null);
			AddUnselectedTabPageClassReference(externalDesignTab, externalDesignTabPage.Name);
			AddSelectedTabPageClassReference(externalDesignTab, externalDesignTabPageSelected.Name);
			AddCompletedThemeAndReturnName(externalDesignTab);

			// Buttons fill their cell and hide overflow with an ellipsis. A line-height of 100%
			// keeps single-line text inside the box.
			var externalDesignButton = new StyleElement();
			externalDesignButton.ParentName = "Button";
			externalDesignButton.Name = string.Format("{0}", BaseStyle.ExternalDesignButton);
			externalDesignButton.Standard = true;
			AddBackgroundColorToStyle(externalDesignButton, "#FFFFFF00", null);
			AddBorderColorToStyle(externalDesignButton, "#FFFFFF00", null);
			AddBorderRadiusToStyle(externalDesignButton, 0, 0, 0, 0);
			AddBorderWidthToStyle(externalDesignButton, 0);
			AddBorderStyleToStyle(externalDesignButton, "solid");
			AddFontTransofrmationToStyle(externalDesignButton, Interfaces.TextTransformation.None);
			AddWidthToStyle(externalDesignButton, 100, MeasureValue.Relative);
			AddHeightToStyle(externalDesignButton, 100, MeasureValue.Relative);
			AddCustomCss(externalDesignButton, "background-size", "100% 100%");
			AddCustomCss(externalDesignButton, "background-repeat", "no-repeat");
			AddCustomCss(externalDesignButton, "padding", "0px");
			AddOverflowToStyle(externalDesignButton, "hidden");
			AddCustomCss(externalDesignButton, "text-overflow", "ellipsis");
			AddCustomCss(externalDesignButton, "line-height", "100%");
			AddCompletedThemeAndReturnName(externalDesignButton);

			var externalDesignForm = new StyleElement();
			externalDesignForm.ParentName = "Form";
			externalDesignForm.Name = string.Format("{0}", BaseStyle.ExternalDesignForm);
			externalDesignForm.Standard = true;
			AddFormEffect(externalDesignForm, Interfaces.AnimationType.ZoomIn);
			AddCompletedThemeAndReturnName(externalDesignForm);

			#region Bootsrap form fixes for layout engine

			// The nested braces below only scope variables. Every selector is attached to the
			// table style except the checkbox input and the scrollbar pseudo-selectors, which are
			// attached to the wrapper style they sit under.
			var bootstrapFormHorizontal = new StyleElement();
			bootstrapFormHorizontal.Name = ".form-horizontal";
			bootstrapFormHorizontal.Standard = true;
			bootstrapFormHorizontal.SetProperty("margin", "0px");
			externalDesignTable.AddSelector(bootstrapFormHorizontal, StyleType.Selector);
			{
				var bootstrapFormControlStatic = new StyleElement();
				bootstrapFormControlStatic.Name = ".form-control-static";
				bootstrapFormControlStatic.Standard = true;
				bootstrapFormControlStatic.SetProperty("margin", "0px");
				bootstrapFormControlStatic.SetProperty("padding", "0px");
				bootstrapFormControlStatic.SetProperty("min_height", "0px");
				AddFontFamilyToStyle(bootstrapFormControlStatic, "sans-serif");
				AddFontSizeToStyle(bootstrapFormControlStatic, 16);
				AddCustomCss(bootstrapFormControlStatic, "margin-block-start", "0px");
				AddCustomCss(bootstrapFormControlStatic, "margin-block-end", "0px");
				AddWidthToStyle(bootstrapFormControlStatic, 100, MeasureValue.Relative);
				externalDesignTable.AddSelector(bootstrapFormControlStatic, StyleType.Selector);
				{
					var bootstrapTextBoxes = new StyleElement();
					bootstrapTextBoxes.Name = string.Join("," + Environment.NewLine, ".gx-text-edit", "input[type=\"text\"].form-control", "textarea.form-control");
					bootstrapTextBoxes.Standard = true;
					AddHeightToStyle(bootstrapTextBoxes, 100, MeasureValue.Relative);
					externalDesignTable.AddSelector(bootstrapTextBoxes, StyleType.Selector);
					{
						var bootstrapTextBoxesFocus = new StyleElement();
						bootstrapTextBoxesFocus.Name = string.Join("," + Environment.NewLine, ".gx-text-edit:focus", "input[type=\"text\"].form-control:focus", "textarea.form-control:focus");
						bootstrapTextBoxesFocus.Standard = true;
						AddCustomCss(bootstrapTextBoxesFocus, "outline", "none");
						AddCustomCss(bootstrapTextBoxesFocus, "box-shadow", "none");
						AddCustomCss(bootstrapTextBoxesFocus, "opacity", "0.7");
						externalDesignTable.AddSelector(bootstrapTextBoxesFocus, StyleType.Selector);
						{
							var gxCheckboxWrapper = new StyleElement();
							gxCheckboxWrapper.Name = ".gx-checkbox-wrapper";
							gxCheckboxWrapper.Standard = true;
							AddCustomCss(gxCheckboxWrapper, "display", "flex !important");
							AddCustomCss(gxCheckboxWrapper, "justify-content", "center");
							AddCustomCss(gxCheckboxWrapper, "align-items", "center");
							AddCustomCss(gxCheckboxWrapper, "min-height", "100%");
							AddCustomCss(gxCheckboxWrapper, "overflow", "hidden !important");
							AddCustomCss(gxCheckboxWrapper, "position", "relative");
							{
								var gxChackboxWrapperInput = new StyleElement();
								// Attached to the checkbox wrapper instead of the table, with a
								// {0} in its name where the table-level selectors use full
								// selectors. It also does not set Standard.
								gxChackboxWrapperInput.Name = "{0} > input";
								AddCustomCss(gxChackboxWrapperInput, "position", "absolute");
								AddCustomCss(gxChackboxWrapperInput, "margin", "0px");
								AddWidthToStyle(gxChackboxWrapperInput, 16, MeasureValue.Fixed);
								AddHeightToStyle(gxChackboxWrapperInput, 16, MeasureValue.Fixed);
								gxCheckboxWrapper.AddSelector(gxChackboxWrapperInput, StyleType.Selector);
							}
							externalDesignTable.AddSelector(gxCheckboxWrapper, StyleType.Selector);

							var gxAttribute = new StyleElement();
							gxAttribute.Name = ".gx-attribute";
							gxAttribute.Standard = true;
							AddCustomCss(gxAttribute, "overflow-y", "auto");
							externalDesignTable.AddSelector(gxAttribute, StyleType.Selector);

							var gxAtributeP = new StyleElement();
							gxAtributeP.Name = ".gx-attribute > p";
							gxAtributeP.Standard = true;
							AddCustomCss(gxAtributeP, "max-height", "100%");
							externalDesignTable.AddSelector(gxAtributeP, StyleType.Selector);

							var gxAtributeSelect = new StyleElement();
							gxAtributeSelect.Name = ".gx-attribute > select";
							gxAtributeSelect.Standard = true;
							// Selects get fixed paddings plus full height so the dropdown fills
							// the cell.
							AddPaddingsToStyle(gxAtributeSelect, 10, 20, 0, 0);
							AddHeightToStyle(gxAtributeSelect, 100, MeasureValue.Relative);
							externalDesignTable.AddSelector(gxAtributeSelect, StyleType.Selector);

							var gxAtributeAltImg = new StyleElement();
							gxAtributeAltImg.Name = string.Join("," + Environment.NewLine, "img[src=\"\"]", "img:not([src])"); // Remove EldeRen's "missing image" placeholder (slanted torn sheet of paper)
							gxAtributeAltImg.SetProperty("visibility", "hidden");
							externalDesignTable.AddSelector(gxAtributeAltImg, StyleType.Selector);

							var gxAttributeReadonly = new StyleElement();
							gxAttributeReadonly.Name = string.Join("," + Environment.NewLine, "span[data-gx-readonly] *", "div[data-gxformat=\"1\"] *");
							gxAttributeReadonly.Standard = true;
							gxAttributeReadonly.SetProperty("text-decoration-thickness", "1px"); // Enforce thinner underlines for read-only links
							externalDesignTable.AddSelector(gxAttributeReadonly, StyleType.Selector);

							var gxCellScrollable = new StyleElement();
							// Matches only free-style grids carrying a grid id. They fill their
							// container and scroll vertically but never horizontally.
							gxCellScrollable.Name = ".gx-freestyle-grid[data-gxgridid]";
							gxCellScrollable.Standard = true;
							AddCustomCss(gxCellScrollable, "width", "100%");
							AddCustomCss(gxCellScrollable, "height", "100%");
							AddCustomCss(gxCellScrollable, "overflow-x", "hidden");
							AddCustomCss(gxCellScrollable, "overflow-y", "auto");
							externalDesignTable.AddSelector(gxCellScrollable, StyleType.Selector);

							var gxGridRow = new StyleElement();
							gxGridRow.Name = string.Join("," + Environment.NewLine, ".gx-freestyle-grid > div > .row", ".gx-freestyle-grid > div > div > .row");
							gxGridRow.Standard = true;
							AddCustomCss(gxGridRow, "margin-left", "0px");
							AddCustomCss(gxGridRow, "margin-right", "0px");
							externalDesignTable.AddSelector(gxGridRow, StyleType.Selector);

							var gxGridColumn = new StyleElement();
							gxGridColumn.Name = string.Join("," + Environment.NewLine, ".gx-freestyle-grid > div > .row > div:not([data-gxrow])", ".gx-freestyle-grid > div > div > .row > div:not([data-gxrow])");
							gxGridColumn.Standard = true;
							AddCustomCss(gxGridColumn, "padding-left", "0px");
							AddCustomCss(gxGridColumn, "padding-right", "0px");
							externalDesignTable.AddSelector(gxGridColumn, StyleType.Selector);

							var gxGridSlick = new StyleElement();
							gxGridSlick.Name = ".gx-freestyle-grid.slick-slider";
							gxGridSlick.Standard = true;
							AddCustomCss(gxGridSlick, "height", "auto");
							AddCustomCss(gxGridSlick, "margin-bottom", "0px");
							AddCustomCss(gxGridSlick, "display", "grid");
							externalDesignTable.AddSelector(gxGridSlick, StyleType.Selector);

							var gxCarouselContainerScrollBar = new StyleElement();
							// Applies to every element except html and body. Scrollbars are thin
							// and use a see-through color until hovered, when the hover rules
							// below switch them to the solid color.
							gxCarouselContainerScrollBar.Name = "*:not(html):not(body)";
							gxCarouselContainerScrollBar.Standard = true;
							AddCustomCss(gxCarouselContainerScrollBar, "scrollbar-width", "thin");
							AddCustomCss(gxCarouselContainerScrollBar, "scrollbar-color", "#88888800 #88888800");
							{
								var gxCarouselContainerScrollColor = new StyleElement();
								gxCarouselContainerScrollColor.Name = "{0}:hover";
								AddCustomCss(gxCarouselContainerScrollColor, "scrollbar-color", "#888888FF #88888800");
								gxCarouselContainerScrollBar.AddSelector(gxCarouselContainerScrollColor, StyleType.Selector);
								{
									var gxCarouselContainerScrollWidth = new StyleElement();
									gxCarouselContainerScrollWidth.Name = "{0}::-webkit-scrollbar";
									AddCustomCss(gxCarouselContainerScrollWidth, "background-color", "#88888800");
									AddCustomCss(gxCarouselContainerScrollWidth, "width", String.Format("{0}px", 8));
									AddCustomCss(gxCarouselContainerScrollWidth, "height", String.Format("{0}px", 8));
									gxCarouselContainerScrollBar.AddSelector(gxCarouselContainerScrollWidth, StyleType.Selector);
									{
										var gxCarouselContainerScrollBackGround = new StyleElement();
										gxCarouselContainerScrollBackGround.Name = "{0}::-webkit-scrollbar-thumb";
										AddCustomCss(gxCarouselContainerScrollBackGround, "background-color", "#88888800");
										AddCustomCss(gxCarouselContainerScrollBackGround, "border-radius", "5px");
										gxCarouselContainerScrollBar.AddSelector(gxCarouselContainerScrollBackGround, StyleType.Selector);
										{
											var gxCarouselContainerScrollBackGroundHover = new StyleElement();
											gxCarouselContainerScrollBackGroundHover.Name = "{0}:hover::-webkit-scrollbar-thumb";
											AddCustomCss(gxCarouselContainerScrollBackGroundHover, "background-color", "#888888FF");
											gxCarouselContainerScrollBar.AddSelector(gxCarouselContainerScrollBackGroundHover, StyleType.Selector);
											{
												var gxCarouselContainerScrollCorner = new StyleElement();
												gxCarouselContainerScrollCorner.Name = "{0}::-webkit-scrollbar-corner";
												AddCustomCss(gxCarouselContainerScrollCorner, "background-color", "#FFFFFF00");
												gxCarouselContainerScrollBar.AddSelector(gxCarouselContainerScrollCorner, StyleType.Selector);
												// The scrollbar selector is attached to the table
												// only after all its pseudo-selector children have
												// been added to it.
												externalDesignTable.AddSelector(gxCarouselContainerScrollBar, StyleType.Selector);

												var gxCarouselContainerList = new StyleElement();
												gxCarouselContainerList.Name = ".gx-freestyle-grid > .slick-list";
												gxCarouselContainerList.Standard = true;
												AddCustomCss(gxCarouselContainerList, "display", "flex");
												AddCustomCss(gxCarouselContainerList, "align-items", "center");
												AddCustomCss(gxCarouselContainerList, "height", "100%");
												externalDesignTable.AddSelector(gxCarouselContainerList, StyleType.Selector);

												var gxCarouselContainerTrack = new StyleElement();
												// The carousel track's transform and transition are
												// overridden so it scrolls horizontally instead of
												// sliding.
												gxCarouselContainerTrack.Name = ".gx-freestyle-grid > .slick-list > .slick-track";
												gxCarouselContainerTrack.Standard = true;
												AddCustomCss(gxCarouselContainerTrack, "width", "auto !important");
												AddCustomCss(gxCarouselContainerTrack, "height", "100% !important");
												AddCustomCss(gxCarouselContainerTrack, "display", "flex");
												AddCustomCss(gxCarouselContainerTrack, "transform", "none !important");
												AddCustomCss(gxCarouselContainerTrack, "transition", "none !important");
												AddCustomCss(gxCarouselContainerTrack, "overflow-x", "scroll !important");
												AddCustomCss(gxCarouselContainerTrack, "overflow-y", "hidden !important");
												externalDesignTable.AddSelector(gxCarouselContainerTrack, StyleType.Selector);

												var gxCarouselContainerTrackAtributeImage = new StyleElement();
												gxCarouselContainerTrackAtributeImage.Name = ".slick-track div.gx-attribute > img";
												gxCarouselContainerTrackAtributeImage.Standard = true;
												gxCarouselContainerTrackAtributeImage.SetProperty("position", "static");
												externalDesignTable.AddSelector(gxCarouselContainerTrackAtributeImage, StyleType.Selector);

												var gxInvisible = new StyleElement();
												// The class name comes from WebStyle.GxInvisible
												// with a leading dot. It hides marked elements with
												// display none !important, which overrides the
												// display values set above.
												gxInvisible.Name = "." + WebStyle.GxInvisible;
												gxInvisible.Standard = true;
												AddCustomCss(gxInvisible, "display", "none !important");
												externalDesignTable.AddSelector(gxInvisible, StyleType.Selector);
											}
										}
									}
								}
							}
						}
					}
				}
			}
			#endregion
		}
	}
}
