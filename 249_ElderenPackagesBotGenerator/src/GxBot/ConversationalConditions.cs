/*
 * Holds one conversational rule that pairs an action kind ("Is Required" or "Redirect") with a
 * target and a condition. It also derives the target's event name and the condition as GeneXus
 * code.
 */
using Elderen.Packages.BotGenerator.Helpers;

namespace Elderen.Packages.BotGenerator.GxBot
{
    public class ConversationalConditions
    {
        public const string ISREQ = "Is Required";
        public const string REDIRECT = "Redirect";

        public string RedirectTo { get; set; }
        public string Then { get; set; }
        public string Condition { get; set; }

        public ConversationalConditions(string redirect, string then, string condition)
        {
            RedirectTo = redirect;
            Then = then;
            Condition = condition;
        }

        /// <summary>
        /// Removes every space from the target, so a target of "Go To Menu" yields "GoToMenu".
        /// </summary>
        public string TargetEvent => RedirectTo.Replace(" ", "").Trim();

        /// <summary>
        /// Compares by exact, case-sensitive text, so Then must not be null.
        /// </summary>
        public bool IsRequired => Then.Equals(ISREQ);

        public bool IsRedirect => Then.Equals(REDIRECT);

        public string GeneXusFormatCondition => ConversationalParser.FormatConditionForGeneXusCode(Condition, GeneXusCodeConversationalFormat.GetInstance());
    }
}
