/*
 * Derives path and naming strings for metadata objects: a module directory from a dotted qualified
 * name, and call or full names with four fixed prefixes removed and an optional instance suffix
 * added.
 */
using System;
using System.Text;
using Jalnora.Architecture.Interfaces;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Generators.Extensions
{
    public class Helper
    {
        /// <summary>
        /// Of these constants, only SEPARATOR is read inside this class.
        /// </summary>
        public const string WWSD =                      "sdww";
        public const string PANEL =                     "sdpanel";
        public const string BC =                        "bc";
        public const string MENU =                      "dashboard";
        public const string SEPARATOR = ".";

        /// <summary>
        /// Every dotted segment except the last becomes a directory followed by the separator. For
        /// example, "Sales.Orders.Invoice" gives "Sales\Orders\", or "Sales/Orders/" for web. A
        /// single-segment name gives an empty string, and an empty or all-dot name gives null.
        /// </summary>
        public static string GetModulesDirectory(IMetadataKBObject data, Boolean forWeb)
        {
            string[] tokens = data.QualifiedNameString.Split(
                new string[] { SEPARATOR },
                StringSplitOptions.RemoveEmptyEntries);

            if (tokens.Length == 0) { return null; }

            string sep;
            sep = "\\";
            if (forWeb) { sep = "/"; }
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < tokens.Length - 1; i++) // Last token is object name
            {
                sb.AppendFormat("{0}{1}", tokens[i], sep);
            }

            return sb.ToString();

        }

        /// <summary>
        /// Removes each of the four prefixes wherever it occurs, then appends "-" and the instance
        /// component with its dots turned into underscores; call "X" with instance "a.b" gives
        /// "X-a_b".
        /// </summary>
        public static string CallToName(string call, string instanceComponent)
        {
            var name = call.Replace("d82625fd-5892-40b0-99c9-5c8559c197fc-", "").
                Replace("84a12160-f59b-4ad7-a683-ea4481ac23e9-", "").
                Replace("15cf49b5-fc38-4899-91b5-395d02d79889-", "").
                Replace("2a9e9aba-d2de-4801-ae7f-5e3819222daf-", "");

            return !String.IsNullOrEmpty(instanceComponent) ?
                $"{name}-{instanceComponent.Replace(".","_")}" :
                name;
        }

        /// <summary>
        /// Strips the same prefixes as CallToName but joins the instance part with an underscore,
        /// so "X" and "a.b" give "X_a_b".
        /// </summary>
        public static string FullName(string objectName, string instanceComponent)
        {
            var name = objectName.
                Replace("d82625fd-5892-40b0-99c9-5c8559c197fc-", "").
                Replace("84a12160-f59b-4ad7-a683-ea4481ac23e9-", "").
                Replace("15cf49b5-fc38-4899-91b5-395d02d79889-", "").
                Replace("2a9e9aba-d2de-4801-ae7f-5e3819222daf-", "");

            return !String.IsNullOrEmpty(instanceComponent) ?
                $"{name}_{instanceComponent.Replace(".", "_")}" :
                name;
        }
    }
}
