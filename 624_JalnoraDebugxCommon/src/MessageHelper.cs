/*
 * Pulls pieces out of raw request text from the debug socket server and turns a debugger message
 * into a Step. The header, URL and KB helpers slice that text with GetInner, a case-insensitive
 * search. GetStep checks the message header and reads the object key. It then routes each
 * name/value field to attributes, step properties or variables, and finally picks the source part
 * through GetPartType.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Debugx.SocketServer;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Debugx.Common;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Debugx.Common
{
    class MessageHelper
    {
        internal static string GetBody(ServerArgs args)
        {
            // Skips to the blank line that ends the headers. The +2 keeps the second CRLF at the
            // start of the body. With no blank line, IndexOf gives -1 and the body starts at index
            // 1.
            int index = args.StringData.IndexOf("\r\n\r\n") + 2;
            return args.StringData.Substring(index);
        }

        internal static string GetHeader(ServerArgs args, string name)
        {
            // The name is lowercased and given a trailing colon to match GetInner's lowercased
            // search. The value runs to the end of that line and is trimmed.
            name = name.ToLower();
            if (!name.EndsWith(":"))
                name = name + ":";
            return GetInner(args.StringData, name, "\n");
        }

        internal static void ParseUrlParameters(ServerArgs args, out Dictionary<string, string> parameters)
        {
            parameters = new Dictionary<string, string>();
            string sParams = GetInner(args.StringData, "/gxlivepreviewservice/", "/").Trim();
            if (sParams.Length > 0)
                parameters.Add("action", sParams);
            sParams = GetInner(args.StringData, "/?", " ").Trim();

            // The query after /? is split on commas and colons into P1, P2 and so on. For example,
            // 12:Main,x gives P1=12, P2=Main and P3=x. An empty query still adds P1 with an empty
            // value.
            int paramCounter = 1;
            foreach (string param in sParams.Split(new char[] { ',', ':' }))
                parameters.Add("P" + (paramCounter++).ToString(), param.Trim());
        }

        internal static void GetKbIdName(ServerArgs args, out string id, out string name)
        {
            id = string.Empty;
            name = string.Empty;
            string sParams = GetInner(args.StringData, "/gxlivepreviewservice/?", " ").Trim();
            if (!String.IsNullOrEmpty(sParams) && sParams.Contains(":"))
            {
                // For example, 12:Main,x gives id 12 and name Main, because only the first two
                // parts are used and the name stops at the first comma.
                string[] parts = sParams.Split(new char[] { ':' });
                id = parts[0];
                name = parts[1];
                if (name.Contains(","))
                    name = name.Substring(0, name.IndexOf(","));
            }
        }


        private static string GetInner(string data, string start, string end)
        {
            string result = string.Empty;
            // Only the data is lowercased for the search, so start and end must be passed in lower
            // case. The positions found still index the original text, whose case is kept.
            int i = data.ToLower().IndexOf(start);
            if (i >= 0)
            {
                int e = data.ToLower().IndexOf(end, i + start.Length);
                if (e > 0)
                    result = data.Substring(i + start.Length, e - i - start.Length).Trim();
            }
            return result;
        }

        internal static Step GetStep(string msg)
        {
            if (!msg.ToUpper().StartsWith(MessageConstants.MESSAGE_HEADER))
                throw new Exception("Invalid Message Recived");

            Step step = new Step();
            step.Type = Step.StepType.Procedural;
            // The key lies between the header and the first &|. It is a type Guid prefix followed
            // by a numeric id, and a leading minus on the id is dropped. If parsing fails,
            // ObjectKey is not set here.
            string key = msg.Substring(MessageConstants.MESSAGE_HEADER.Length, (msg.IndexOf("&|") - MessageConstants.MESSAGE_HEADER.Length));
            msg = msg.Substring(msg.IndexOf("&|"));
            Guid typeStr;
            string idStr;
            if (GuidString.TryParseGuidPrefix(key, out typeStr, out idStr))
            {
                if (idStr.StartsWith("-"))
                    idStr = idStr.Substring(1);
                int id;
                if (int.TryParse(idStr, out id))
                {
                    step.ObjectKey = new EntityKey(typeStr, id);
                }
            }

            string name = "";
            string value = "";
            int pi = 0;
            int pe = 0;
            // After the cut above, the text starts with &|, so ib is 1 and one character is
            // removed from each end.
            int ib = msg.IndexOf("&") + 1;
            msg = msg.Substring(ib, msg.Length - (ib * 2));
            // Each pass reads a name from index 1 up to the first &. It takes the value up to the
            // closing |/name&, then drops 3 + name length characters past that point, which is the
            // length of that closing tag.
            while (msg.IndexOf("&|/") > 0)
            {
                pi = msg.IndexOf("&");
                name = msg.Substring(1, pi - 1);
                pe = msg.IndexOf("|/" + name + "&");
                value = msg.Substring(pi + 1, (pe - (pi + 1)));
                msg = msg.Substring(pe + 3 + name.Length);

                if (!name.StartsWith(MessageConstants.VECTOR_PREFIX))
                {
                    // Names starting GXD_, including GXD_ATT and GXD_X, become Character
                    // attributes before the control-name check is reached.
                    if (name.StartsWith("GXD_"))
                    {
                        step.Attributes[name] = new DgxAttribute(Common.DgxAttribute.AttributeType.Character, name, value);
                    }
                    else if (IsDebugVariable ("'" + name.ToUpper () + "'"))
                    {
                        // Known control fields with empty values are ignored. Control names with
                        // no case below, such as GXPGMNAME, are dropped.
                        if (value.Length > 0)
                        {
                            switch (name.ToUpper())
                            {
                                case "DGXRULE":
                                    break;
                                case "DGXSPCVER":
                                    // The value is a DateTime.ToBinary number, read back and
                                    // marked UTC. A non-numeric value throws.
                                    step.SpecTime = DateTime.SpecifyKind(DateTime.FromBinary(long.Parse(value)), DateTimeKind.Utc);
                                    break;
                                case "GXLINENRO":
                                    step.LineNro = int.Parse(value);
                                    break;
                                case "GXCMDKEY":
                                    int cmd;
                                    if (int.TryParse(value, out cmd))
                                    {
                                        try
                                        {
                                            step.Cmd = (CommandType)cmd;
                                        }
                                        catch
                                        {
                                            //this can be useless, since the enum will be ok
                                        }
                                    }
                                    break;
                                case "GXDID":
                                    step.SessionId = value;
                                    break;
                                case "DGXCOVERAGE":
                                    step.Type = Step.StepType.Coverage;
                                    break;
                                case "DGXPERFORMANCE":
                                    step.Type = Step.StepType.Performance;
                                    break;
                            }
                        }
                    }
                    else
                        step.Variables[name.ToLower()] = new Common.DgxVariable(Common.DgxVariable.VariableType.Character, name, value);
                }
            }

            // The part is chosen after the loop because it depends on the final Type and
            // ObjectKey.
            step.Part = GetPartType(step);

            return step;
        }

        private static Guid GetPartType(Step step)
        {
            // Rules steps take precedence. Otherwise procedures and data providers get their own
            // part, and every other object type falls back to the events part.
            if (step.Type == Step.StepType.Rules)
                return typeof(RulesPart).GUID;

            if (step.ObjectKey.Type == typeof(Procedure).GUID)
                return typeof(ProcedurePart).GUID;

            if (step.ObjectKey.Type == typeof(Jalnora.Elderen.Common.Objects.DataProvider).GUID)
                return typeof(DataProviderSourcePart).GUID;

            return typeof(EventsPart).GUID;
        }

        private static bool IsDebugVariable(string varName)
        {
            // The caller passes names upper-cased and wrapped in single quotes, so the cases must
            // keep that form.
            switch(varName) {
				case "'GXLINENRO'":
				case "'DGXRESPSTRING'":
				case "'GXPGMNAME'":
				case "'DGXCHAR10'":
				case "'GXNODEBUG'":
				case "'DGXRESPONSE'":
				case "'GXMESSAGE'":
				case "'GXDEBUG'":
				case "'GXD_ATT'":
				case "'GXD_X'":
				case "'GXF_Y'":
				case "'DGXRULE'":
				case "'DGXSPCVER'":
				case "'GXREMOVE'":
				case "'DGXPBSPCVER'":
				case "'ERRMSG'":
				case "'ERR'":
				case "'GXCMDKEY'":
				case "'GXPBLVL'":
				case "'GXDID'":
				case "'DGXCOVERAGE'":
				case "'DGXPERFORMANCE'":
                    return true;
            }
            return false;
        }
    }
}
