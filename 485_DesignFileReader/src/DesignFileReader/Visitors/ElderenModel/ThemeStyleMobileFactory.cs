/*
 * Mobile theme factory that turns design-file inputs into properties on StyleElement objects,
 * using mobile property names, the "dip" point unit and the "sd_" prefix. The shared building
 * blocks (color references, class-reference checks, border, font, width and height helpers, and
 * AddCompletedThemeAndReturnName) come from ThemeStyleFactory, and this class supplies the mobile
 * spelling of each property. Several CSS-oriented hooks are empty here, so calls to them add
 * nothing to a mobile theme. CreateBaseStyles builds a fixed set of standard styles plus one
 * shared style per layer style and per text style. Derived styles take their parent or referenced
 * names from elements built earlier, so the build order matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DesignFileReader.Helpers;
using DesignFileReader.Interfaces;
using DesignFileReader.Model;
using DesignFileReader.Visitors.Enumerations;

using DesignOps.Utils;

namespace DesignFileReader.Visitors.ElderenModel
{

    public class ThemeStyleMobileFactory : ThemeStyleFactory
    {
        /// <summary>
        /// Unit suffix this factory reports for point measurements.
        /// </summary>
        public override string PointUnit => "dip";
        public override string ThemePrefix => "sd_";

        internal override string[] ReservedPrefixes => null;

        public ThemeStyleMobileFactory(string theme, IKBModelProxy model, ColorsVisitor colorVisitor)
            : base(theme, false, false, model, colorVisitor) { }

        /// <summary>
        /// The title image is written only when it is non-null and non-empty. Unlike the
        /// back-button methods below, newTheme is dereferenced directly, so callers must pass a
        /// non-null element.
        /// </summary>
        public override void AddApplicationBarTitleImage(StyleElement newTheme, string title)
        {
            if (!string.IsNullOrEmpty(title))
            {
                newTheme.SetProperty("title_image", title);
            }
        }

        /// <summary>
        /// Null or empty text is skipped, and so is a null newTheme. The text is passed through
        /// GxmlUtils.EscapeValue before it is stored, while image names in the next method are
        /// stored as given.
        /// </summary>
        public override void AddApplicationBarBackText(StyleElement newTheme, string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                newTheme?.SetProperty("application_bar_back_button_text", GxmlUtils.EscapeValue(text));
            }
        }

        public override void AddApplicationBarBackImage(StyleElement newTheme, string image)
        {
            if (!string.IsNullOrEmpty(image))
            {
                newTheme?.SetProperty("application_bar_back_button_image", image);
            }
        }

        /// <summary>
        /// CheckClassReference both validates the class name and supplies, through its out value,
        /// the name that is stored. When it returns false, no property is written.
        /// </summary>
        public override void AddApplicationBarBackTheme(StyleElement newTheme, string className)
        {
            if (!CheckClassReference(className, out string theme))
                return;

            newTheme?.SetProperty("application_bar_back_button_class", theme);
        }

        /// <summary>
        /// Only a null color is skipped, so an empty string still goes to GetColorReference. The
        /// property name is built from ThemePrefix, which gives "sd_border_color".
        /// </summary>
        public override void AddBorderColorToStyle(StyleElement newTheme, string colorBorder, string styleRef = null)
        {
            if (colorBorder == null) return;

            string colorRef = GetColorReference(colorBorder, false);
            newTheme.SetProperty($"{ThemePrefix}border_color", colorRef);
        }

        /// <summary>
        /// A null or empty shadow list returns early. Otherwise the shadows are collapsed into one
        /// integer elevation by BoxShadowsToElevation, and a zero or negative result writes
        /// nothing.
        /// </summary>
        public override void AddShadowsToStyle(StyleElement newTheme, IList<Shadow> shadows, bool forText = false)
        {
            if (shadows == null || shadows.Count == 0)
            {
                return;
            }

            int elevation = ThemeStyleFactory.BoxShadowsToElevation(shadows);
            if (elevation > 0)
            {
                newTheme?.SetProperty(forText ? null : "elevation", elevation);
                ThemeStyleFactory.BoxShadowMargin(shadows);
            }
        }

        public override void AddCustomCss(StyleElement newTheme, string key, string value) { } //Method not implemented for Mobile

        public override void AddTextAlignment(StyleElement newTheme, ParagraphAlign? hpAlign) { } //Method not implemented for Mobile

        public override void AddVerticalTextAlignment(StyleElement newTheme, VerticalParagraphAlign? vpAlign) { } //Method not implemented for Mobile

        public override void AddCharacterSpacingToStyle(StyleElement newTheme, double spacing) { } //Method not implemented for Mobile

        public override void AddLineHeightToStyle(StyleElement newTheme, double height) { } //Method not implemented for Mobile

        public override void AddOpacity(StyleElement newTheme, double opacity) { } //Method not implemented for Mobile

        /// <summary>
        /// Both colors are resolved before anything is written. Each property is then set only when
        /// its value is present: an empty or null color reference is skipped, and so is a null
        /// elevation or height. An elevation of 0 is still written, because only null is filtered.
        /// newTheme is not null-checked.
        /// </summary>
        public override void AddTabStripPropertiesToStyle(StyleElement newTheme, string backColor, long? elevation, long? height, string indicatorColor)
        {
            string colorRef = GetColorReference(backColor, false);
            string IndColorRef = GetColorReference(indicatorColor, false);

            if (!string.IsNullOrEmpty(colorRef))
            {
                newTheme.SetProperty("tab_strip_background_color", colorRef);
            }

            if (elevation != null)
            {
                newTheme.SetProperty("tab_strip_elevation", elevation);
            }

            if (height != null)
            {
                newTheme.SetProperty("tab_strip_height", height);
            }

            if (!string.IsNullOrEmpty(IndColorRef))
            {
                newTheme.SetProperty("tab_strip_indicator_color", IndColorRef);
            }
        }

        /// <summary>
        /// Rotation and scale go into a separate StyleElement that has the same Name as newTheme.
        /// Angle 0 and scale 100 are the identity values and are left out. For example, angle 45,
        /// scaleX 100 and scaleY 150 give only gxrotate_value "45º" and gxscale_value_y "150%".
        /// </summary>
        public override void AddTransformToStyle(StyleElement newTheme, int angle, int scaleX, int scaleY)
        {
            StyleElement transformStyle = new StyleElement { Name = newTheme.Name };
            if (angle != 0)
            {
                transformStyle.SetProperty($"gxrotate_value", $"{angle}º");
            }
            if (scaleX != 100)
            {
                transformStyle.SetProperty($"gxscale_value_x", $"{scaleX}%");
            }
            if (scaleY != 100)
            {
                transformStyle.SetProperty($"gxscale_value_y", $"{scaleY}%");
            }
            // When all three inputs are identity values, newTheme is left untouched and gets no
            // selector and no reference.
            if (!transformStyle.HasProperties())
            {
                return;
            }
            // The transform is attached as a Transformation selector, and
            // ThemeTransformationReference points at its name, which is newTheme's own name.
            newTheme.AddSelector(transformStyle, StyleType.Transformation);
            newTheme.SetProperty("ThemeTransformationReference", transformStyle.Name);
        }

        #region Base Styles

        /// <summary>
        /// Each block fills one StyleElement and registers it with AddCompletedThemeAndReturnName.
        /// Built-in defaults are marked Standard, and styles taken from the design's layer and text
        /// styles are marked Shared.
        /// </summary>
        internal override void CreateBaseStyles()
        {
            // Default table style. It is also the fallback parent for layer styles, and the anchor
            // selector at the end of this method is attached to it.
            StyleElement nonDataTable = new StyleElement();
            {
                nonDataTable.ParentName = "Table";
                nonDataTable.Name = $"{BaseStyle.ExternalDesignTable}";
                nonDataTable.Standard = true;
                AddBackgroundColorToStyle(nonDataTable, "#FFFFFF00");
                AddBorderColorToStyle(nonDataTable, "#FFFFFF00");
                AddBorderRadiusToStyle(nonDataTable, 0, 0, 0, 0);
                AddBorderWidthToStyle(nonDataTable, 0);
                AddBorderStyleToStyle(nonDataTable, "solid");
                AddRowHorizontalLineSeparator(nonDataTable, false);
                AddCompletedThemeAndReturnName(nonDataTable);
            }

            foreach (ILayerStyle layerStyle in LayerStyles)
            {
                StyleElement generalStyle = new StyleElement();
                {
                    // GetLayerStyle returning null, for example when ParentStyleId matches no
                    // known layer style, makes the style inherit from the default table.
                    generalStyle.ParentName = GetLayerStyle(layerStyle.ParentStyleId)?.Name ?? nonDataTable.Name;
                    generalStyle.Name = layerStyle.Name;
                    generalStyle.Shared = true;
                    // The layer style's Id is passed as the styleRef argument for both the border
                    // and background colors.
                    AddBorderColorToStyle(generalStyle, layerStyle.GetBorderColor(), layerStyle.Id);
                    AddBorderWidthToStyle(generalStyle, layerStyle.GetBorderWidth());
                    AddBorderRadiusToStyle(generalStyle, layerStyle.GetTopLeftCornerRadius(), layerStyle.GetTopRightCornerRadius(), layerStyle.GetBottomRightCornerRadius(), layerStyle.GetBottomLeftCornerRadius());
                    AddBackgroundColorToStyle(generalStyle, layerStyle.GetBackgroundColor(), layerStyle.Id);
                    AddCompletedThemeAndReturnName(generalStyle);
                }
            }

            StyleElement nonDataTextBlock = new StyleElement();
            {
                nonDataTextBlock.ParentName = "TextBlock";
                nonDataTextBlock.Name = $"{BaseStyle.ExternalDesignTextBlock}";
                nonDataTextBlock.Standard = true;
                AddFontColorToStyle(nonDataTextBlock, "#000000");
                AddFontSizeToStyle(nonDataTextBlock, 18);
                AddBackgroundColorToStyle(nonDataTextBlock, "#FFFFFF00");
                AddBorderColorToStyle(nonDataTextBlock, "#FFFFFF00");
                AddWidthToStyle(nonDataTextBlock, 100, MeasureValue.Relative);
                AddCompletedThemeAndReturnName(nonDataTextBlock);
            }

            // The edit-line flag is set as a literal property name that already carries the "sd_"
            // prefix, instead of going through an Add helper.
            StyleElement nonDataAttribute = new StyleElement();
            {
                nonDataAttribute.ParentName = "Attribute";
                nonDataAttribute.Name = $"{BaseStyle.ExternalDesignAttribute}";
                nonDataAttribute.Standard = true;
                nonDataAttribute.SetProperty("sd_show_edit_text_line", "False");
                AddFontColorToStyle(nonDataAttribute, "#000000");
                AddFontSizeToStyle(nonDataAttribute, 18);
                AddBackgroundColorToStyle(nonDataAttribute, "#FFFFFF00");
                AddBorderColorToStyle(nonDataAttribute, "#FFFFFF00");
                AddWidthToStyle(nonDataAttribute, 100, MeasureValue.Relative);
                AddCompletedThemeAndReturnName(nonDataAttribute);
            }

            foreach (ITextStyle textStyle in TextStyles)
            {
                StyleElement generalStyle = new StyleElement();
                {
                    // Text styles without a resolvable parent inherit from the default attribute
                    // style, not from the text block style.
                    generalStyle.ParentName = GetTextStyle(textStyle.ParentStyleId)?.Name ?? nonDataAttribute.Name;
                    generalStyle.Name = textStyle.Name;
                    generalStyle.Shared = true;
                    AddFontSizeToStyle(generalStyle, textStyle.GetFontSize());
                    AddFontFamilyToStyle(generalStyle, textStyle.GetFontFamily());
                    AddFontColorToStyle(generalStyle, textStyle.GetFontColor(), textStyle.Id);
                    // Both alignment calls go to the empty overrides in this class, so paragraph
                    // alignment from text styles is not written to mobile styles.
                    AddTextAlignment(generalStyle, textStyle.GetParagraphAlign());
                    AddVerticalTextAlignment(generalStyle, textStyle.GetVerticalParagraphAlign());
                    AddFontTransofrmationToStyle(generalStyle, textStyle.GetTextTransformation());
                    AddCompletedThemeAndReturnName(generalStyle);
                }
            }

            // Attribute variant that inherits from the default attribute and changes its font and
            // border colors.
            StyleElement nonDataAttributeWithType = new StyleElement();
            {
                nonDataAttributeWithType.ParentName = nonDataAttribute.Name;
                nonDataAttributeWithType.Name = $"{BaseStyle.ExternalDesignAttributeWithType}";
                nonDataAttributeWithType.Standard = true;
                AddFontColorToStyle(nonDataAttributeWithType, "#0099FF");
                AddBackgroundColorToStyle(nonDataAttributeWithType, "#FFFFFF00");
                AddBorderColorToStyle(nonDataAttributeWithType, "#00AAFF00");
                AddBorderStyleToStyle(nonDataAttributeWithType, "solid");
                // This is the only call in this method that passes false to
                // AddCompletedThemeAndReturnName.
                AddCompletedThemeAndReturnName(nonDataAttributeWithType, false);
            }

            StyleElement horizontalLine = new StyleElement();
            {
                horizontalLine.ParentName = "HorizontalLine";
                horizontalLine.Name = $"{BaseStyle.ExternalDesignHorizontalLine}";
                horizontalLine.Standard = true;
                AddHeightToStyle(horizontalLine, 0, MeasureValue.Fixed);
                AddCompletedThemeAndReturnName(horizontalLine);
            }

            // The grid row is built before the grid, because the grid stores gridRow.Name as its
            // row class reference.
            StyleElement gridRow = new StyleElement();
            {
                gridRow.ParentName = "GridRow";
                gridRow.Name = $"{BaseStyle.ExternalDesignGridRow}";
                gridRow.Standard = true;
                AddBackgroundColorToStyle(gridRow, "#FFFFFF00");
                AddCompletedThemeAndReturnName(gridRow);
            }

            StyleElement grid = new StyleElement();
            {
                grid.ParentName = "Grid";
                grid.Name = $"{BaseStyle.ExternalDesignGrid}";
                grid.Standard = true;
                AddBackgroundColorToStyle(grid, "#FFFFFF00");
                AddGridRowClassReference(grid, gridRow.Name);
                AddRowHorizontalLineSeparator(grid, false);
                AddCompletedThemeAndReturnName(grid);
            }

            StyleElement image = new StyleElement();
            {
                image.ParentName = "Image";
                image.Name = $"{BaseStyle.ExternalDesignImage}";
                image.Standard = true;
                AddBorderRadiusToStyle(image, 0, 0, 0, 0);
                AddPatternFillStyle(image, FillStyle.Stretch);
                AddCompletedThemeAndReturnName(image);
            }

            StyleElement tabPage = new StyleElement();
            {
                tabPage.ParentName = "TabPage";
                tabPage.Name = $"{BaseStyle.ExternalDesignTabPage}";
                tabPage.Standard = true;
                AddBackgroundColorToStyle(tabPage, "#F8F8F8CC");
                AddFontColorToStyle(tabPage, "#B2B2B2");
                AddCompletedThemeAndReturnName(tabPage);
            }

            // Selected tab page inherits from the unselected page and changes only the font color.
            StyleElement tabPageSelected = new StyleElement();
            {
                tabPageSelected.ParentName = tabPage.Name;
                tabPageSelected.Name = $"{BaseStyle.ExternalDesignTabPageSelected}";
                tabPageSelected.Standard = true;
                AddFontColorToStyle(tabPageSelected, "#268AFB");
                AddCompletedThemeAndReturnName(tabPageSelected);
            }

            StyleElement tab = new StyleElement();
            {
                tab.ParentName = "Tab";
                tab.Name = $"{BaseStyle.ExternalDesignTab}";
                tab.Standard = true;
                AddBackgroundColorToStyle(tab, "#F8F8F8CC");
                // By the rules of AddTabStripPropertiesToStyle, this call writes elevation 0 and
                // no height, because height is null. The two colors are written when
                // GetColorReference resolves them to non-empty references.
                AddTabStripPropertiesToStyle(tab, "#F8F8F8CC", 0, null, "#FFFFFF00");
                // Both tab page styles must already exist, because their names become the tab's
                // unselected and selected class references.
                AddUnselectedTabPageClassReference(tab, tabPage.Name);
                AddSelectedTabPageClassReference(tab, tabPageSelected.Name);
                AddCompletedThemeAndReturnName(tab);
            }

            StyleElement button = new StyleElement();
            {
                button.ParentName = "Button";
                button.Name = $"{BaseStyle.ExternalDesignButton}";
                button.Standard = true;
                AddBackgroundColorToStyle(button, "#FFFFFF00");
                AddBorderColorToStyle(button, "#FFFFFF00");
                AddBorderRadiusToStyle(button, 0, 0, 0, 0);
                AddBorderWidthToStyle(button, 0);
                AddBorderStyleToStyle(button, "solid");
                AddFontTransofrmationToStyle(button, TextTransformation.None);
                AddCompletedThemeAndReturnName(button);
            }

            StyleElement form = new StyleElement();
            {
                form.ParentName = "Form";
                form.Name = $"{BaseStyle.ExternalDesignForm}";
                form.Standard = true;
                AddFormEffect(form, AnimationType.None);
                AddCompletedThemeAndReturnName(form);
            }

            StyleElement applicationBars = new StyleElement();
            {
                applicationBars.ParentName = "ApplicationBars";
                applicationBars.Name = $"{BaseStyle.ExternalDesignApplicationBars}";
                applicationBars.Standard = true;
                // Application bar settings are set as literal string values. The elevation here is
                // the string "0", while AddShadowsToStyle stores an integer.
                applicationBars.SetProperty("application_bar_alignment", "center-screen");
                applicationBars.SetProperty("application_bar_large_title_mode", "never");
                applicationBars.SetProperty("elevation", "0");
                AddCompletedThemeAndReturnName(applicationBars);
            }

            // Menu-specific grid with no properties of its own. It inherits everything from the
            // default grid and exists so the menu can reference a separate class.
            StyleElement gridForMenu = new StyleElement();
            {
                gridForMenu.ParentName = grid.Name;
                gridForMenu.Name = $"{BaseStyle.ExternalDesignGridForMenu}";
                gridForMenu.Standard = true;
                AddCompletedThemeAndReturnName(gridForMenu);
            }

            // Menu-specific tab that inherits the default tab and moves the tabs to the bottom.
            StyleElement tabForMenu = new StyleElement();
            {
                tabForMenu.ParentName = tab.Name;
                tabForMenu.Name = $"{BaseStyle.ExternalDesignTabForMenu}";
                tabForMenu.Standard = true;
                AddTabsPositionToStyle(tabForMenu, "bottom");
                AddBackgroundColorToStyle(tabForMenu, "#F8F8F8CC");
                AddCompletedThemeAndReturnName(tabForMenu);
            }

            // The menu links to the menu-specific grid and tab by name, so both must be built
            // before this block.
            StyleElement menu = new StyleElement();
            {
                menu.ParentName = "Menu";
                menu.Name = $"{BaseStyle.ExternalDesignMenu}";
                menu.Standard = true;
                AddGridClassReference(menu, gridForMenu.Name);
                AddTabClassReference(menu, tabForMenu.Name);
                AddCompletedThemeAndReturnName(menu);
            }

            StyleElement menuItem = new StyleElement();
            {
                menuItem.ParentName = "MenuItem";
                menuItem.Name = $"{BaseStyle.ExternalDesignMenuItem}";
                menuItem.Standard = true;
                AddBackgroundColorToStyle(menuItem, "#00000000");
                AddCompletedThemeAndReturnName(menuItem);
            }

            {
                // The name is a selector list of two entries joined by a comma and a newline,
                // matching descendants of gx-textblock and of gx-edit elements whose format is
                // html. It is not registered through AddCompletedThemeAndReturnName. Instead it is
                // attached to the default table as a Selector.
                StyleElement anchorStyle = new StyleElement
                {
                    Name = string.Join($",{Environment.NewLine}", "gx-textblock *", "gx-edit[format=\"html\"] *"),
                    Standard = true,
                };
                anchorStyle.SetProperty("text-decoration-thickness", "1px");
                nonDataTable.AddSelector(anchorStyle, StyleType.Selector);
            }
            #endregion
        }
    }
}
