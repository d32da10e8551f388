/*
 * Reports Transactions, Web Panels and Procedures that declare a variable of the configured
 * VariableType. Do scans the Variables part through Functions.IsVariablePresent and, on a match,
 * emits one error whose message is filled with the type name and the found items. Code, Action,
 * Description, HelpLink and VariableType are set from outside, while ErrorMessage is fixed.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using GeneXus.SecurityScanner.Common;
using Messages = GeneXus.SecurityScanner.Commands.Messages;
using Jalnora.Elderen.Common.Parts;
using EldeRen.SecurityScanner.Commands.Utils;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Collections;

namespace EldeRen.SecurityScanner.Commands
{
    public class CheckVariableType : ISecurityObjectCommand
    {
        public int Code { get; set; }
        public MessageLevel Action { get; set; }
        public string ErrorMessage
        {
            get
            {
                return Messages.SecurityCodeVariableMessage;
            }
        }
        public string Description { get; set; }
        public List<string> Risks
        {
            get
            {
                // Returns a new empty list on each read, so this check names no risk categories.
                return new List<string>();
            }
        }
        public string HelpLink { get; set; }
        public string VariableType { get; set; }

        #region Overrides of Command
        public virtual bool Apply(Guid guid)
        {
            return Functions.HasVariables(guid);
        }

        public bool Apply(KBObject obj)
        {
            return Apply(obj.Type);
        }

        public bool Do(KBObject obj, IScannerOuput output)
        {
            VariablesPart variablesPart = obj.Parts[PartType.Variables] as VariablesPart;
            Dictionary<string, string> itemsFound = new Dictionary<string, string>();
            // Passing eDBType.NONE makes Presence match a non-standard variable whose
            // DataTypeString equals VariableType ignoring case, or a standard variable whose type
            // is NONE. A part that is not a VariablesPart gives null and no error.
            if (variablesPart != null && Functions.IsVariablePresent(variablesPart.Variables, eDBType.NONE, VariableType, ref itemsFound))
                output.SetError(this, obj.TypeDescriptor.Name, ((Entity)obj).Name, string.Format(ErrorMessage, VariableType, Functions.ShowItems(itemsFound, Code.ToString())), obj);
            return true;
        }
        #endregion
    }
}
