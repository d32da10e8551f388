/*
 * Opens one history tool window per entity key and brings it forward on later requests, and makes
 * a chosen revision of an object the active one. Windows are cached in m_Windows by EntityKey, and
 * Show creates a window only for a key not yet present. SelectToolWindow reloads the window's
 * history and focuses it, adding it to the tool window service first if focusing fails.
 * SetAsActive asks the user to confirm, closes any open current-version copy of the object, and
 * then asks the knowledge manager to make the revision active.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Udm.Framework;
using Jalnora.Core.UI.ToolWindows;
using Jalnora.Core.UI.Resources;

namespace Jalnora.Core.UI.Managers
{
    public class HistoryManager
    {
        /// <summary>
        /// Cache of history windows keyed by entity; entries leave it only through
        /// RemoveHistoryWindow or CleanUp.
        /// </summary>
        readonly Dictionary<EntityKey, HistoryToolwindow> m_Windows;
        
        #region Constructors

        public HistoryManager()
        {
            m_Windows = new Dictionary<EntityKey, HistoryToolwindow>();
        }

        #endregion

        #region Public Methods

        public static HistoryManager Instance = new HistoryManager();

        public void Show(KBObject obj)
        {
            if (m_Windows.ContainsKey(obj.Key))
            {
                SelectToolWindow(obj.Key);
                return;
            }

            HistoryToolwindow window = new HistoryToolwindow(obj);
            m_Windows.Add(obj.Key, window);
            SelectToolWindow(obj.Key);
        }
        /// <summary>
        /// Unlike the KBObject overload, windows for plain entities also receive this manager.
        /// </summary>
        public void Show(Entity ent)
        { 
            if (m_Windows.ContainsKey(ent.Key))
            {
                SelectToolWindow(ent.Key);
                return;
            }

            HistoryToolwindow window = new HistoryToolwindow(ent, this );
            m_Windows.Add(ent.Key, window);
            SelectToolWindow(ent.Key);
        }

        /// <summary>
        /// History is reloaded on every call, including for a cached window.
        /// </summary>
        private void SelectToolWindow(EntityKey key)
        {
            HistoryToolwindow window = m_Windows[key];
            window.LoadHistory();
            IToolWindowsService toolWindowService = UIServices.ToolWindows;
            // If focusing fails, the window is added as an MDI tool window and focused again.
            if (!toolWindowService.FocusToolWindow(window.Id))
            {
                toolWindowService.AddMdiToolWindow(window);
                toolWindowService.FocusToolWindow(window.Id);
            }
        }
        public void CleanUp()
        {
            m_Windows.Clear();
        }

        internal void RemoveHistoryWindow(EntityKey key)
        {
            m_Windows.Remove(key);
        }

        #endregion

        #region Set as Active

        /// <summary>
        /// Returns false if the user declines, if the open document cannot be closed, or if the
        /// knowledge manager returns false.
        /// </summary>
        public bool SetAsActive(KBObject obj)
        {
            if (!StandardMessageBox.Confirm(Messages.ConfirmOverwriteCurrentRevision))
                return false;

            if (!CloseOpenedObject(obj))
                return false;

            return BLServices.KnowledgeManager.SetAsActive(UIServices.KB.CurrentModel, obj);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Finds an open document of the same object in the current model at its current version
        /// and closes it. It returns false when the user cancels or closing fails, and true when no
        /// such document is open. Only the first match is handled.
        /// </summary>
        private static bool CloseOpenedObject(Entity obj)
        { 
            foreach (KBObject openObj in UIServices.DocumentManager.OpenedDocuments())
            {
                if ((openObj.Guid == obj.Guid) &&
                    (openObj.Model == UIServices.KB.CurrentModel) &&
                    (openObj.IsCurrentVersion))
                {
                    if (openObj.Dirty)
                    {
                        // Yes saves and then closes, No closes through the CloseDocument overload
                        // that takes true, and Cancel returns without closing.
                        DialogResult result = StandardMessageBox.YesNoCancel(Messages.FormatConfirmSaveBeforeOverwriteCurrentRevision(openObj.GetFullName()));
                        if (result == DialogResult.Yes)
                            UIServices.DocumentManager.Save(false, openObj);
                        else if (result == DialogResult.No)
                            return UIServices.DocumentManager.CloseDocument(openObj, true);
                        else if (result == DialogResult.Cancel)
                            return false;
                    }

                    return UIServices.DocumentManager.CloseDocument(openObj);
                }                
            }
            return true;
        }

        #endregion
    }
}
