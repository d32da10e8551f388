/*
 * Intercepts CEF lifetime callbacks for one CefSharpBrowser wrapper, which it keeps from
 * construction. A popup request becomes a BeforePopup event on the wrapper, and the handler's
 * Cancel flag decides whether CEF opens the popup. A close request for a non-popup browser
 * destroys its native host window.
 */
using System;
using CefSharp;

namespace ChromiumBrowser.CefSharp {
    /// <summary>
    /// http://magpcss.org/ceforum/apidocs3/projects/%28default%29/CefLifeSpanHandler.html
    /// </summary>
    internal class PopupLifeSpanHandler : ILifeSpanHandler {
        private CefSharpBrowser m_Browser;

        internal PopupLifeSpanHandler(CefSharpBrowser browser) {
            m_Browser = browser;
        }

        bool ILifeSpanHandler.DoClose(IWebBrowser chromiumWebBrowser, IBrowser browser) {
            // Popups return false so CEF's default close runs. For the main browser, the host
            // window is destroyed here unless the control is already disposed, and true is
            // returned.
            if (browser.IsPopup)
                return false;
            if (!chromiumWebBrowser.IsDisposed) {
                IntPtr windowHandle = chromiumWebBrowser.GetBrowserHost().GetWindowHandle();
                CefSharpBrowser.LifeSpanHandler.DestroyWindow(windowHandle);
            }
            return true;
        }

        void ILifeSpanHandler.OnAfterCreated(IWebBrowser chromiumWebBrowser, IBrowser browser) {
        }

        void ILifeSpanHandler.OnBeforeClose(IWebBrowser chromiumWebBrowser, IBrowser browser) {
        }

        bool ILifeSpanHandler.OnBeforePopup(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, string targetUrl, string targetFrameName, WindowOpenDisposition targetDisposition, bool userGesture, IPopupFeatures popupFeatures, IWindowInfo windowInfo, IBrowserSettings browserSettings, ref bool noJavascriptAccess, out IWebBrowser newBrowser) {
            // A null newBrowser leaves CEF to create any popup itself. Returning e.Cancel as true
            // blocks the popup, so a BeforePopup subscriber that sets Cancel stops it.
            newBrowser = null;
            BeforePopupEventArgs e = new BeforePopupEventArgs() { Url = targetUrl};
            m_Browser.TriggerBeforePopup(e);
            return e.Cancel;
        }
    }
}
