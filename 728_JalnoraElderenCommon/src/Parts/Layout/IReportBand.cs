/*
 * Describes a report band: a report component that also holds child components.
 */
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Parts.Layout
{
    public interface IReportBand : IReportComponent
    {
        IEnumerable<IReportComponent> Controls
        { get; }
    }
}
