/*
 * Reports objects whose source calls FromURL on a variable of the AUDIO, BITMAP or VIDEO types. Do
 * is overridden so that the check covers these three declared types instead of the single Type of
 * the base check. It collects the matching variables, then scans the source for a FromURL call and
 * reports at most one error per object. The error message appends "function" after the type and
 * method.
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
    public class CheckMultimediaFromURL : CheckTypeMethod
    {
        public CheckMultimediaFromURL()
        {
            // Type and TypeName are not used to detect variables here, because DoAudio names its
            // own three types. TypeDescription still feeds the description, which reads
            // Multimedia.FromURL.
            Code = 139;
            Type = eDBType.AUDIO;
            TypeName = "Multimedia";
            TypeDescription = TypeName;
            Method = "FromURL";
            HelpLink = "https://wiki.genexus.com/commwiki/servlet/wiki?46412,Security+Scanner+built-in+tool#Multimedia.FromURL+function+usage+%23139+%28This+rule+is+available+since+wiki%3F51081%2CGeneXus%2B18%2Bupgrade%2B1+GeneXus+18+upgrade+1%29";
            Risks.Add("A10");
            ErrorMessage = Messages.SecurityCodeMethodDescription;
        }
        public override bool Do(KBObject obj, IScannerOuput output)
        {
            return DoAudio(obj, output);
        }

        private bool DoAudio(KBObject obj, IScannerOuput output)
        {
            var vp = obj.Parts[PartType.Variables] as VariablesPart;
            Dictionary<string, string> variablesJson = new Dictionary<string, string>();
            if (vp != null)
            {
                // The lookups record matching variables into variablesJson by ref. The source is
                // read only if an audio, image or video variable is declared.
                if (Functions.IsVariablePresent(vp.Variables, eDBType.AUDIO, "Audio", ref variablesJson)
                    || Functions.IsVariablePresent(vp.Variables, eDBType.BITMAP, "Image", ref variablesJson)
                    || Functions.IsVariablePresent(vp.Variables, eDBType.VIDEO, "Video", ref variablesJson))
                {
                    var source = Functions.GetSource(obj);
                    if (!string.IsNullOrEmpty(source))
                    {
                        // Matches an ampersand-prefixed name, a dot, FromURL, an opening
                        // parenthesis and at least one more character, and captures the variable
                        // in group 1. For example, &Img.FromURL(&Url) captures &Img.
                        string expression = "(&\\w+)\\." + Method + "\\(.";
                        GroupCollection jsonGroups;
                        // jsonGroups is filled only as an out parameter and its contents are not
                        // read afterwards.
                        if (Functions.SourceUsesExpression(variablesJson, source, expression, true, false, out jsonGroups))
                        {
                            output.SetError(this, ((Jalnora.Architecture.Common.Descriptors.BaseDescriptor)obj.TypeDescriptor).Name, obj.Name,
                                string.Format(ErrorMessage, TypeDescription + "." + Method + " function"), obj);
                        }
                    }
                }
            }
            // Returns true whether or not an error was reported, because findings travel only
            // through output.
            return true;
        }
    }

}
