/*
 * Enumerates three editor themes (Light, Dark and Black), with Light as the zero default.
 */
namespace Jalnora.Core.UI.Controls.Monaco
{
	public enum MonacoTheme
	{
		Light,
		Dark,
		Black
	}
}
