/*
 * Keeps the designer's undo history on two stacks. Units that the base UndoEngine closes arrive
 * through AddUndoUnit and are pushed for undo, and Undo and Redo run a unit and move it to the
 * other stack. A composite mode gathers the units between StartCompositeUndoUnit and
 * EndCompositeUndoUnit into a single unit. While a unit is being undone or redone, m_OnUndo makes
 * AddUndoUnit ignore the units those changes produce.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;


namespace Jalnora.WinEditor.DesignerControl.Services
{
    public class UndoEngineService : UndoEngine
    {
        private Stack<UndoUnit> m_UndoStack = new Stack<UndoUnit>();
        private Stack<UndoUnit> m_RedoStack = new Stack<UndoUnit>();
        /// <summary>
        /// True only while Undo or Redo is running a unit.
        /// </summary>
        private bool m_OnUndo = false;
        /// <summary>
        /// Non-null exactly while a composite unit is open.
        /// </summary>
        private List<UndoUnit> m_CompositeUndoStack;

        public UndoEngineService(IServiceProvider provider)
            : base(provider)
        {

        }

        public bool EnableUndo
        {
            get { return m_UndoStack.Count > 0; }
        }

        public bool EnableRedo
        {
            get { return m_RedoStack.Count > 0; }
        }

        public void Undo()
        {
            if (m_UndoStack.Count > 0)
            {
                try
                {
                    this.m_OnUndo = true;

                    UndoUnit undo = m_UndoStack.Pop();

                    // Any exception from the unit is dropped, and the popped unit then lands on
                    // neither stack.
                    undo.Undo();

                    m_RedoStack.Push(undo);
                }
                catch (Exception)
                { }
                finally
                {
                    this.m_OnUndo = false;
                }
            }
        }

        public void Redo()
        {
            if (m_RedoStack.Count > 0)
            {
                try
                {
                    this.m_OnUndo = true;

                    UndoUnit undo = m_RedoStack.Pop();

                    // UndoUnit.Undo reverses whatever the unit last did, so calling it on an
                    // undone unit redoes it.
                    undo.Undo();

                    m_UndoStack.Push(undo);
                }
                catch (Exception)
                { }
                finally
                {
                    this.m_OnUndo = false;
                }
            }
        }

        public void Clear()
        {
            m_UndoStack.Clear();
            m_RedoStack.Clear();
        }

        public bool OnCompositeUndoUnit
        {
            get { return m_CompositeUndoStack != null; }
        }

        public void StartCompositeUndoUnit()
        {
            // A composite is not opened during undo or redo; calling this again while one is open
            // replaces the list and drops the units gathered so far.
            if (!this.m_OnUndo)
            {
                m_CompositeUndoStack = new List<UndoUnit>();
            }
        }

        public void EndCompositeUndoUnit()
        {
            // if we are closing the group, then make sure we finish it off with our custom undo
            if (m_CompositeUndoStack != null)
            {
                // A composite with no units is discarded without touching the undo stack.
                if (m_CompositeUndoStack.Count == 0)
                {
                    m_CompositeUndoStack = null;
                    return;
                }


                // name of the undo = the first one added.

                string name = "Composite Unit";
                // The composite takes the name of the first unit added.
                foreach (UndoUnit undounit in m_CompositeUndoStack)
                {
                    name = undounit.Name;
                    break;
                }

                // invert the stack so that the last added is first.
                m_CompositeUndoStack.Reverse();

                // The list was reversed just before, so units A, B, C are undone as C, B, A.
                UndoEngineService.CompositeUndoUnit undo = new UndoEngineService.CompositeUndoUnit(this, name, m_CompositeUndoStack);
                // The field is cleared before AddUndoUnit so the composite goes onto the main undo
                // stack rather than into its own list.
                this.m_CompositeUndoStack = null;
                AddUndoUnit(undo);
            }
        }

        protected override void AddUndoUnit(UndoUnit unit)
        {
            if (!this.m_OnUndo)
            {
                if (this.OnCompositeUndoUnit)
                {
                    m_CompositeUndoStack.Add(unit);
                }
                else
                {
                    m_UndoStack.Push(unit);
                }
            }
        }

        #region Nested Type: CompositeUndoUnit

        private class CompositeUndoUnit : UndoEngine.UndoUnit
        {
            private List<UndoEngine.UndoUnit> m_List;

            public CompositeUndoUnit(UndoEngine engine, string name, List<UndoEngine.UndoUnit> list)
                : base(engine, name)
            {
                this.m_List = list;
            }

            /// <summary>
            /// Undoes the units in list order, then reverses the list so the next call, a redo,
            /// replays them in their original order: C, B, A becomes A, B, C.
            /// </summary>
            protected override void UndoCore()
            {
                // go in reverse order -- the first entry is the last that we did
                foreach (UndoEngine.UndoUnit unit in this.m_List)
                    unit.Undo();

                // reverse again when we are done so that redo can undo
                this.m_List.Reverse();
            }
        }

        #endregion
    }
}
