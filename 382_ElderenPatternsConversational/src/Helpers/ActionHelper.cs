/*
 * Renames actions to end in "Bot" and fit a 30-character limit, numbering them and recording each
 * renaming in a static list so that a repeated name in the same instance gets the same result.
 * GetInstance creates the single instance and empties the list; ResetInstance only drops the
 * instance, so the list is cleared on the next GetInstance call.
 */
using System.Collections.Generic;
using System.Linq;

namespace Elderen.Patterns.Conversational.Helpers
{
    internal class ActionHelper 
    {
        private const string BotSuffix = "Bot";
        private const string OKSuffix = "_OK";
        
        private static readonly int LimitLength = 30;
        private static readonly int OrdinalLength = 1;
        /// <summary>
        /// 30 - 3 - 1 = 26 characters left for the base name.
        /// </summary>
        private static readonly int MaxActionNameLength = LimitLength - OKSuffix.Length - OrdinalLength;
        private static ActionHelper m_Instance;

        private static List<ActionRenamerHelper> m_CurrentActions = new List<ActionRenamerHelper>();
        private ActionHelper()
        {
        }

        public static ActionHelper GetInstance()
        {
            if (m_Instance == null)
            {
                m_Instance = new ActionHelper();
                m_CurrentActions = new List<ActionRenamerHelper>();                
            }
            return m_Instance;
        }

        public static void ResetInstance()
        {
            m_Instance = null;
        }        
        
        public string RenameAction(string currentName, string instance)
        {
            if (string.IsNullOrEmpty(currentName))
                return currentName;

            bool CheckBot = currentName.EndsWith(BotSuffix);
            // Capitalises the first letter; a name that already ends in Bot and has at most 26
            // characters is returned unnumbered and is not recorded.
            currentName = char.ToUpper(currentName[0]) + currentName.Substring(1);
            if (currentName.Length <= MaxActionNameLength && CheckBot)
                return currentName;

            string finalName = currentName;
            if (CheckBot)
                finalName = finalName.Remove(finalName.Length - BotSuffix.Length, BotSuffix.Length);

            int INCREMENT = 1;

            // The lookup uses the capitalised original name and the instance, so the same pair
            // returns its earlier final name.
            ActionRenamerHelper helper = m_CurrentActions.Where(action => action.OriginalName.Equals(currentName) && action.Instance.Equals(instance)).FirstOrDefault();
            if (helper != null)
            {
                return helper.FinalName;
            }

            // Numbering continues from the latest record whose first 26 characters match, across
            // all instances. For example, if "Order" got 1 in instance A, "Order" in instance B
            // gets 2.
            ActionRenamerHelper lastHelper = m_CurrentActions.FindLast(action => GetNamePrefix(action.OriginalName).Equals(GetNamePrefix(currentName)));
            if (lastHelper != null)
            {
                INCREMENT = lastHelper.CurrentIndex + INCREMENT;
            }

            // Keeps at most 23 characters before the number and the Bot suffix. For example,
            // "order" becomes "Order" plus "1" plus "Bot", which gives "Order1Bot".
            int limit = MaxActionNameLength - BotSuffix.Length;
            int length = finalName.Length < limit ? finalName.Length : limit;

            finalName = currentName.Substring(0, length) + INCREMENT.ToString() + BotSuffix;

            ActionRenamerHelper currentHelper = new ActionRenamerHelper(currentName, finalName, INCREMENT, instance);
            m_CurrentActions.Add(currentHelper);

            return finalName;
        }

        /// <summary>
        /// Returns the first 26 characters, or the whole name if it is shorter.
        /// </summary>
        private static string GetNamePrefix(string name)
        {
            return name.Length > MaxActionNameLength ? name.Substring(0, MaxActionNameLength) : name;
        }
    }

    /// <summary>
    /// Records one renaming: the capitalised input, the name given, its number and the instance it
    /// was made for.
    /// </summary>
    internal class ActionRenamerHelper
    {
        public string OriginalName { get; set; }

        public string FinalName { get; set; }

        public int CurrentIndex { get; set; }
        
        public string Instance { get; set; }

        public ActionRenamerHelper(string originalName, string finalName, int currentIndex, string instance)
        {
            OriginalName = originalName;
            FinalName = finalName;
            CurrentIndex = currentIndex;
            Instance = instance;
        }
    }
}
