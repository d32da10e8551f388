// Stand-in for VisualHint.SmartPropertyGrid.JalnoraUI.ISizeable (VisualHint.SmartPropertyGrid.dll, the product's
// additions in its own namespace): a drop-down type editor or its control whose width the grid sets.
namespace VisualHint.SmartPropertyGrid.JalnoraUI
{
	public interface ISizeable
	{
		int Width { get; set; }
	}
}
