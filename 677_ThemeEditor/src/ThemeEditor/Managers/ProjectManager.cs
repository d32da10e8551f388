/*
 * Provides the project manager. It keeps a cancelable close event whose subscribers are stored in
 * one private delegate field that the custom accessors combine and remove by hand. Project
 * creation hands the caller's creation options a new knowledge base factory. Closing reports
 * success straight away. A private handler echoes property changes to the debug output.
 */
namespace ThemeEditor.Managers
{
    using System;
    using System.Collections.Generic;
    using Jalnora.ThemeEditor.Core.Managers;
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Architecture.Common.Events;
    using ThemeEditor.Objects;
    using Jalnora.Architecture.Common.Services;
    using Jalnora.Udm.Framework;
    using Jalnora.Architecture.Common.EntityActions;
    using Jalnora.Architecture.Common.Templates.Definition;
    using System.Diagnostics;
    using Jalnora.Architecture.Common;
    using Jalnora.ThemeEditor.Core;
    using Jalnora.Architecture.UI.Framework.Services;

    internal class ProjectManager : IProjectManager
    {
        

        #region Private events

        /// <summary>
        /// Holds the combined subscriber list; it is null whenever no handler is attached.
        /// </summary>
        private EventHandler<KBCancelEventArgs> beforeCloseKB;
        #endregion

        #region IProjectManager Members

        public event EventHandler<KBCancelEventArgs> BeforeCloseKB
        {
            [System.Diagnostics.DebuggerStepThrough, System.Diagnostics.DebuggerNonUserCode, System.Diagnostics.DebuggerHidden]
            add { beforeCloseKB = (EventHandler<KBCancelEventArgs>)System.Delegate.Combine(beforeCloseKB, value); }
            [System.Diagnostics.DebuggerStepThrough, System.Diagnostics.DebuggerNonUserCode, System.Diagnostics.DebuggerHidden]
            remove { beforeCloseKB = (EventHandler<KBCancelEventArgs>)System.Delegate.Remove(beforeCloseKB, value); }
        }

        [System.Diagnostics.DebuggerStepThrough, System.Diagnostics.DebuggerNonUserCode, System.Diagnostics.DebuggerHidden]
        private void OnBeforeCloseKB(KBCancelEventArgs e)
        {
            // The null check is needed because invoking a null delegate throws
            // NullReferenceException when nobody has subscribed.
            if (beforeCloseKB != null)
                beforeCloseKB(this, e);
        }

        [System.Diagnostics.DebuggerStepThrough, System.Diagnostics.DebuggerNonUserCode, System.Diagnostics.DebuggerHidden]
        private void OnExportFiles(string e, string o, List<ExportFile> @as)
        {
        }

        public void CreateProject(KBCreationOptions options)
        {
            // Each call builds a fresh KnowledgeBaseFactory instead of reusing the static Factory
            // instance; a null options argument throws here.
            options.CreateKnowledgeBase(new KnowledgeBaseFactory());
        }

        public bool CloseProject()
        {
			
            // Always returns true and does not raise BeforeCloseKB first.
            return true;
        }
       

      
        #endregion

        private void OnPropertyValueChanged(object e, Jalnora.Common.Properties.PropertyValueChangedArgs o)
        {

            // Debug.WriteLine carries the Conditional("DEBUG") attribute, so these lines are
            // dropped from release builds.
            Debug.WriteLine("======================");
            Debug.WriteLine(e);

    
            Debug.WriteLine(o);
         }
    }
}
