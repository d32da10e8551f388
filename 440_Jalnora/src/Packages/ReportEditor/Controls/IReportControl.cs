/*
 * Declares what a report editor control exposes: its report component, a settable Id and Visible
 * flag, and two notification hooks.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Architecture.UI.Framework.Objects;

namespace Jalnora.Packages.ReportEditor.Controls
{
    public interface IReportControl
    {
        IReportComponent ReportComponent { get; }
        int Id { get; set; }
        bool Visible { get; set; }

        void OnControlRenamed();
        bool OnControlAdding(IGxDocument document);
    }
}
