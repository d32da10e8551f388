// Stand-in for Infragistics.Win.Office2007ColorTable and MicrosoftColorTable (Infragistics4.Win.dll): the colours of
// the Office 2007 (blue) look that the suite's controls and the application's own renderers paint with.
using System.Drawing;

namespace Infragistics.Win
{
    public class Office2007ColorTable
    {
        /// <summary>The colours in use.</summary>
        public static Office2007ColorTable Colors { get; } = new MicrosoftColorTable();

        public Color TabHeaderAreaBackColor { get { return Color.FromArgb(191, 219, 255); } }
        public Color PopupMenuScrollItemHotTrackedGradientLight { get { return Color.FromArgb(255, 244, 204); } }
        public Color PopupMenuScrollItemHotTrackedGradientDark { get { return Color.FromArgb(255, 214, 154); } }
    }

    public class MicrosoftColorTable : Office2007ColorTable
    {
        public Color ToolbarCornerShadowLight { get { return Color.FromArgb(227, 239, 255); } }
        public Color ToolbarGradientDark { get { return Color.FromArgb(158, 190, 245); } }
        public Color MainMenuBarGradientLight { get { return Color.FromArgb(227, 239, 255); } }
        public Color MainMenuBarGradientDark { get { return Color.FromArgb(191, 219, 255); } }
        public Color MenuIconAreaGradientLight { get { return Color.FromArgb(233, 238, 238); } }
        public Color MenuIconAreaGradientDark { get { return Color.FromArgb(233, 238, 238); } }
        public Color PressedGradientLight { get { return Color.FromArgb(248, 181, 106); } }
        public Color PressedGradientDark { get { return Color.FromArgb(251, 140, 60); } }
        public Color PopupMenuBorder { get { return Color.FromArgb(134, 134, 134); } }
        public Color SeparatorLight { get { return Color.FromArgb(255, 255, 255); } }
        public Color SeparatorDark { get { return Color.FromArgb(197, 197, 197); } }
    }
}
