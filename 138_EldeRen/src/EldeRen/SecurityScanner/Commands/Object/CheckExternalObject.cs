/*
 * Warns about Transactions, Web Panels and Procedures that declare External Object variables. Do
 * asks Functions.IsVariablePresent for variables of the external-object type. When any are found,
 * it builds one text listing each name and data type and reports it as error 120.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;
using GeneXus.SecurityScanner.Common;
using Messages = GeneXus.SecurityScanner.Commands.Messages;
using EldeRen.SecurityScanner.Commands.Utils;
using Jalnora.Architecture.Common.Services;

namespace EldeRen.SecurityScanner.Commands.Object
{
    public class CheckExternalObject : ISecurityObjectCommand
    {
        public int Code
        {
            get
            {
                return 120;
            }
        }

        /// <summary>
        /// Defaults to Warning; a value set from outside replaces it.
        /// </summary>
        public MessageLevel Action { get; set; } = MessageLevel.Warning;

        public string Description
        {
            get
            {
                return Messages.SecurityCode120Description;
            }
        }

        public string ErrorMessage
        {
            get
            {
                return Messages.SecurityCode120Message;
            }
        }

        public List<string> Risks
        {
            get
            {
                return new List<string> { "A3", "A6" };
            }
        }

        public string HelpLink
        {
            get
            {
                return "https://wiki.example/security-scanner-tool#External+Object+usage+%23120";
            }
        }

        public bool Apply(KBObject obj)
        {
            return Apply(obj.Type);
        }

        public bool Apply(Guid guid)
        {      
            return Functions.HasVariables(guid);           
        }

        public bool Do(KBObject obj, IScannerOuput output)
        {
            VariablesPart variablesPart = obj.Parts[PartType.Variables] as VariablesPart;
            Dictionary<string, string> itemsFound = new Dictionary<string, string>();
            // An empty dataTypeValue means only the variable's own type counts. IsVariablePresent
            // skips variables whose DataTypeString is empty, so the name-matching branch of
            // Presence cannot fire here.
            if (Functions.IsVariablePresent(variablesPart.Variables, eDBType.GX_EXTERNAL_OBJECT, "", ref itemsFound))
            {
                string value = "";
                foreach (KeyValuePair<string, string> pair in itemsFound)
                {
                    var knowDataTypes = new List<string>();
                    if ((knowDataTypes != null && !knowDataTypes.Contains(pair.Value, StringComparer.OrdinalIgnoreCase)) || knowDataTypes==null)
                    {
                        // In itemsFound the key is the data type string and the value is the
                        // variable name. The swapped indexes therefore print the name first, for
                        // example "Name 'Api' Type 'MyLib.Client'. ".
                        value += string.Format("Name '{1}' Type '{0}'. ", pair.Key, pair.Value);

                    }
                }
                // Only a non-empty text produces an error.
                if (value != "")
                    output.SetError(this, obj.TypeDescriptor.Name, ((Entity)obj).Name, string.Format(ErrorMessage, value), obj);
            }
            return true;
        }
    }
}
