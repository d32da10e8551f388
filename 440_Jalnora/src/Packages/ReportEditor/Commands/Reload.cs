/*
 * Declares a delegate type for callbacks that receive a ReportLayout.
 */
using Jalnora.Elderen.Common.Parts.Layout;

namespace Jalnora.Packages.ReportEditor.Commands
{
    public delegate void Reload(ReportLayout doc);
}
