// Stand-in for Infragistics.Win.Office2007ColorTable (Infragistics4.Win.dll): the colours of the Office 2007 look.
using System.Drawing;

namespace Infragistics.Win
{
    public static class Office2007ColorTable
    {
        public static Office2007Colors Colors { get; } = new Office2007Colors();
    }

    public class Office2007Colors
    {
        public Color TabHeaderAreaBackColor { get { return Color.FromArgb(191, 219, 255); } }
    }
}
