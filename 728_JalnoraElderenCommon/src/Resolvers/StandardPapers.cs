using System.Drawing;

namespace Jalnora.Elderen.Common.Resolvers
{
    /// <summary>
    /// Sizes are in hundredths of an inch, e.g. Letter 8.5 x 11 in gives 850 x 1100.
    /// </summary>
    internal class StandardPapers
    {
        /*
         * Letter – 8.5 x 11 in (216 x 279 mm)
           Legal – 8.5 x 14 in (216 x 356 mm)
           Executive – 7.25 x 10.5 in (184 x 267 mm)
           A3 – 11.7 x 16.5 in (297 x 420 mm)
           A4 – 8.27 x 11.7 in (210 x 297 mm)
           A5 – 5.8 x 8.3 in (148 x 210 mm)
           Envelope #9 – 3.875 x 8.875 in
           Envelope #10 – 4.125 x 9.5 in
           Envelope DL – 110 x 220 mm
           Envelope C5 – 162 x 229 mm
           Envelope B5 – 175 x 250 mm
           Envelope Monarch – 3.875 x 7.5 in (98 x 190 mm)
           B4 (JIS) – 250 x 353 mm
           B5 (JIS) – 182 x 257 mm
         */

        public static Size GetSizeFromPaper(Properties.RPT_LAYOUT.PaperSize_Enum paperId)
        {
            switch(paperId)
            {
                case Properties.RPT_LAYOUT.PaperSize_Enum.Letter:
                    return new Size(850, 1100);
                case Properties.RPT_LAYOUT.PaperSize_Enum.Legal:
                    return new Size(850, 1400);
                case Properties.RPT_LAYOUT.PaperSize_Enum.Executive:
                    return new Size(725, 1050);
                case Properties.RPT_LAYOUT.PaperSize_Enum.A3:
                    // A3 is 11.69 x 16.54 in, giving 1169 x 1654.
                    return new Size(1169, 1654);
                case Properties.RPT_LAYOUT.PaperSize_Enum.A4:
                    return new Size(827, 1169);
                case Properties.RPT_LAYOUT.PaperSize_Enum.A5:
                    return new Size(583, 827);
                case Properties.RPT_LAYOUT.PaperSize_Enum.Envelope9:
                    // Envelope #9 is 3.875 x 8.875 in, rounded to 388 x 888.
                    return new Size(388, 888);
                case Properties.RPT_LAYOUT.PaperSize_Enum.Envelope10:
                    return new Size(412, 950);
                case Properties.RPT_LAYOUT.PaperSize_Enum.EnvelopeDl:
                    // Envelope DL is 110 x 220 mm; 110 / 25.4 is about 4.33 in, giving 433 x 866.
                    return new Size(433, 866);
                case Properties.RPT_LAYOUT.PaperSize_Enum.EnvelopeC5:
                    return new Size(638, 902);
                case Properties.RPT_LAYOUT.PaperSize_Enum.EnvelopeB5:
                    // Envelope B5 and JIS B5 both map to 693 x 984, although the listed sizes
                    // differ.
                    return new Size(693, 984);
                case Properties.RPT_LAYOUT.PaperSize_Enum.EnvelopeMonarch:
                    return new Size(388, 750);
                case Properties.RPT_LAYOUT.PaperSize_Enum.B4:
                    return new Size(984, 1390);
                case Properties.RPT_LAYOUT.PaperSize_Enum.B5:
                    return new Size(693, 984);
                // Unlisted paper sizes fall back to A4.
                default:
                    /*
                     * default is A4
                     */
                    return new Size(827, 1169);
            }
        }
    }
}
