/*
 * Enumerates the four selectable color themes, numbered from one.
 */
namespace Jalnora.AddInManager.Core.GUI.Styles
{
	public enum GUIStyle
	{
		Blue = 1,
		Silver = 2,
		Black = 3,
		Red = 4
	}
}
