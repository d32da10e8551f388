/*
 * A single entry recording an installer action on an add-in: when it ran, which action it was, its
 * parameters and its result.
 */
using System;
using System.Collections.Generic;


namespace Jalnora.AddInManager.Core.Model
{
    public class InstallationLog
    {
        #region Overrides

        public string ToString()
        {
            // Joins Date, the add-in's Id, Action and Result's bracketed summary into one line;
            // Addin and Result must be non-null.
            return string.Format("[{0}] Addin: {1}, action: {2}, result: {3}", this.Date, this.Addin.Id, this.Action, this.Result.ToString());
        }

        #endregion

        #region Public properties

        public Addin Addin { get; set; }

        public DateTime Date { get; set; }

        /// <summary>
        /// Created empty by the constructor; the private setter keeps the same dictionary while
        /// callers add entries to it.
        /// </summary>
        public Dictionary<string, string> ActionParameters { get; private set; }

        public InstallationResult Result { get; set; }

        public InstallationAction Action { get; set; }

        public int Commit { get; set; }

        #endregion

        #region Constructors

        public InstallationLog()
        {
            this.ActionParameters = new Dictionary<string, string>();
        }

        #endregion
    }
}
