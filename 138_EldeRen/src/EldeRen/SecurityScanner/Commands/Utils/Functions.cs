/*
 * Shared helpers for the scanner commands. They provide type filters that decide which object
 * kinds a check covers, property lookup with a generator-level fallback, and source extraction
 * with comments removed. They also match variables by data type and run regex searches over
 * source. GetSource feeds SourceUsesExpression, and IsVariablePresent fills a dictionary that
 * ShowItems turns into message text.
 */
using Jalnora.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace EldeRen.SecurityScanner.Commands.Utils
{
    public class Functions
    {

        /// <summary>
        /// Case-insensitive, multiline test for the pattern anywhere in content; a new Regex is
        /// built on each call.
        /// </summary>
        internal static bool IsRegularExpressionPresent(string regExExpression, string content)
        {
            Regex regex = new Regex(regExExpression, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            var isValid = regex.IsMatch(content);
            if (isValid)
                return true;
            return false;
        }

        /// <summary>
        /// Removes block and line comments but leaves string literals untouched, so comment markers
        /// inside quotes survive. A single alternation scans left to right, so whichever construct
        /// starts first wins. Singleline lets a block comment span line breaks.
        /// </summary>
        internal static string StripComments(string source)
        {
            var blockComments = @"/\*(.*?)\*/";
            var lineComments = @"//(.*?)\r?\n";
            var strings = @"""((\\[^\n]|[^""\n])*)""";
            var verbatimStrings = @"@(""[^""]*"")+";
            return Regex.Replace(source,
                blockComments + "|" + lineComments + "|" + strings + "|" + verbatimStrings,
                me => {
                    if (me.Value.StartsWith("/*") || me.Value.StartsWith("//"))
                        return me.Value.StartsWith("//") ? Environment.NewLine : "";
                    // Keep the literal strings
                    return me.Value;
                },
                RegexOptions.Singleline);
        }

        internal static string GetSource(KBObject obj)
        {
            // The Events part is tried first, so an object with both parts returns only its events
            // source.
            if (obj.Parts.ContainsKey(PartType.Events))
            {
                var sourcePart = ((EventsPart)(obj.Parts[PartType.Events]));
                return StripComments(sourcePart.Source);
            }
            if (obj.Parts.ContainsKey(PartType.Procedure))
            {
                 var sourcePart = ((ProcedurePart)(obj.Parts[PartType.Procedure]));
                return StripComments(sourcePart.Source);
            }
            // An empty string, not null, when neither part exists.
            return "";
        }
        /// <summary>
        /// True for exactly Transaction, Web Panel and Procedure; most commands here use it as
        /// their type filter.
        /// </summary>
        internal static bool HasVariables(Guid guid)
        {
            return (guid == ObjClass.Transaction ||
                    guid == ObjClass.WebPanel ||
                    guid == ObjClass.Procedure);
        }

        /// <summary>
        /// A wider filter that also admits Attribute and Domain.
        /// </summary>
        internal static bool Apply(Guid guid)
        {
            return (guid == ObjClass.Attribute ||
                    guid == ObjClass.Transaction ||
                    guid == ObjClass.WebPanel ||
                    guid == ObjClass.Procedure ||
                    guid == ObjClass.Domain);
        }

        internal static string ShowAttributesAndVariables(BaseCollection<string> items)
        {
            if (items != null)
                return string.Join(",", items.ToArray());
            return string.Empty;
        }

        /// <summary>
        /// Resolves a property with a fallback and upper-cases it. The object's own value is used
        /// unless the object lacks the property or its value is "Use Environment property value".
        /// In those cases the generator's value is used, or "" when the generator has none either.
        /// </summary>
        internal static string GetPtyValue(string ptyName, KBObject obj)
        {
            string ptyValue = string.Empty;
            BeldeLia model = obj.Model.GetAs<BeldeLia>();

            if (obj.GetProperty(ptyName) == null || obj.GetPropertyValueString(ptyName) == "Use Environment property value")
            {
                if (model.Generator.Properties.GetProperty(ptyName) != null)
                    ptyValue = model.Generator.Properties.GetPropertyValueString(ptyName);
            }
            else
                ptyValue = obj.GetPropertyValueString(ptyName);
            return ptyValue.ToUpper();
        }

        /// <summary>
        /// Tests each variable with Presence, which records a match in items keyed by
        /// DataTypeString with the variable name as the value. Variables with an empty
        /// DataTypeString are skipped, and a null collection yields false.
        /// </summary>
        internal static bool IsVariablePresent(BaseCollection<Variable> vars, eDBType type, string dataTypeValue, ref Dictionary<string, string> items)
        {
            bool isPresent = false;

            if (vars == null)
                return false;
            foreach (Variable var in vars)
            {  
                string dtValue = var.GetPropertyValueString("DataTypeString");
                if (dtValue != string.Empty)
                {
                    isPresent = isPresent || Presence(var, type, dataTypeValue, ref items, dtValue);
                }
            }
            return isPresent;
        }

        /// <summary>
        /// A variable matches in one of three ways. It can be a standard variable of the requested
        /// type. It can be a non-standard variable whose DataTypeString equals dataTypeValue,
        /// ignoring case. Or it can be any variable of the requested type when that type is GX_SDT
        /// or GX_EXTERNAL_OBJECT.
        /// </summary>
        private static bool Presence(Variable v, eDBType type, string dataTypeValue, ref Dictionary<string, string> items,string dtValue)
        {
            if (v.Type == type && v.IsStandard)
            {
                // Dictionary.Add throws if this data type string is already a key.
                items.Add(dtValue, v.Name);
                return true;
            }
            if (!v.IsStandard && dtValue.ToLower() == dataTypeValue.ToLower())
            {
                items.Add(dtValue, v.Name);
                return true;
            }
            if ((type == eDBType.GX_SDT) && v.Type == type)
            {
                items.Add(dtValue, v.Name);
                return true;
            }
            if ((type == eDBType.GX_EXTERNAL_OBJECT) && v.Type == type)
            {
                items.Add(dtValue, v.Name);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Concatenates one "Name 'key' Type 'value'. " segment per pair, in enumeration order; an
        /// empty dictionary gives an empty string.
        /// </summary>
        internal static string ShowItems(Dictionary<string, string> v, string text)
        {
            string items = "";
            foreach (KeyValuePair<string, string> pair in v)
            {
                items += string.Format("Name '{0}' Type '{1}'. ", pair.Key, pair.Value);
            }
            return items;
        }

        /// <summary>
        /// Runs patternToMatch over content, ignoring case, and tests group 1 of each match against
        /// items. It checks keys by default, or values when searchInValues is set. It returns true
        /// at the first hit and false otherwise.
        /// </summary>
        internal static bool SourceUsesExpression(Dictionary<string, string> items, string content, string patternToMatch, bool isVariable, bool searchInValues, out GroupCollection groupsOut)
        {
            //case insensitive
            var matches = new Regex(patternToMatch, RegexOptions.IgnoreCase | RegexOptions.Multiline).Matches(content);
            groupsOut = null;
            if (matches.Count != 0)
            {
                foreach (Match match in matches)
                {
                    // groupsOut ends as the groups of the last match examined, or stays null when
                    // nothing matched.
                    groupsOut = match.Groups; //Groups[0] -> everything (if there exists match)
                    try
                    {
                        var value = match.Groups[1].Value;
                        // With isVariable set, the first match returns true without consulting
                        // items.
                        if (isVariable)
                        {
                            value = value.StartsWith("&") ? value.Substring(1, value.Length - 1) : value;
                            return true;
                        }

                        if (searchInValues)
                        {
                            if (items.ContainsValue(value)) return true;
                        }
                        else
                        {
                            if (items.ContainsKey(value)) return true;
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure while testing one match is traced, and the loop moves on to
                        // the next match.
                        Trace.WriteLine(string.Format("Could not parse expression:{1}{0}{2}{0}{3}", Environment.NewLine, e.Message, e.Source, e.StackTrace));
                    }
                }
            }

            return false;
        }

    }
}
