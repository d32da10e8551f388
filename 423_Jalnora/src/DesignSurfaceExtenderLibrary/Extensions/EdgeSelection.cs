using System.ComponentModel.Design;
using System.Windows.Forms;

namespace DesignSurfaceExtenderLibrary.Extensions
{
	/// <summary>
	/// Bit flags, so edges can be combined; for example Left | Top = 3.
	/// </summary>
	enum EdgeSelection
	{
		None = 0,
		Left = 1,
		Top = 2,
		Right = 4,
		Bottom = 8
	}
}
