/*
 * Supplies the WinForms tool strip and menu renderer with colors taken from the Infragistics
 * Office 2007 color table, so standard ToolStrip and MenuStrip controls match the
 * Infragistics-drawn UI. Every override reads a color from the shared table at the moment it is
 * asked, and most of them cast that table to MicrosoftColorTable to reach members the base table
 * type does not declare. The LightFlat subclass keeps the same palette but turns the tool strip
 * background and its border into a single flat color.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Jalnora.Common.Controls.Style
{
    public class CustomToolColors : ProfessionalColorTable
    {
        /// <summary>
        /// Read anew from the static Office2007ColorTable.Colors on every access rather than
        /// cached, so each color reflects whatever that table holds at paint time.
        /// </summary>
        protected Office2007ColorTable ColorTable { get { return Office2007ColorTable.Colors; } }

        /// <summary>
        /// Begin, middle and end all return the same value, so the tool strip background has no
        /// visible gradient.
        /// </summary>
        public override Color ToolStripGradientBegin { get { return (ColorTable as MicrosoftColorTable).ToolbarCornerShadowLight; } }

        public override Color ToolStripGradientMiddle { get { return (ColorTable as MicrosoftColorTable).ToolbarCornerShadowLight; } }

        public override Color ToolStripGradientEnd { get { return (ColorTable as MicrosoftColorTable).ToolbarCornerShadowLight; } }

        public override Color MenuStripGradientBegin { get { return (ColorTable as MicrosoftColorTable).MainMenuBarGradientLight; } }

        public override Color MenuStripGradientEnd { get { return (ColorTable as MicrosoftColorTable).MainMenuBarGradientDark; } }

        /// <summary>
        /// The overflow button likewise uses one color for all three gradient stops.
        /// </summary>
        public override Color OverflowButtonGradientBegin { get { return (ColorTable as MicrosoftColorTable).ToolbarGradientDark; } }

        public override Color OverflowButtonGradientEnd { get { return (ColorTable as MicrosoftColorTable).ToolbarGradientDark; } }

        public override Color OverflowButtonGradientMiddle { get { return (ColorTable as MicrosoftColorTable).ToolbarGradientDark; } }

        /// <summary>
        /// Light at the begin stop and dark for both middle and end, so the image margin shading
        /// changes only across its first half.
        /// </summary>
        public override Color ImageMarginGradientBegin { get { return (ColorTable as MicrosoftColorTable).MenuIconAreaGradientLight; } }

        public override Color ImageMarginGradientMiddle { get { return (ColorTable as MicrosoftColorTable).MenuIconAreaGradientDark; } }

        public override Color ImageMarginGradientEnd { get { return (ColorTable as MicrosoftColorTable).MenuIconAreaGradientDark; } }

        /// <summary>
        /// Light for begin and middle with dark only at end, so the pressed shading is concentrated
        /// toward the end of the item.
        /// </summary>
        public override Color MenuItemPressedGradientBegin { get { return (ColorTable as MicrosoftColorTable).PressedGradientLight; } }

        public override Color MenuItemPressedGradientMiddle { get { return (ColorTable as MicrosoftColorTable).PressedGradientLight; } }

        public override Color MenuItemPressedGradientEnd { get { return (ColorTable as MicrosoftColorTable).PressedGradientDark; } }

        /// <summary>
        /// These two members are read from ColorTable without the cast because they are declared on
        /// the Office2007ColorTable type itself.
        /// </summary>
        public override Color MenuItemSelectedGradientBegin { get { return ColorTable.PopupMenuScrollItemHotTrackedGradientLight; } }

        public override Color MenuItemSelectedGradientEnd { get { return ColorTable.PopupMenuScrollItemHotTrackedGradientDark; } }

        /// <summary>
        /// Menu border, menu item border and tool strip border all share the popup menu border
        /// color.
        /// </summary>
        public override Color MenuBorder { get { return (ColorTable as MicrosoftColorTable).PopupMenuBorder; } }

        public override Color MenuItemBorder { get { return (ColorTable as MicrosoftColorTable).PopupMenuBorder; } }

        public override Color ToolStripBorder { get { return (ColorTable as MicrosoftColorTable).PopupMenuBorder; } }

        public override Color SeparatorDark { get { return (ColorTable as MicrosoftColorTable).SeparatorDark; } }

        public override Color SeparatorLight { get { return (ColorTable as MicrosoftColorTable).SeparatorLight; } }
    }

    /// <summary>
    /// Flat variant in which the tool strip background and its border are all one color.
    /// </summary>
    public class CustomToolColorsLightFlat : CustomToolColors
    {
        public override Color ToolStripGradientBegin { get { return (base.ColorTable as MicrosoftColorTable).ToolbarCornerShadowLight; } }

        /// <summary>
        /// Middle, end and border defer to ToolStripGradientBegin, so a further subclass that
        /// overrides only Begin changes all four together.
        /// </summary>
        public override Color ToolStripGradientMiddle { get { return ToolStripGradientBegin; } }

        public override Color ToolStripGradientEnd { get { return ToolStripGradientBegin; } }

        public override Color ToolStripBorder { get { return ToolStripGradientBegin; } }
    }
}
