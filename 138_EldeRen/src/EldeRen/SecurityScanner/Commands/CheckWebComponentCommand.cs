/*
 * Flags Web Panels that act as web components and also allow direct URL access, reporting error
 * 107 through the scanner output. Apply limits the check to the Web Panel type, and Do reads two
 * properties to decide.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Udm.Framework;
using GeneXus.SecurityScanner.Common;
using Messages = GeneXus.SecurityScanner.Commands.Messages;

namespace EldeRen.SecurityScanner.Commands
{
    /// <summary>
    /// Check if the WebComponent has URL access enabled
    /// </summary>
    public class CheckWebComponentCommand : ISecurityObjectCommand
    {
        public int Code
        {
            get
            {
                return 107;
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
                return Messages.SecurityCode107Description;
            }
        }

        public string ErrorMessage
        {
            get
            {
                return Messages.SecurityCode107;
            }
        }

        public List<string> Risks
        {
            get
            {
                return new List<string> { "A1", "A7" };
            }
        }

        public string HelpLink
        {
            get
            {
                return "https://wiki.example/security-scanner-tool#Check+if+the+WebComponent+has+url+access+enabled+%23107";
            }
        }

        #region Overrides of Command
        public bool Apply(Guid guid)
        {
            return guid == ObjClass.WebPanel;
        }

        public bool Apply(KBObject obj)
        {
            return Apply(obj.Type);
        }

        public bool Do(KBObject kbObject, IScannerOuput output)
        {
            // The stored WEB_COMP value must be exactly "Yes". Any other value, null included,
            // means the panel is not treated as a web component and the check passes.
            if (kbObject.GetStoredPropertyValue<string>("WEB_COMP") != "Yes")
                return true;
            // Only an exact "Yes" for URLAccess raises the error. The report uses the type
            // descriptor's Description, where the other commands here use its Name.
            if (kbObject.GetPropertyValue<string>("URLAccess") == "Yes")
                output.SetError(this, kbObject.TypeDescriptor.Description, ((Entity)kbObject).Name, ErrorMessage, kbObject);
            return true;
        }
        #endregion
    }
}
