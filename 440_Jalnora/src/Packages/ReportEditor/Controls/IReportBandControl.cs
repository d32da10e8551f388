/*
 * Extends IReportControl with notifications for height changes and for a removed control.
 */
using Jalnora.Elderen.Common.Parts.Layout;

namespace Jalnora.Packages.ReportEditor.Controls
{
    public interface IReportBandControl : IReportControl
    {
        void OnHeightChanged();
        void OnControlRemoved(IReportControl control);
    }
}
