/*
 * Handler signature for an event raised before navigation.
 */
namespace Jalnora.FrameworkDE.WebUtils
{
	public delegate void BeforeNavigateEventHandler(object sender, BeforeNavigateEventArgs e);
}
