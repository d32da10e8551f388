/*
 * Checks that objects use a configured authorization object, either by naming it in their source
 * or, in master-page mode, by having it as their master page. Add sets the name and the mode, and
 * Filter then runs once per object and picks the check from the object's type and that mode.
 * Misses are reported through IScannerOuput.SetError, which also marks the scan as failed. Filter
 * returns true on every path, so findings reach callers only through the output. Source is
 * searched after comments are stripped, while string literals are kept.
 */
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using System;
using System.Text.RegularExpressions;

namespace GeneXus.SecurityScanner.Common.Services
{
    public class AuthorizationProcedure
    {
        /// <summary>
        /// The authorization object's name; while it is null or empty, Filter skips every object.
        /// </summary>
        private String name;
        /// <summary>
        /// True checks web panels through their master page; false looks for the name in the source
        /// of procedures, transactions and web panels.
        /// </summary>
        private Boolean isMasterPage;

        /// <summary>
        /// Each call replaces the previous values, so only one authorization object is checked at a
        /// time.
        /// </summary>
        public void Add(Boolean master, string objectName)
        {
            name = objectName;
            isMasterPage = master;
        }

        internal bool Filter(KBObject obj, IScannerOuput output, KBModel model)
        {
            // skip all if the name is not set
            if (Equals(name, string.Empty) || Equals(name, null)) return true;
            // Skips the authorization object itself; this comparison is case-sensitive, unlike the
            // master-page comparison.
            if (obj.Name.CompareTo(name) == 0) return true;

            if (!isMasterPage && (obj is Jalnora.Elderen.Common.Objects.Procedure || obj is Jalnora.Elderen.Common.Objects.Transaction || obj is WebPanel))
            {
                // Web components that are not reachable by URL are exempt from the check.
                if (!IsComponentAccessible(obj)) return true;
                // checks if the authorization procedure is used in proc, wp or web trn
                return CheckProc(obj, output);
            }

            // checks if the authorization procedure is set as Master Page
            if (obj is WebPanel)
            {
                if (!IsComponentAccessible(obj)) return true;
                return CheckMasterPage(obj, output, model);
            }

            return true;
        }

        private bool CheckMasterPage(KBObject obj, IScannerOuput output, KBModel model)
        {
            // A web panel that is itself a master page has no master page of its own to check.
            if (Equals(obj.GetStoredPropertyValue<string>("WEB_COMP"), "Master"))
                return true;

            // An unset reference (null) passes; only a set master page whose name differs ignoring
            // case is reported, so "authmaster" matches the name "AuthMaster".
            var masterPage = obj.GetStoredPropertyValue<WebPanelReference>("MasterPage");
            if (masterPage != null && !Equals(String.Compare(masterPage.GetName(model).ToLower(), name.ToLower()), 0))
            {
                string link = "https://docs.example/security-scanner#authorization-102";
                output.SetError("Authorization Master Page is not used in object", obj, link);
            }
            return true;
        }

        private bool IsComponentAccessible(KBObject obj)
        {
            // Returns false only for a web panel whose stored WEB_COMP is "Yes" and whose
            // URLAccess is "No".
            if (obj is WebPanel)
                if (Equals(obj.GetStoredPropertyValue<string>("WEB_COMP"), "Yes")
                    && Equals(obj.GetPropertyValue<string>("URLAccess"), "No"))
                    return false;

            return true;
        }

        private Boolean CheckProc(KBObject obj, IScannerOuput output)
        {
            // An object with neither an Events part nor a Procedure part yields empty text, which
            // the name cannot match, so that object is reported.
            String objSource = StripComments(GetSource(obj)).ToLower();
            // The trailing \s* can match zero characters, so the pattern matches wherever the
            // lowercased name occurs, for example "checkauth" in "checkauth.call(&ok)".
            String pattern = name.ToLower() + @"\s*";

            if (IsRegularExpressionPresent(pattern, objSource)) return true;
            string link = "https://docs.example/security-scanner#authorization-102";
            output.SetError("Authorizacion procedure not found in source", obj, link);
            return true;
        }

        private static bool IsRegularExpressionPresent(string regExExpression, string content)
        {
            // IgnoreCase makes the match case-insensitive even apart from the lowercasing done in
            // CheckProc.
            var regex = new Regex(regExExpression, RegexOptions.Multiline | RegexOptions.IgnoreCase);
            if (regex.IsMatch(content)) return true;
            else
                return false;

        }

        /// <summary>
        /// One regex alternates block comments, line comments, quoted strings and verbatim strings.
        /// Scanning takes the leftmost match, so a // inside a string literal is consumed as part
        /// of that string and returned unchanged. Block comments are removed, and a line comment
        /// becomes a newline because the match took the line break, so "x = 1 // y\r\nz" becomes "x
        /// = 1 " plus Environment.NewLine plus "z".
        /// </summary>
        private static String StripComments(String source)
        {
            String multipleLine = @"/\*(.*?)\*/";
            String singleLine = @"//(.*?)\r?\n";
            String strings = @"""((\\[^\n]|[^""\n])*)""";
            String verbatimStrings = @"@(""[^""]*"")+";
            String regex = multipleLine + "|" + singleLine + "|" + strings + "|" + verbatimStrings;

            return Regex.Replace(source, regex,
                me =>
                {
                    if (me.Value.StartsWith("/*") || me.Value.StartsWith("//"))
                        return me.Value.StartsWith("//") ? Environment.NewLine : "";
                    return me.Value;
                }, RegexOptions.Singleline);
        }

        /// <summary>
        /// Prefers the Events part over the Procedure part and returns "" when the object has
        /// neither.
        /// </summary>
        private static String GetSource(KBObject obj)
        {
            if (obj.Parts.ContainsKey(PartType.Events))
                return StripComments((obj.Parts[PartType.Events] as ISource).Source);

            if (obj.Parts.ContainsKey(PartType.Procedure))
                return StripComments((obj.Parts[PartType.Procedure] as ISource).Source);

            return "";
        }
    }
}
