/*
 * Groups the native MSHTML undo units that one user action produces, so Undo and Redo move across
 * whole actions rather than single units. The list of per-action unit counts is built lazily: an
 * Undo past the recorded history performs one native undo and records how many units reached the
 * redo stack, while undoStepsPos tracks how many recorded actions are currently undone. A content
 * change not caused by Undo or Redo calls Pack, which rebuilds the native stack with multi-unit
 * actions wrapped in ComplexUndoUnit, then drops the counts. The OLE undo manager is fetched on
 * ReadyStateComplete.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalnora.Common.Exceptions;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using Comzept.Genesis.NetRix.Events;
using Comzept.Genesis.NetRix.TableDesigner;

namespace Jalnora.Editors.Common.Web
{
    internal class ComplexUndoManager : IHTMLEditDesigner
    {
        /// <summary>
        /// Dispatch IDs that PostHandleEvent compares against to detect key-down and mouse-down
        /// events.
        /// </summary>
        private const int DispIdKeyDown = -602;
        private const int DispIdMouseDown = -605;

        /// <summary>
        /// Memory warning: This is an infinitely growing stack, the only time it is cleared is on ContentChanged event, so we need solid/easy way to tell when is document changed...
        /// </summary>
        private readonly List<int> undoStepsList = new List<int>();

        /// <summary>
        /// Count of recorded actions currently undone: entries below this index sit on the redo
        /// side, and the entry at it is the next one Undo replays. Undo increments it, Redo
        /// decrements it, and Clear resets it to 0.
        /// </summary>
        private int undoStepsPos = 0;
        /// <summary>
        /// Set after each grouped Undo or Redo so that the ContentChanged event which follows does
        /// not clear the recorded counts; the handler consumes it once.
        /// </summary>
        private bool ignoreNextChange = false;
        /// <summary>
        /// Native undo stack size right after the last Undo or Redo; Pack uses it to split the
        /// stack into units older than the recorded actions and units added after them.
        /// </summary>
        private int lastUndoSteps;
        private readonly Comzept.Genesis.NetRix.HtmlEditor m_HtmlEditor;
        private readonly Comzept.Genesis.NetRix.TableDesigner.TableDesigner m_TableDesigner;
        /// <summary>
        /// Null until ReadyStateComplete fetches it, or when the document offers no undo manager
        /// service; SaveState, RestoreState, ResetUndoStack and Pack skip their work while it is
        /// null.
        /// </summary>
        private IOleUndoManager undoManager = null;
        /// <summary>
        /// True only while the most recent PostHandleEvent saw a mouse-down or key-down.
        /// </summary>
        private bool checkUndoSteps;
        /// <summary>
        /// Undo stack size captured by SaveState; RestoreState trims the stack back to this many
        /// units.
        /// </summary>
        private int beforeUndoUnits;

        /// <summary>
        /// Subscribes to editor and table designer events; Release detaches the same five handlers.
        /// </summary>
        public ComplexUndoManager(Comzept.Genesis.NetRix.HtmlEditor htmlEditor, Comzept.Genesis.NetRix.TableDesigner.TableDesigner tableDesigner)
        {
            this.m_HtmlEditor = htmlEditor;
            this.m_TableDesigner = tableDesigner;

            htmlEditor.ContentChanged += htmlEditor_ContentChanged;
            htmlEditor.ReadyStateComplete += htmlEditor_ReadyStateComplete;
            htmlEditor.PostEditorEvent += htmlEditor_PostEditorEvent;

            tableDesigner.TableBecomesInactive += tableDesigner_TableBecomesInactive;
            tableDesigner.TableBecomesActive += tableDesigner_TableBecomesActive;
        }

        public void Release()
        {
            m_HtmlEditor.ContentChanged -= htmlEditor_ContentChanged;
            m_HtmlEditor.ReadyStateComplete -= htmlEditor_ReadyStateComplete;
            m_HtmlEditor.PostEditorEvent -= htmlEditor_PostEditorEvent;

            m_TableDesigner.TableBecomesInactive -= tableDesigner_TableBecomesInactive;
            m_TableDesigner.TableBecomesActive -= tableDesigner_TableBecomesActive;
        }

        /// <summary>
        /// Pack removes undos that exist between old copies / selection operations. This is done only when your current position in undoStepsList is not at top.
        /// </summary>
        private void Pack()
        {
            // Sum of native units in the entries from undoStepsPos upward, which are the recorded
            // actions still on the undo side.
            int undoStepsTotal = this.UndoStepsTotal(); // That much is released by recent selection / copy operation
            // Returns early when those entries sum to their own count, or when undoStepsPos equals
            // Count; with list [1,1] and undoStepsPos 0 the total is 2, and 0 + 2 equals Count, so
            // nothing is regrouped.
            if ((undoStepsPos + undoStepsTotal) == undoStepsList.Count)
            {
                // We are at top of the stack, no need to clean anything. This is almost all the time so this speeds up lot.
                return;
            }

            if (undoManager != null)
            {
                // After Reset the enumerator is read in three consecutive runs: units older than
                // the recorded actions, the units of each recorded action, then the units added
                // since lastUndoSteps.
                IEnumOleUndoUnits undosEnumerator = undoManager.EnumUndoable();
                undosEnumerator.Reset();

                // Example: lastUndoSteps 5, list [1,3], undoStepsPos 0 and a current stack of 6
                // give a total of 4, so 1 unit is kept and 1 was added after; the loop reads 3
                // units into a ComplexUndoUnit for entry 1 and 1 plain unit for entry 0, and the
                // stack is rebuilt as 4 units instead of 6.
                int undosToKeep = (this.lastUndoSteps - undoStepsTotal);
                int undosToBeDeleted = this.GetUndoStackSteps() - this.lastUndoSteps;

                IOleUndoUnit[] undosToKeepArray = ReadUndos(undosEnumerator, undosToKeep);
                IOleUndoUnit[] undosImportanceArray = new IOleUndoUnit[this.undoStepsList.Count - undoStepsPos];
                // Walks from the highest index down because higher entries were recorded deeper in
                // history, so their units come earlier in the enumeration; ai stores them in that
                // same order.
                for (int i = this.undoStepsList.Count - 1; i >= undoStepsPos; i--)
                {
                    int ai = this.undoStepsList.Count - 1 - i;

                    // 0 = selection, 1 = copy, count>1 = mix of others...
                    if (undoStepsList[i] == 0)
                    {
                        // An action that moved no units gets a null slot, which AddUndos skips.
                        undosImportanceArray[ai] = null;
                    }
                    else if (undoStepsList[i] == 1)
                    {
                        undosImportanceArray[ai] = ReadUndo(undosEnumerator);
                    }
                    else
                    {
                        IOleUndoUnit[] undosHistoryArray = ReadUndos(undosEnumerator, undoStepsList[i]);
                        // The units of one action are wrapped so the rebuilt stack treats them as
                        // a single undo step.
                        undosImportanceArray[ai] = new ComplexUndoUnit(undosHistoryArray);
                    }
                }

                IOleUndoUnit[] undosToBeDeletedArray = ReadUndos(undosEnumerator, undosToBeDeleted);

                // Empties the native stack so the three arrays can be added back in the order they
                // were read.
                this.undoManager.DiscardFrom(null); // Post Operation cleanup

                AddUndos(undoManager, undosToKeepArray);
                AddUndos(undoManager, undosImportanceArray);
                AddUndos(undoManager, undosToBeDeletedArray);
            }
        }

        /// <summary>
        /// Count how many undos are in the undoStepsList from undoStepsPos to the top level
        /// </summary>
        private int UndoStepsTotal()
        {
            int iResult = 0;
            // Yields 0 when undoStepsPos equals the list count.
            for (int i = this.undoStepsPos; i < this.undoStepsList.Count; i++)
            {
                iResult += this.undoStepsList[i];
            }
            return iResult;
        }

        /// <summary>
        /// Unmanaged to managed interface binder stub. Cache the result at the very least.
        /// </summary>
        private IOleUndoManager GetOleUndoManager()
        {
            if (m_HtmlEditor == null)
            {
                throw (new InvalidOperationException());
            }

            // Asks the active document, as an OLE service provider, for the IOleUndoManager
            // service, passing the interface GUID as both the service ID and the interface ID.
            object activeDocument = m_HtmlEditor.GetActiveDocument(false);
            IOleServiceProvider serviceProvider = activeDocument as IOleServiceProvider;
            if (serviceProvider != null)
            {
                Guid guid = typeof (IOleUndoManager).GUID;
                Guid riid = typeof (IOleUndoManager).GUID;
                IntPtr ppvObject;
                int err = serviceProvider.QueryService(ref riid, ref guid, out ppvObject);
                if (err == 0 && ppvObject != IntPtr.Zero)
                {
                    IOleUndoManager oleUndoManager = (IOleUndoManager) Marshal.GetObjectForIUnknown(ppvObject);
                    // Releases the raw reference from QueryService; the runtime callable wrapper
                    // created on the line above holds its own reference.
                    Marshal.Release(ppvObject);

                    return oleUndoManager;
                }
            }
            // Null when the document is not a service provider, or when the query fails or returns
            // no pointer.
            return null;
        }

        /// <summary>
        /// Binder to add multiple undos in one call
        /// </summary>
        private static void AddUndos(IOleUndoManager undoManager, IOleUndoUnit[] unitArray)
        {
            for (int i = 0; i < unitArray.Length; i++)
            {
                // Skips null entries, such as the slots Pack leaves for actions that moved no
                // units.
                if (unitArray[i] != null)
                {
                    undoManager.Add(unitArray[i]);
                }
            }
        }

        /// <summary>
        /// Reads a single undo unit from the enumerator
        /// </summary>
        private static IOleUndoUnit ReadUndo(IEnumOleUndoUnits enumerator)
        {
            IOleUndoUnit res;
            int fetched;
            // The fetched count is not checked here, unlike in CountUndos.
            enumerator.Next(1, out res, out fetched);
            return res;
        }

        /// <summary>
        /// Typecasts and reads multiple undos from the undoManager
        /// </summary>
        private static IOleUndoUnit[] ReadUndos(IEnumOleUndoUnits enumerator, int steps)
        {
            IOleUndoUnit[] res = new IOleUndoUnit[steps];
            // Reads one unit per call, steps times, from the enumerator's current position, so
            // consecutive ReadUndos calls continue where the previous one stopped.
            for (int i = 0; i < steps; i++)
            {
                IOleUndoUnit resUnit;
                int fetched;
                enumerator.Next(1, out resUnit, out fetched);
                res[i] = resUnit;
            }
            return res;
        }

        /// <summary>
        /// Count size of undo/redo stack
        /// </summary>
        private static int CountUndos(IEnumOleUndoUnits enumerator)
        {
            int i = 0;
            while (true)
            {
                IOleUndoUnit resUnit;
                int fetched;
                enumerator.Next(1, out resUnit, out fetched);
                // Stops when Next returns no unit, so the result counts the units left from the
                // enumerator's current position; callers pass fresh enumerators.
                if (fetched == 0)
                {
                    return i;
                }
                i++;
            }
        }

        private void htmlEditor_ReadyStateComplete(object sender, EventArgs e)
        {
            // Fetched once the document has loaded and kept for every later undo stack query.
            this.undoManager = GetOleUndoManager();
        }

        private int GetUndoStackSteps()
        {
            // Walks the whole undo side to count it, so each call takes time proportional to the
            // stack size.
            return CountUndos(this.undoManager.EnumUndoable());
        }

        private int GetRedoStackSteps()
        {
            return CountUndos(this.undoManager.EnumRedoable());
        }

        private void Clear()
        {
            // Nothing is packed when no grouped actions were recorded since the last clear.
            if (undoStepsList.Count > 0)
            {
                // Pack must run before the counts are dropped because it needs them to know which
                // units belong together.
                this.Pack();

                undoStepsList.Clear();
                undoStepsPos = 0;
            }
        }

        private void htmlEditor_ContentChanged(object sender, EventArgs e)
        {
            // A change raised by the editor's own Undo or Redo replay is ignored once; any other
            // content change ends the current grouping.
            if (ignoreNextChange)
            {
                ignoreNextChange = false;
            }
            else
            {
                Clear();
            }
        }

        public void Redo()
        {
            if (m_HtmlEditor == null)
            {
                throw (new InvalidOperationException());
            }

            if (m_HtmlEditor.CanRedo)
            {
                // With undone recorded actions, one step back replays that action's unit count;
                // with none, a single native redo is done.
                if (undoStepsPos > 0)
                {
                    undoStepsPos--;
                    for (int i = 0; i < undoStepsList[undoStepsPos]; i++)
                    {
                        m_HtmlEditor.Redo();
                    }

                    // Refreshes the stack size that Pack uses and shields the counts from the
                    // ContentChanged this replay raises.
                    lastUndoSteps = this.GetUndoStackSteps();
                    ignoreNextChange = true;
                }
                else
                {
                    // Since we don't take care about simple undos anymore, we will Redo one...
                    m_HtmlEditor.Redo();
                }
            }
        }

        public void Undo()
        {
            if (m_HtmlEditor == null)
            {
                throw (new InvalidOperationException());
            }

            if (m_HtmlEditor.CanUndo)
            {
                // An action that is already recorded is undone by repeating its unit count.
                if (undoStepsPos < undoStepsList.Count)
                {
                    for (int i = 0; i < undoStepsList[undoStepsPos]; i++)
                    {
                        m_HtmlEditor.Undo();
                    }
                }
                else
                {
                    // Since we don't take care about simple undos anymore, we will Undo one...
                    int origUCount = this.GetRedoStackSteps();
                    m_HtmlEditor.Undo();
                    // Records how many units one native Undo moved to the redo stack: a redo stack
                    // of 2 before and 5 after records 3, so later undos of this action repeat Undo
                    // three times.
                    undoStepsList.Add(this.GetRedoStackSteps() - origUCount);
                }
                // Runs after both branches, so a newly appended entry at index Count-1 now lies
                // below undoStepsPos.
                undoStepsPos++;

                lastUndoSteps = this.GetUndoStackSteps();
                ignoreNextChange = true;
            }
        }

        #region IHTMLEditDesigner

        /// <summary>
        /// Called by NetRix when IHTMLEditServices::AddDesigner is called
        /// </summary>
        public int PreHandleEvent(int dispId, IHTMLEventObj eventObj)
        {
            // Returning 1 (S_FALSE) leaves the event unhandled, so the editor carries on with its
            // default processing; the other designer methods below do the same.
            return 1;
        }

        /// <summary>
        /// Called by NetRix when IHTMLEditServices::AddDesigner is called
        /// </summary>
        public int PostHandleEvent(int dispId, IHTMLEventObj eventObj)
        {
            // Every event overwrites the flag, so it stays true only until the next event that is
            // neither a mouse-down nor a key-down.
            this.checkUndoSteps = dispId == DispIdMouseDown || dispId == DispIdKeyDown;
            return 1;
        }

        /// <summary>
        /// Called by NetRix when IHTMLEditServices::AddDesigner is called
        /// </summary>
        public int TranslateAccelerator(int dispId, IHTMLEventObj eventObj)
        {
            return 1;
        }

        /// <summary>
        /// Called by NetRix when IHTMLEditServices::AddDesigner is called
        /// </summary>
        public int PostEditorEventNotify(int dispId, IHTMLEventObj eventObj)
        {
            return 1;
        }

        #endregion

        private void htmlEditor_PostEditorEvent(object sender, PostEditorEventArgs e)
        {
            // Snapshots the undo stack size after an editor event that follows a mouse-down or
            // key-down, giving RestoreState its baseline.
            if (this.checkUndoSteps)
            {
                this.SaveState();
            }
        }

        private void tableDesigner_TableBecomesInactive(TableEventArgs sender)
        {
            // When the active table changes after a mouse or key action, undo units added since
            // SaveState are discarded from the stack.
            if (this.checkUndoSteps)
            {
                this.RestoreState();
            }
        }

        private void tableDesigner_TableBecomesActive(TableEventArgs sender)
        {
            if (this.checkUndoSteps)
            {
                this.RestoreState();
            }
        }

        public void SaveState()
        {
            if (undoManager != null)
            {
                beforeUndoUnits = GetUndoStackSteps();
            }
        }

        public void RestoreState()
        {
            if (undoManager != null)
            {
                // Example: a baseline of 4 and a current stack of 6 keep the first 4 units read
                // from the enumerator and drop the other 2; a stack at or below the baseline is
                // left alone.
                if (GetUndoStackSteps() > beforeUndoUnits)
                {
                    IEnumOleUndoUnits undosEnumerator = undoManager.EnumUndoable();
                    undosEnumerator.Reset();
                    IOleUndoUnit[] undosToKeepArray = ReadUndos(undosEnumerator, beforeUndoUnits);

                    this.undoManager.DiscardFrom(null);

                    AddUndos(undoManager, undosToKeepArray);
                }
            }
        }

        public void ResetUndoStack()
        {
            if (undoManager != null)
            {
                // Discards every native undo unit.
                this.undoManager.DiscardFrom(null);
            }
        }
    }
}
