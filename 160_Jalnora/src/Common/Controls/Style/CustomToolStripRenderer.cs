/*
 * Professional tool strip renderer with square corners whose CreateInstance factory pairs it with
 * the flat light color table.
 */
using System.Windows.Forms;

namespace Jalnora.Common.Controls.Style
{
    public class CustomToolStripRenderer : ToolStripProfessionalRenderer
    {
        public CustomToolStripRenderer(ProfessionalColorTable professionalColorTable)
            : base(professionalColorTable)
        {
            Initialize();
        }

        private void Initialize()
        {
            // Turns off the rounded corners that the professional renderer draws by default.
            RoundedEdges = false;
        }

        public static CustomToolStripRenderer CreateInstance()
        {
            return new CustomToolStripRenderer(new CustomToolColorsLightFlat());
        }
    }
}
