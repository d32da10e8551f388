/*
 * Describes a report layout as a sequence of bands, with a switch for text mode.
 */
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Parts.Layout
{
    public interface IReportLayout
    {
        IEnumerable<IReportBand> ReportBands
        { get; }

        bool IsTextMode { get; set; }
    }
}
