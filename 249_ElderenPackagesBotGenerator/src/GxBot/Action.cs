/*
 * Shortens action names so that a name plus a suffix such as "_OK" and one ordinal digit fit
 * within 30 characters. Names of 26 characters or fewer pass through unchanged; longer ones are
 * cut to 26 characters and given a numeric index that counts up for each shared 26-character
 * prefix. A static history of ActionRenamerHelper records makes repeat requests for the same name
 * return the same result. GetInstance hands out one shared renamer, and calling ResetInstance
 * before the next GetInstance clears the history.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Elderen.Packages.BotGenerator.GxBot
{
    class ActionRenamer
    {
        private static readonly int LimitLength = 30;
        private static readonly int ActualSuffixLength = "_OK".Length;
        private static readonly int OrdinalLength = 1;
        /// <summary>
        /// 30 - 3 - 1 = 26 characters kept from a long name.
        /// </summary>
        private static readonly int MaxActionNameLength = LimitLength - ActualSuffixLength - OrdinalLength;
        private static List<ActionRenamerHelper> m_CurrentActions = new List<ActionRenamerHelper>();   
        private static ActionRenamer m_Instance;

        private ActionRenamer() { }

        public static ActionRenamer GetInstance()
        {
            if (m_Instance == null)
            {
                m_Instance = new ActionRenamer();
                // The history is cleared only when a new instance is made.
                m_CurrentActions = new List<ActionRenamerHelper>();
            }
            return m_Instance;
        }

        public static void ResetInstance()
        {
            m_Instance = null;
        }

        public string RenameAction(string currentName)
        {
            if (currentName.Length <= MaxActionNameLength)
                return currentName;
            var renamedAction = currentName;
            int currentIndex = 1;
            // Asking again for a name already shortened returns its earlier result unchanged.
            var existingOriginalAction = m_CurrentActions.Where(action => action.OriginalName.Equals(currentName)).FirstOrDefault();
            if(existingOriginalAction != null)
            {
                return existingOriginalAction.FinalName;
            }
            // Only names longer than 26 characters are stored, so Substring stays in range here.
            var existingAction = m_CurrentActions.FindLast(action => action.OriginalName.Substring(0, MaxActionNameLength).Equals(currentName.Substring(0, MaxActionNameLength)));
            if (existingAction != null)
            {
                currentIndex = existingAction.CurrentIndex + 1;
            }
            // Two 40-character names sharing their first 26 characters become that prefix + "1"
            // and then that prefix + "2".
            renamedAction = currentName.Substring(0, MaxActionNameLength) + currentIndex.ToString();
            ActionRenamerHelper actionRenamerHelper = new ActionRenamerHelper(currentName, renamedAction, currentIndex);
            m_CurrentActions.Add(actionRenamerHelper);
            return renamedAction;
        }
    }

    /// <summary>
    /// One recorded mapping from an original long name to its shortened name and the index used.
    /// </summary>
    class ActionRenamerHelper
    {
        public string OriginalName { get; set; }
        public string FinalName { get; set; }
        public int CurrentIndex { get; set; }

        public ActionRenamerHelper(string originalName, string finalName, int currentIndex)
        {
            OriginalName = originalName;
            FinalName = finalName;
            CurrentIndex = currentIndex;
        }
    }
}
