/*
 * Records changes to a pattern instance as undoable editor commands. Initialize subscribes to the
 * pattern part's events: each InstanceChanged becomes a command, and the before/after
 * property-change and update events bracket those commands into macro commands. A depth counter
 * makes nested brackets form one macro. Release clears the history and unsubscribes, and
 * Initialize on an already initialized manager first unsubscribes from the previous instance.
 * After each command, subscribers to AfterCommand receive the common root of the affected
 * elements.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Events;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Collections;

using Jalnora.Packages.Patterns.Objects;

using Jalnora.Common.Controls.Commands;

namespace Jalnora.Packages.Patterns.UI.Editor
{
    public class InstanceEditorCommandManager<TEditor> : EditorCommandManager<TEditor, PatternInstanceElement, InstanceEditorCommand<TEditor>, InstanceEditorMacroCommand<TEditor>>
	{
        public InstanceEditorCommandManager(TEditor editor)
            : base(editor)
        {
		}

		public void Initialize(PatternBase patternInstance)
		{
			if (m_Instance != null)
				ReleaseInstance();

			//	Initialize the data
			m_Instance = patternInstance;

			// The handler is created once and kept, so ReleaseInstance can remove the same
			// delegate.
			if (m_PatternPart_InstanceChangedHandler == null)
				m_PatternPart_InstanceChangedHandler = new EventHandler<InstanceChangedEventArgs>(PatternPart_InstanceChanged);
			m_Instance.PatternPart.InstanceChanged += m_PatternPart_InstanceChangedHandler;
			m_Instance.PatternPart.BeforeElementPropertyChange += new EventHandler(PatternPart_BeforeElementPropertyChange);
            m_Instance.PatternPart.AfterElementPropertyChange += new EventHandler(PatternPart_AfterElementPropertyChange);
            m_Instance.PatternPart.BeforeExecuteUpdate += new EventHandler<MacroChangeEventArgs>(PatternPart_BeforeExecuteUpdate);
            m_Instance.PatternPart.AfterExecuteUpdate += new EventHandler<MacroChangeEventArgs>(PatternPart_AfterExecuteUpdate);
        }

        /// <summary>
        /// Releases the command manager.
        /// </summary>
        public void Release()
        {
			Clear();
            ReleaseInstance();
        }

        /// <summary>
        /// Releases the instance part.
        /// </summary>
        public void ReleaseInstance()
        {
            if (m_Instance != null)
            {
                m_Instance.PatternPart.InstanceChanged -= m_PatternPart_InstanceChangedHandler;
                // Removing a freshly created delegate works because delegates compare equal when
                // they wrap the same method on the same object.
                m_Instance.PatternPart.BeforeElementPropertyChange -= new EventHandler(PatternPart_BeforeElementPropertyChange);
                m_Instance.PatternPart.AfterElementPropertyChange -= new EventHandler(PatternPart_AfterElementPropertyChange);
                m_Instance.PatternPart.BeforeExecuteUpdate -= new EventHandler<MacroChangeEventArgs>(PatternPart_BeforeExecuteUpdate);
                m_Instance.PatternPart.AfterExecuteUpdate -= new EventHandler<MacroChangeEventArgs>(PatternPart_AfterExecuteUpdate);

                m_Instance = null;
            }
        }
        public void InstanceAddCommand(InstanceEditorCommand<TEditor> command)
        {
            // Commands are not recorded while the base manager is undoing or redoing, so changes
            // raised during replay do not enter the history as new commands.
            if (!UndoingOrRedoing)
                PostExecutedCommand(command);
        }
        private void PatternPart_InstanceChanged(object sender, InstanceChangedEventArgs e)
        {
            InstanceAddCommand(new InstanceEditorCommand<TEditor>(e.ChangeOperation));
        }

        private void PatternPart_BeforeElementPropertyChange(object sender, EventArgs e)
        {
            InternalBeginMacroCommand(string.Empty);
        }

        private void PatternPart_AfterElementPropertyChange(object sender, EventArgs e)
        {
            InternalEndMacroCommand();
        }

        private void PatternPart_BeforeExecuteUpdate(object sender, MacroChangeEventArgs e)
        {
            InternalBeginMacroCommand(e.Description);
        }

        private void PatternPart_AfterExecuteUpdate(object sender, MacroChangeEventArgs e)
        {
            InternalEndMacroCommand();
        }

        /// <summary>
        /// Only the outermost bracket opens a macro; inner ones just count. Nested before events
        /// take the depth from 0 to 1 through BeginMacroCommand, then from 1 to 2. The after events
        /// take it from 2 to 1, then at 1 call EndMacroCommand to return to 0, so one macro is
        /// recorded.
        /// </summary>
        private void InternalBeginMacroCommand(string description)
        {
            if (m_ChangeStackDepth == 0)
                BeginMacroCommand(description);
            else
                m_ChangeStackDepth++;
        }

        private void InternalEndMacroCommand()
        {
            if (m_ChangeStackDepth == 1)
                EndMacroCommand();
            else
                m_ChangeStackDepth--;
        }

        /// <summary>
        /// The override keeps m_ChangeStackDepth in step when a macro is opened or closed directly,
        /// not only through the pattern part events.
        /// </summary>
        public override void BeginMacroCommand(string description)
        {
            base.BeginMacroCommand(description);
            m_ChangeStackDepth++;
        }

        public override void EndMacroCommand()
        {
            m_ChangeStackDepth--;
            base.EndMacroCommand();
        }

        public event EventHandler<EventArgs<PatternInstanceElement>> AfterCommand;

        protected override void OnAfterCommand(IList<PatternInstanceElement> itemsAffected)
        {
            base.OnAfterCommand(itemsAffected);
                               
            // No event is raised for a command that affected nothing, and exceptions thrown by
            // subscribers go to ExceptionManager instead of out of the command manager.
            if (itemsAffected.Count > 0)
            {
                try
                {
                    if (AfterCommand != null)
                        AfterCommand(this, new EventArgs<PatternInstanceElement>(CommonRootOf(itemsAffected)));
                }
                catch (Exception e)
                {                    
                    ExceptionManager.HandleException(e);
                }
            }
        }

        /// <summary>
        /// Hands the root search to PatternInstanceElementCollection.GetCommonRootNode over the
        /// given elements.
        /// </summary>
        public PatternInstanceElement CommonRootOf(IList<PatternInstanceElement> elements)
        {
            PatternInstanceElementCollection collection = new PatternInstanceElementCollection(elements);
            return collection.GetCommonRootNode();
        }

        #region private members
        /// <summary>
        /// Number of macro brackets currently open.
        /// </summary>
        int m_ChangeStackDepth = 0;

        PatternBase m_Instance;
        EventHandler<InstanceChangedEventArgs> m_PatternPart_InstanceChangedHandler;
        #endregion
    }
}
