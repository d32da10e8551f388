/*
 * Replaces date and time literals written between # signs with function calls that build the value
 * from numeric parts. A regular expression splits the literal into year, month, day, hour, minute
 * and second. A literal with a date and a time becomes YMDHMStoT typed DateTime(8,8). A date alone
 * becomes YMDtoD typed Date(8,0). A time alone becomes YMDHMStoT with zero date parts, typed
 * DateTime(0,8). Visitor returns true only when it replaces the node.
 */
using System;
using System.Text.RegularExpressions;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class ProcessDateExpressions : MetadataVisitor
    {
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;
            if (o is DateExpression)
            {
                DateExpression date= o as DateExpression;

                // The date part is three digit runs with optional - or / between them, followed by
                // an optional single space. The time part is optional hours, then optional
                // :minutes and :seconds, with each colon captured in its group.
                Regex r = new Regex(@"#(?:([0-9]+)[-/]?([0-9]+)[-/]?([0-9]+))?[ ]?(?:([0-9]+)?(:[0-9]+)?(:[0-9]+)?)?#");
                // The pattern is not anchored, so the first #...# span found in ExprValue is used.
                // A literal such as "##" matches with no groups, so neither flag is set, nothing
                // is replaced and false is returned.
                Match match = r.Match(date.ExprValue);
                if (match.Success)
                {
                    bool hasDate = match.Groups[1].Success;
                    // hasTime depends only on the hour group. A literal like "#:30#" matches with
                    // group 4 failing and no date, so it is left unchanged.
                    bool hasTime = match.Groups[4].Success;

                    // Y, M and D are computed even without a date, but they are only used when
                    // hasDate is true.
                    string Y = ExpressionsHelper.RemoveLeadingZeros(match.Groups[1].Value);
                    string M = ExpressionsHelper.RemoveLeadingZeros(match.Groups[2].Value);
                    string D = ExpressionsHelper.RemoveLeadingZeros(match.Groups[3].Value);
                    string h = match.Groups[4].Success ? ExpressionsHelper.RemoveLeadingZeros(match.Groups[4].Value) : "0";
                    // Substring(1) drops the captured colon before leading zeros are removed. A
                    // missing minute or second defaults to "0".
                    string m = match.Groups[5].Success ? ExpressionsHelper.RemoveLeadingZeros(match.Groups[5].Value.Substring(1)) : "0";
                    string s = match.Groups[6].Success ? ExpressionsHelper.RemoveLeadingZeros(match.Groups[6].Value.Substring(1)) : "0";
                    if (hasDate && hasTime)
                    {
                        // Example: "#Y/M/D 9:05#" has a date and an hour, so this branch runs with
                        // h from "9", m from "05" after RemoveLeadingZeros, and s "0".
                        oOut = ExpressionsHelper.CreateFunctionExpression("YMDHMStoT", GeneratorType.FromType("DateTime", 8, 8),
                                                                ExpressionsHelper.CreateConstantExpression(Y),
                                                                ExpressionsHelper.CreateConstantExpression(M),
                                                                ExpressionsHelper.CreateConstantExpression(D),
                                                                ExpressionsHelper.CreateConstantExpression(h),
                                                                ExpressionsHelper.CreateConstantExpression(m),
                                                                ExpressionsHelper.CreateConstantExpression(s));
                        return true;
                    }
                    else if (hasDate)
                    {
                        oOut = ExpressionsHelper.CreateFunctionExpression("YMDtoD", GeneratorType.FromType("Date", 8, 0),
                                                                ExpressionsHelper.CreateConstantExpression(Y),
                                                                ExpressionsHelper.CreateConstantExpression(M),
                                                                ExpressionsHelper.CreateConstantExpression(D));
                        return true;
                    }
                    else if (hasTime)
                    {
                        // A time-only literal gets "0" for year, month and day.
                        oOut = ExpressionsHelper.CreateFunctionExpression("YMDHMStoT", GeneratorType.FromType("DateTime", 0, 8),
                                                                ExpressionsHelper.CreateConstantExpression("0"),
                                                                ExpressionsHelper.CreateConstantExpression("0"),
                                                                ExpressionsHelper.CreateConstantExpression("0"),
                                                                ExpressionsHelper.CreateConstantExpression(h),
                                                                ExpressionsHelper.CreateConstantExpression(m),
                                                                ExpressionsHelper.CreateConstantExpression(s));
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
