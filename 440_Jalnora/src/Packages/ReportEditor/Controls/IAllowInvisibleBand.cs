/*
 * Declares a contract with one method, AddInvisible, that takes an IReportControl.
 */
namespace Jalnora.Packages.ReportEditor.Controls
{
    public interface IAllowInvisibleBand
    {
        void AddInvisible(IReportControl control);
    }
}
