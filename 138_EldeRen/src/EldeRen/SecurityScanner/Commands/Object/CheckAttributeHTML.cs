/*
 * Reports Attributes and Domains whose GxFormat is not one of two plain-text formats, emitting
 * error 101 so that HTML-formatted fields show up in the scan results.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using GeneXus.SecurityScanner.Common;
using Messages = GeneXus.SecurityScanner.Commands.Messages;
using EldeRen.SecurityScanner.Commands.Utils;
using Jalnora.Architecture.Common.Services;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace EldeRen.SecurityScanner.Commands.Object
{
    /// <summary>
    /// Check if the attribute uses HTML
    /// </summary>
    public class CheckAttributeHTML : ISecurityObjectCommand
    {
        public int Code
        {
            get
            {
                return 101;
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
                return Messages.SecurityCode101Description;
            }
        }

        public string ErrorMessage
        {
            get
            {
                return Messages.SecurityCode101Message;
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
                return "https://wiki.example/security-scanner-tool#HTML+usage+%23101";
            }
        }

        #region Overrides of Command
        public bool Apply(Guid guid)
        {
            // check only attributes
            return (guid == ObjClass.Attribute || guid == ObjClass.Domain);
        }

        public bool Apply(KBObject obj)
        {
            return Apply(obj.Type);
        }

        public bool Do(KBObject obj, IScannerOuput output)
        {
            // GetPtyValue returns the object's own value, or the generator's when the object lacks
            // the property or defers to the environment. The result is always upper-cased, so the
            // comparisons below can use upper-case literals.
            string value = Functions.GetPtyValue("GxFormat",obj); 
            // Any other value is flagged, an empty one included. If neither the object nor the
            // generator defines GxFormat, GetPtyValue returns "" and the error is raised.
            if (value != "TEXT WITH MEANINGFULL SPACES" &&
                value != "TEXT")
                {
                    output.SetError(this, obj.TypeDescriptor.Name, ((Entity)obj).Name, ErrorMessage, obj);
                }
            // Returns true in every case; a finding is reported only through output.
            return true;
        }
        #endregion
    }
}
