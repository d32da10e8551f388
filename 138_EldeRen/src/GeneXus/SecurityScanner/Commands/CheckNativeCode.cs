/*
 * Reports objects whose source contains a line that mentions csharp, java or swift and ends with a
 * semicolon. The source is split on newline characters and scanned in order. The first matching
 * line produces one error and ends the scan, and a null source is skipped.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using GeneXus.SecurityScanner.Common;
using EldeRen.SecurityScanner.Commands.Utils;
using Jalnora.Udm.Framework;

namespace GeneXus.SecurityScanner.Commands
{
    public class CheckNativeCode : ISecurityObjectCommand
    {
        
        public int Code => 108;

        public MessageLevel Action { get; set; }

        public string Description => Messages.SecurityCode108Description;

        public string ErrorMessage => Messages.SecurityCode108Message;

        /// <summary>
        /// A new list is built on every read, so any addition made to the returned list is lost.
        /// </summary>
        public List<string> Risks => new List<string>() { "A3" };

        public string HelpLink
        {
            get
            {
                return "https://wiki.genexus.com/commwiki/servlet/wiki?46412,Security+Scanner+built-in+tool#Native+code+usage+%23108";
            }
        }

        public bool Apply(Guid guid)
        {
            return Functions.HasVariables(guid);
        }

        /// <summary>
        /// Delegates to the Guid overload with the object's type, so only types accepted by
        /// Functions.HasVariables are scanned.
        /// </summary>
        public bool Apply(KBObject obj)
        {
            return Apply(obj.Type);
        }

        public bool Do(KBObject obj, IScannerOuput output)
        {
            string source = Functions.GetSource(obj);
            if (source == null)
                return true;
            string[] lines = source.Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                // Both tests must hold on the same line. For example, "csharp x = 1;" matches,
                // while a line whose last character is not ';' does not, since EndsWith looks only
                // at the end of the line.
                if (Functions.IsRegularExpressionPresent("csharp|java|swift", lines[i]) && lines[i].EndsWith(";"))
                {
                    output.SetError(this, ((Jalnora.Architecture.Common.Descriptors.BaseDescriptor)obj.TypeDescriptor).Name, obj.Name, ErrorMessage, obj);
                    return true;
                }

            }

            return true;
        }
    }
}
