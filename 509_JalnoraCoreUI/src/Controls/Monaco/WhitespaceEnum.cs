/*
 * Enumerates three whitespace modes (None, Boundary and All), with None as the zero default.
 */
namespace Jalnora.Core.UI.Controls.Monaco
{
	public enum WhitespaceEnum
	{
		None,
		Boundary,
		All
	}
}
