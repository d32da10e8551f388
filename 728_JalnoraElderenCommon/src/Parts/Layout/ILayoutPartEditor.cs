/*
 * Describes an editor over a ReportLayout that loads from another layout and tracks a dirty flag.
 */
namespace Jalnora.Elderen.Common.Parts.Layout
{
	public interface ILayoutPartEditor
	{
		ReportLayout ReportLayout { get; }

		void LoadFromReportLayout(ReportLayout other);

		bool IsDirty { get; set; }
	}
}
