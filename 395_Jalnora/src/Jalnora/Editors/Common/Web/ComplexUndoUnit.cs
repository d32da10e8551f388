/*
 * Wraps several native undo units as one IOleUndoUnit, so the OLE undo manager treats them as a
 * single step; Pack builds one from the units of each grouped action.
 */
using System;
using Jalnora.Common.Exceptions;
using Comzept.Genesis.NetRix.ComInterop.Interop;

namespace Jalnora.Editors.Common.Web
{
    internal class ComplexUndoUnit : IOleUndoUnit
    {
        private readonly IOleUndoUnit[] units;

        internal ComplexUndoUnit(IOleUndoUnit[] units)
        {
            this.units = units;
        }

        #region IOleUndoUnit

        public int Do(IOleUndoManager undoManager)
        {
            try
            {
                // Units are stored in reverse order, so they are applied from last to first
                for (int i = this.units.Length - 1; i >= 0; i--)
                {
                    // Null entries are skipped.
                    if (this.units[i] != null)
                    {
                        this.units[i].Do(undoManager);
                    }
                }
            }
            catch (Exception e)
            {
                // An exception from any unit is logged and stops the remaining units, yet Do still
                // returns 0.
                ExceptionManager.LogException(e);
            }
            return 0;
        }

        public int GetDescription(out string bStr)
        {
            bStr = "ComplexUndoUnit";
            return 0;
        }

        public int GetUnitType(out int clsid, out int plID)
        {
            clsid = 0;
            plID = 1;
            return 0;
        }

        public int OnNextAdd()
        {
            return 0;
        }

        #endregion
    }
}
