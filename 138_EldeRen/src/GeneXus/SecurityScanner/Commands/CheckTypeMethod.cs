/*
 * Provides the shared detection for rules that report one method used on variables of one declared
 * type. Subclasses fill in Type, TypeName, Method and the messages. Do first requires the
 * variables part to declare a matching variable, then a non-empty source. It then searches the
 * source for a call of Method on such a variable and reports one error.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using GeneXus.SecurityScanner.Common;
using EldeRen.SecurityScanner.Commands.Utils;

namespace GeneXus.SecurityScanner.Commands
{
    public abstract class CheckTypeMethod : ISecurityObjectCommand
    {
        /// <summary>
        /// This is a public field, not a property. Do uses it as a format string, with
        /// TypeDescription.Method as its only argument.
        /// </summary>
        public string ErrorMessage;
        public int Code { get; set; }
        public MessageLevel Action { get; set; }

        private string m_Description;
        public string Description
        {
            get
            {
                // When no description was set, one is built from the shared template. For example,
                // TypeDescription XmlWriter and Method WriteRawText give XmlWriter.WriteRawText as
                // the format argument.
                return (string.IsNullOrEmpty(m_Description)) ? String.Format(Messages.SecurityCodeMethodDescription, TypeDescription + "." + Method) : m_Description;
            }
            set
            {
                m_Description = value;
            }
        }

        public string Method { get; set; }
        public eDBType Type { get; set; }
        public string TypeName { get; set; }
        public string TypeDescription { get; set; }
        /// <summary>
        /// The list is getter-only and created once per instance, so subclass constructors add to
        /// this same list.
        /// </summary>
        public List<string> Risks { get; } = new List<string>();
        public string HelpLink { get; set; }

        public virtual bool Apply(Guid guid)
        {
            return Functions.HasVariables(guid);
        }

        public bool Apply(KBObject obj)
        {
            return Apply(obj.Type);
        }

        public virtual bool Do(KBObject obj, IScannerOuput output)
        {
            var vp = obj.Parts[PartType.Variables] as VariablesPart;
            Dictionary<string, string> variablesJson = new Dictionary<string, string>();
            // variablesJson is filled by ref with the matching variables, and the source is read
            // only when at least one is found.
            if (vp != null && Functions.IsVariablePresent(vp.Variables, Type, TypeName, ref variablesJson))
            {
                var source = Functions.GetSource(obj);
                if (!string.IsNullOrEmpty(source))
                {
                    // For example, Method FromXml gives (&\w+)\.FromXml\(. which matches
                    // &Data.FromXml(&Text) and captures &Data. The final dot requires at least one
                    // character after the parenthesis.
                    string expression = "(&\\w+)\\." + Method + "\\(.";
                    GroupCollection jsonGroups;
                    if (Functions.SourceUsesExpression(variablesJson, source, expression, true, false, out jsonGroups))
                    {
                        output.SetError(this, ((Jalnora.Architecture.Common.Descriptors.BaseDescriptor)obj.TypeDescriptor).Name, obj.Name,
                            string.Format(ErrorMessage, TypeDescription + "." + Method), obj);
                    }
                }
            }
            // Always returns true, because results go only through output.
            return true;
        }
    }
}
