/*
 * Holds three rules for XmlReader external object variables. The ReadRawXML rule uses the base
 * check and reports any call. The ReadExternalEntities rule overrides Do to report an assignment
 * whose value is not false or 0. The ValidationType rule overrides Do to report when an XmlReader
 * is declared but ValidationType never appears in the source.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using GeneXus.SecurityScanner.Common;
using EldeRen.SecurityScanner.Commands.Utils;

namespace GeneXus.SecurityScanner.Commands
{
    public class CheckXmlReaderExternalEntities : CheckTypeMethod
    {
        public CheckXmlReaderExternalEntities()
        {
            Code = 133;
            Type = eDBType.GX_EXTERNAL_OBJECT;
            TypeName = "XmlReader";
            TypeDescription = TypeName;
            Method = "ReadExternalEntities";
            HelpLink = "https://wiki.genexus.com/commwiki/servlet/wiki?46412,Security+Scanner+built-in+tool#XMLReader+ReadExternalEntities+function+usage+%23133";
            Risks.Add("A5");
            // Uses the property template, matching how Do treats ReadExternalEntities as an
            // assigned property rather than a call.
            ErrorMessage = Messages.SecurityCodePropertyDescription;
        }
        public override bool Do(KBObject obj, IScannerOuput output)
        {
            var vp = obj.Parts[PartType.Variables] as VariablesPart;
            Dictionary<string, string> variablesJson = new Dictionary<string, string>();
            if ((vp != null) && (Functions.IsVariablePresent(vp.Variables, Type, TypeName, ref variablesJson)))
            {
                var source = Functions.GetSource(obj);
                if (!string.IsNullOrEmpty(source))
                {
                    // Requires exactly one whitespace character on each side of '=' and captures
                    // the rest in group 2. For example, &Reader.ReadExternalEntities = true gives
                    // "true", while &Reader.ReadExternalEntities=true does not match.
                    string expression = "(&\\w+)\\.ReadExternalEntities\\s=\\s(.*)";
                    GroupCollection jsonGroups;
                    // Group 0 is the whole match and group 1 the variable, so Count > 2 guards the
                    // read of group 2. The comparisons are exact and case-sensitive, so only the
                    // literal texts false and 0 avoid a report, and FALSE is reported.
                    if (Functions.SourceUsesExpression(variablesJson, source, expression, true, false, out jsonGroups) && jsonGroups.Count > 2 && jsonGroups[2].Value.ToString()!="false" && jsonGroups[2].Value.ToString() != "0")
                    {
                        output.SetError(this, ((Jalnora.Architecture.Common.Descriptors.BaseDescriptor)obj.TypeDescriptor).Name, obj.Name, 
                            string.Format(ErrorMessage, TypeDescription + "." + Method), obj);
                    }
                }
            }
            return true;
        }
    }

    public class CheckXmlReaderReadRawXML : CheckTypeMethod
    {
        public CheckXmlReaderReadRawXML()
        {
            // Uses the inherited Do unchanged, so any ReadRawXML( call on an XmlReader variable is
            // reported.
            Code = 128;
            Type = eDBType.GX_EXTERNAL_OBJECT;
            TypeName = "XmlReader";
            TypeDescription = TypeName;
            Method = "ReadRawXML";
            HelpLink = "https://wiki.genexus.com/commwiki/servlet/wiki?46412,Security+Scanner+built-in+tool#XMLReader+ReadRawXML+function+usage+%23128";
            Risks.Add("A3");
            Risks.Add("A8");
            ErrorMessage = Messages.SecurityCodeMethodDescription;
        }
    }
    
    public class CheckXmlReaderValidationType : CheckTypeMethod
    {
        public CheckXmlReaderValidationType()
        {
            Code = 113;
            Type = eDBType.GX_EXTERNAL_OBJECT;
            TypeName = "XmlReader";
            TypeDescription = TypeName;
            Method = "ValidationType";
            HelpLink = "https://wiki.genexus.com/commwiki/servlet/wiki?46412,Security+Scanner+built-in+tool#XMLReader+ValidationType+property+usage+%23113";
            Risks.Add("A3");
            Risks.Add("A8");
            ErrorMessage = Messages.SecurityCodePropertyDescription;
        }
        /// <summary>
        /// Reverses the usual test: the error is raised when a declared XmlReader has no
        /// ValidationType use in the source.
        /// </summary>
        public override bool Do(KBObject obj, IScannerOuput output)
        {
            var vp = obj.Parts[PartType.Variables] as VariablesPart;
            Dictionary<string, string> variablesJson = new Dictionary<string, string>();
            if ((vp != null) && (Functions.IsVariablePresent(vp.Variables, Type, TypeName, ref variablesJson)))
            {
                var source = Functions.GetSource(obj);
                if (!string.IsNullOrEmpty(source))
                {
                    // The trailing \s* can match nothing, so any mention of &var.ValidationType
                    // counts, whether it is assigned or read.
                    string expression = @"(&\w+)\.ValidationType\s*";
                    GroupCollection jsonGroups; 
                    if (!Functions.SourceUsesExpression(variablesJson, source, expression, true, false, out jsonGroups))
                    {
                        // Reports the fixed code-113 message instead of formatting ErrorMessage.
                        output.SetError(this, ((Jalnora.Architecture.Common.Descriptors.BaseDescriptor)obj.TypeDescriptor).Name, obj.Name, Messages.SecurityCode113Message, obj);
                    }
                }
            }
            return true;
        }

    }

}
