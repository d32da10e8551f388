/*
 * Checks that Transactions, Web Panels and Procedures reachable from outside carry access control.
 * Do first exempts procedures that are neither SOAP, IsReadOnly nor on HTTP. It then accepts an
 * integrated security level of authentication or authorization. After that it asks
 * IsAuthorizedProcMPage, and only when every test fails does it report error 102.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common.Packages;
using EldeRen.SecurityScanner.Common;
using EldeRen.SecurityScanner.Commands.Utils;
using Jalnora.Architecture.Common.Services;

namespace EldeRen.SecurityScanner.Commands.Object
{
    /// <summary>
    /// Transactions and Procedures should have Access Control Policies
    /// </summary>
    public partial class CheckAccessControlCommand: ISecurityObjectCommand
    {
        public int Code
        {
            get
            {
                return 102;
            }
        }


        public MessageLevel Action
        {
            get; set;
        }

        public string Description
        {
            get
            {
                return Messages.SecurityCode102Description;
            }
        }

        public string ErrorMessage
        {
            get
            {
                return Messages.SecurityCode102Message;
            }
        }

        public List<string> Risks
        {
            get
            {
                return new List<string> { "A1" };
            }
        }

        public string HelpLink
        {
            get
            {
                return "https://wiki.example/security-scanner-tool#Access+Control+%23102";
            }
        }
        /// <summary>
        /// Set from outside; ManualProc is the text IsAuthInSrc searches a source for.
        /// </summary>
        public string MasterPage { get; set; }
        public string ManualProc { get; set; }

        #region Overrides of Command

        //KBObject level - applies to KBOjects with specific Type/Guid

        public bool Apply(KBObject obj)
        {
            return Functions.HasVariables(obj.Type);
        }

        public bool Do(KBObject obj, IScannerOuput output)
        {
            var proc = obj as Jalnora.Elderen.Common.Objects.Procedure;
            // A Procedure that is not SOAP, not IsReadOnly and not on CallProtocol "HTTP" passes
            // at once. A SOAP or HTTP procedure, and every object that is not a Procedure, goes on
            // to the checks below.
            if (proc != null && !proc.IsSoap && !proc.IsReadOnly && proc.CallProtocol != "HTTP")
                return true;
            string intSecLevel = Functions.GetPtyValue("IntegratedSecurityLevel",obj);
            // GetPtyValue falls back to the generator's setting when the object has none, so
            // either level can supply the security level. Either value is enough to pass.
            if (string.Compare(intSecLevel,"AUTHENTICATION",true)==0 ||
                string.Compare(intSecLevel,"AUTHORIZATION", true) == 0)
                return true;
            if (IsAuthorizedProcMPage(obj))
                return true;

            // Reached only when no exemption applied; Do still returns true, since findings go
            // through output.
            output.SetError(this, obj.TypeDescriptor.Name, ((Entity)obj).Name, ErrorMessage, obj);
            return true;
        }

        /// <summary>
        /// Case-insensitive substring test; for example a ManualProc of "myauthcheck" matches a
        /// source containing "call MyAuthCheck(".
        /// </summary>
        private bool IsAuthInSrc(string source)
        {
            return (source.ToLower().Contains(ManualProc.ToLower()));
        }
        #endregion
    }
}
