/*
 * Creates report views from an XSL file name and a title; an overload adds a flag for the status
 * strip.
 */
using Jalnora.Architecture.UI.Framework.Controls;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface IReportViewService
    {
		IReportView CreateReportView(string xslFileName, string title);
		IReportView CreateReportView(string xslFileName, string title, bool enableStatusStrip);
    }
}
