/*
 * Contract holding layout attributes and a horizontal-line setting as strings, plus a root-layout
 * flag.
 */
namespace SolneTo.SmartDevices.Extensions.Transform.GridLayout
{
	public interface ATableGridLayout
	{
		string LayoutAttributes { get; set; }
		string ShowHorizontalLine { get; set; }
		bool IsRootLayout { get; set; }
	}
}
