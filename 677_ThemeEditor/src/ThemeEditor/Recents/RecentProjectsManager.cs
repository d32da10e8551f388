/*
 * Installs, once per process, the delegate that turns a name and a knowledge base into a
 * recent-list entry.
 */
namespace ThemeEditor.Recents
{
    using Jalnora.Core.UI.Recents;
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Architecture.Common.Packages;
    using Jalnora.Common.Util;
    using Jalnora.Common.Helpers;


    internal partial class RecentProjectsManager
    {
      
        [System.Diagnostics.DebuggerStepThrough, System.Diagnostics.DebuggerNonUserCode, System.Diagnostics.DebuggerHidden]
        public RecentProjectsManager()
        {
        }

        [System.Diagnostics.DebuggerStepThrough, System.Diagnostics.DebuggerNonUserCode, System.Diagnostics.DebuggerHidden]
        static RecentProjectsManager()
        {
            // The static constructor runs before the type's first use, so the handler is set
            // before anything can call it.
            recentKBsFactoryHandler = new RecentKBsFactoryHandler(
            // anonymous delegate:
            delegate(string name, KnowledgeBase kb)
            {
                // Builds a plain RecentKB, not a RecentProject, that starts collapsed; a null kb
                // throws on reading FileName.
                return new RecentKB() { Name = name, FilePath = kb.FileName, Collapsed = true };
            });
        }
    }
}
