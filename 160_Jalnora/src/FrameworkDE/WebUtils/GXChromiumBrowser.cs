/*
 * Forwards every key code to the browser, filtering none.
 */
namespace Jalnora.FrameworkDE.WebUtils
{
	public class GXChromiumBrowser : ChromiumBrowser.ChromiumBrowser
	{
		protected override bool ShouldSendKey(int windowsKeyCode)
		{
			return true;
		}
	}
}
