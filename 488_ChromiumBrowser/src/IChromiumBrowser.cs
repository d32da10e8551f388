/*
 * Declares the surface a browser control offers to host code: navigation and history, clipboard
 * editing, find-in-page, JavaScript execution, developer tools, printing and source viewing. It
 * also declares events for navigation, popups, context menus, status text and downloads.
 */
using System;
using System.Security.Permissions;
using System.Threading.Tasks;
using System.Windows.Forms;
using static ChromiumBrowser.ChromiumBrowser;

namespace ChromiumBrowser {
    /// <summary>
    /// Callback for a find operation, receiving the match count and the current match position.
    /// </summary>
    public delegate void FindResultDelegate(int count, int position);

    public interface IChromiumBrowser {
        bool AddShowDevToolsMenu { get; set; }
        bool CanGoBack { get; }
        bool CanGoForward { get; }
        object ObjectForScripting { get; set; }

        event EventHandler<BeforeBrowserEventArgs> BeforeBrowse;
        event EventHandler<BeforePopupEventArgs> BeforePopup;
        event EventHandler DocumentCompleted;
        event EventHandler<NavigateErrorEventArgs> NavigationError;
        event EventHandler<RunContextMenuEventArgs> ShowContextMenu;
        event EventHandler<StatusTextChangedEventArgs> StatusTextChanged;
        event EventHandler DownloadBegin;
        event EventHandler DownloadCompleted;
        event EventHandler<DownloadProgressEventArgs> DownloadProgress;

        void CloseDevTools();
        void Copy();
        void Cut();
        /// <summary>
        /// Returns the script's result as a task, unlike ExecuteJavaScriptAsync, which returns
        /// nothing to wait on.
        /// </summary>
        Task<object> EvaluateCodeAsync(string code);
        void ExecuteJavaScriptAsync(string code);
        void ExecuteMethodAsync(string methodName, params object[] parameters);
        void Find(string searchText);
        /// <summary>
        /// A call with only searchText binds to the one-parameter overload above, because C#
        /// prefers a candidate that needs no default arguments.
        /// </summary>
        void Find(string searchText, bool forward = true, bool matchCase = false, bool findNext = false, FindResultDelegate findResult = null);
        void Find(string searchText, FindResultDelegate findResult);
        string GetSource();
        void GoBack();
        void GoForward();
        void LoadHtml(string html);
        void LoadUrl(string url, string additionalHeaders);
        void LoadUrl(string url, string postData, string additionalHeaders);
        void LoadUrl(string url, string postData, string additionalHeaders, bool async);
        void Paste();
        void SelectAll();
        void ShowDevTools();
        void ShowPrintDialog();
        void StopFind(bool clearSelection);
        void ViewSource();
    }
}
