/*
 * Runs a configurable regular expression over an object's source and reports one error when it
 * matches. The code, pattern, messages and help link are all set from outside through properties.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using GeneXus.SecurityScanner.Common;
using EldeRen.SecurityScanner.Commands.Utils;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common;

namespace GeneXus.SecurityScanner.Commands
{
    public class CheckRegexp : ISecurityObjectCommand
    {
        public int Code { get; set; }
        public MessageLevel Action { get; set; }
        public string RegexpString { get; set; }
        /// <summary>
        /// Parts and Risks each return a fresh empty list on every read.
        /// </summary>
        public List<Guid> Parts => new List<Guid>();
        public string Description { get; set; }
        public string ErrorMessage { get; set; }
        public List<string> Risks => new List<string>();
        public string HelpLink { get; set; }

        public bool Apply(Guid guid)
        {
            return Functions.HasVariables(guid);
        }

        public bool Apply(KBObject obj)
        {
            return Apply(obj.Type);
        }

        /// <summary>
        /// Virtual so derived checks can replace the scan. Unlike the other checks here, the source
        /// is passed on without a null or empty test.
        /// </summary>
        public virtual bool Do(KBObject obj, IScannerOuput output)
        {
            string source = Functions.GetSource(obj);
            if (Functions.IsRegularExpressionPresent(RegexpString, source))
            {
                output.SetError(this, ((Jalnora.Architecture.Common.Descriptors.BaseDescriptor)obj.TypeDescriptor).Name, obj.Name, ErrorMessage, obj);
            }
            // Returns true whether or not the pattern matched.
            return true;
        }
    }
}
