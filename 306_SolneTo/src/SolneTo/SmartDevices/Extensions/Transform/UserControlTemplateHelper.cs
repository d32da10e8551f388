/*
 * Rewrites a user-control Mustache template before it is parsed. PreprocessTemplate first turns
 * HTML slot tags into Mustache slot variables, then turns shorthand conditional blocks into
 * Mustache sections. Both passes first split the template at each set-delimiter tag, so every
 * piece is rewritten with the delimiters in force there. SplittedString carries one such piece
 * together with its delimiters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    class SplittedString
    {
        public SplittedString(string startDelimiter, string endDelimiter, string stringSection)
        {
            StartDelimiter = startDelimiter;
            EndDelimiter = endDelimiter;
            StringSection = stringSection;
        }

        public String StartDelimiter { get; set; }

        public string EndDelimiter { get; set; }

        public string StringSection { get; set; }
    }

    class UserControlTemplateHelper
    {
        /// <summary>
        /// Matches a variable name, optionally prefixed with "@"; the parser reuses it for its
        /// bracket check.
        /// </summary>
        public static string VARIABLE_LEX = @"@?\w+";

        public static string PreprocessTemplate(string template)
        {
            return fixConditionalSection(convertSlotToSection(template));
        }

        /// <summary>
        /// Finds set-delimiter tags, written in the delimiters currently active, and cuts the text
        /// before each one into a piece; the tag itself starts the next piece. Example: "a{{=&lt;%
        /// %&gt;=}}b" gives ("{{","}}","a") and ("&lt;%","%&gt;","{{=&lt;% %&gt;=}}b"). Text
        /// without such tags yields one piece with the default delimiters.
        /// </summary>
        private static List<SplittedString> splitByDelimiterDefinition(string s, string defaultStartDelimiter, string defaultEndDelimiter)
        {
            Regex reDelimiterDefinition = new Regex($@"{escapeRegexChars(defaultStartDelimiter)}=\s*(\S+)\s+(\S+)\s*={escapeRegexChars(defaultEndDelimiter)}");
            var res = new List<SplittedString>();
            string currentStartDelimiter = defaultStartDelimiter;
            string currentEndDelimiter = defaultEndDelimiter;
            int index = 0;
            Match m = reDelimiterDefinition.Match(s, index);
            while (m.Success) //s es el Mustache
            {
                int foundIndex = m.Index;
                // A tag at the current position produces no empty piece; index stays where it is,
                // so the tag joins the following piece.
                if (foundIndex - index > 0) //Si el macht no es al comienzo
                {
                    res.Add(new SplittedString(currentStartDelimiter, currentEndDelimiter, s.Substring(index, foundIndex - index)));
                    index = m.Index; //Actualizo el index
                }

                currentStartDelimiter = m.Groups[1].ToString(); //Grupo del inicio del delimiter (el primero del tag)
                currentEndDelimiter = m.Groups[2].ToString(); //Grupo del fin del delimiter (el segundo del tag)
                // The next set-delimiter tag must be written in the delimiters just set, so the
                // pattern is rebuilt after each tag.
                Regex reDelimiterDefinitionAux = new Regex($@"{escapeRegexChars(currentStartDelimiter)}=\s*(\S+)\s+(\S+)\s*={escapeRegexChars(currentEndDelimiter)}");

                m = reDelimiterDefinitionAux.Match(s, m.Index + m.Length); 
            }
            res.Add(new SplittedString(currentStartDelimiter, currentEndDelimiter, s.Substring(index)));
            return res;
        }

        /// <summary>
        /// Backslash-escapes each of the characters [ ] . ? * ( ) +, so "[%" becomes "\[%".
        /// </summary>
        private static string escapeRegexChars(string s)
        {
            string regexChars = "[].?*()+";
            string res = s;
            foreach (char c in regexChars)
            {
                res = res.Replace(c.ToString(), "\\" + c);
            }

            return res;
        }

        /// <summary>
        /// Runs fixSectionTags on each delimiter piece with a pattern for the openers name?,
        /// name?not, name?uimodel and name?notuimodel, then joins the results.
        /// </summary>
        private static string fixConditionalSection(string template)
        {
            var str = splitByDelimiterDefinition(template, "{{", "}}");
            string res = "";
            foreach (var elem in str)
            {
                res += fixSectionTags(elem.StringSection, elem.StartDelimiter, $@"\s*({VARIABLE_LEX})(\?|\?not|\?uimodel|\?notuimodel)\s*", elem.EndDelimiter);
            }
            return res;
        }

        /// <summary>
        /// Turns a shorthand conditional block into a Mustache section whose closing tag keeps the
        /// suffix: "{{show?}}x{{/show}}" becomes "{{#show?}}x{{/show?}}". The closing tag it
        /// searches for is the name without the suffix. The inner text is processed recursively, so
        /// nested blocks are rewritten too. An opener with no closing tag after it is copied as it
        /// stands.
        /// </summary>
        private static string fixSectionTags(string input, string START_DELIM, string REGEX, string END_DELIM)
        {
            Regex regex = new Regex(escapeRegexChars(START_DELIM) + REGEX + escapeRegexChars(END_DELIM));
            Match firstMatch = regex.Match(input); //Busco la primera ocurrencia de la expresión
            string res = "";
            int restIndex = 0; //Index desde el cual debo copiar desde el input original
            while (firstMatch.Success)
            {
                res += input.Substring(restIndex, firstMatch.Index - restIndex); //copio el codigo del input antes de la ocurrencia

                Group variableGroup = firstMatch.Groups[1];
                Group conditionTypeGroup = firstMatch.Groups[2];

                string endTag = START_DELIM + "/" + variableGroup + END_DELIM;
                int endTagIndex = input.IndexOf(endTag, firstMatch.Index + firstMatch.Length); //Busco la proxima ocurrencia el cierre del grupo

                if (endTagIndex > -1) //Hay tag de cierre del grupo
                {
                    int contentIndex = firstMatch.Index + firstMatch.Length;
                    int contentLength = endTagIndex - contentIndex;

                    //Agrego el codigo de la seccion mas el resto del input
                    res += $"{START_DELIM}#{variableGroup}{conditionTypeGroup}{END_DELIM}" +
                        fixSectionTags(input.Substring(contentIndex, contentLength), START_DELIM, REGEX, END_DELIM) +
                        $"{START_DELIM}/{variableGroup}{conditionTypeGroup}{END_DELIM}"; //Mantengo el ?
                    // Scanning resumes after the closing tag, so the whole block is consumed in
                    // this iteration.
                    restIndex = endTagIndex + endTag.Length; //Actualizo hasta donde copiar
                }
                else
                {
                    //Hago match fuera de una ocurrencia
                    res += input.Substring(firstMatch.Index, firstMatch.Length);
                    restIndex = firstMatch.Index + firstMatch.Length;
                }
                firstMatch = regex.Match(input, restIndex); //Busco la primera ocurrencia de la expresión
            }
            res += input.Substring(restIndex); //Agrego el resto del input
            return res;
        }

        /// <summary>
        /// Runs slotToSection on each delimiter piece so that the inserted slot variable uses that
        /// piece's delimiters.
        /// </summary>
        private static string convertSlotToSection(string template)
        {
            var str = splitByDelimiterDefinition(template, "{{", "}}");
            string res = "";
            foreach (var elem in str)
            {
                res += slotToSection(elem.StringSection, elem.StartDelimiter, elem.EndDelimiter);
            }
            return res;
        }

        private static string slotToSection(string template, string startDelimiter, string endDelimiter)
        {
            string res = "";
            Regex SLOT_TAG_REGEX = new Regex(@"<slot\s*(name=['""]([\w_]+)['""])?\s*/>");
            MatchCollection matches = SLOT_TAG_REGEX.Matches(template);
            if (matches.Count == 0)
            {
                return template;
            }
            int restIndex = 0;
            foreach (Match match in matches)
            {
                res += template.Substring(restIndex, match.Index - restIndex);
                if (match.Groups.Count > 2)
                {
                    res = res + " " + startDelimiter + "@Slot:" + match.Groups[2]?.ToString() + endDelimiter + " ";
                }
                else
                {
                    res = res + " " + startDelimiter + "@Slot" + endDelimiter + " ";
                }
                restIndex = match.Index + match.Length;
            }
            res += template.Substring(restIndex);
            return res;
        }
    }
}
