/*
 * Reports Transactions, Web Panels and Procedures that use the Blob data type, either through a
 * referenced Attribute or a declared variable. Do gathers one text entry per finding into a
 * collection. It then emits a single error 129 whose message holds the comma-joined entries.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;
using GeneXus.SecurityScanner.Common;
using Messages = GeneXus.SecurityScanner.Commands.Messages;
using EldeRen.SecurityScanner.Commands.Utils;
using Jalnora.Common.Collections;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common.Objects;

namespace EldeRen.SecurityScanner.Commands.Object
{
    /// <summary>
    /// Check Blob usage
    /// </summary>
    public class CheckBlobUsage : ISecurityObjectCommand
    {
        public int  Code
        {
            get
            {
                return 129;
            }
        }


        public Jalnora.Common.Diagnostics.MessageLevel Action
        {
            get; set;
        }

        public string Description
        {
            get
            {
                return Messages.SecurityCode129Description;
            }
        }

        public string ErrorMessage
        {
            get
            {
                return Messages.SecurityCode129Message;
            }
        }

        public List<string> Risks
        {
            get
            {
                return new List<string> { "A1", "A3" };
            }
        }

        public string HelpLink
        {
            get
            {
                return "https://wiki.example/security-scanner-tool#Blob+Data+Type+usage+%23129";
            }
        }

        #region Overrides of Command

        public bool Apply(Guid guid)
        {
            return Functions.HasVariables(guid);
        }

        public bool Apply(KBObject obj)
        {
            return Apply(obj.Type);
        }

        public bool Do(KBObject obj, IScannerOuput output)
        {
            BaseCollection<string> items = new BaseCollection<string>();
            // Walks the model's references out of this object's key and keeps only those that
            // point at Attributes; each such target is loaded so that its data type can be read.
            foreach (EntityReference entityReference in ((Model)obj.Model).GetReferencesFrom(((Entity)obj).Key, 1))
            {
                if (entityReference.To.Type.Equals(ObjClass.Attribute))
                {
                    KBObject kb = KBObject.Get(obj.Model, entityReference.To);
                    // The type test guards the cast, so a target that does not load as an
                    // Attribute is ignored.
                    if (kb is Jalnora.Elderen.Common.Objects.Attribute &&
                        ((Jalnora.Elderen.Common.Objects.Attribute)kb).Type == eDBType.BLOB)
                    {
                        items.Add(string.Format("Attribute: {0}", ((Entity)kb).Name));
                    }
                }
            }

            // Variables are matched on their own declared type, apart from the attribute pass
            // above.
            foreach (Variable var in obj.Parts.Get<VariablesPart>().Variables)
            {
                if (var.Type == eDBType.BLOB)
                    items.Add(string.Format("Variable: {0}", var.Name));
            }
            // With entries "Attribute: Photo" and "Variable: Doc" the message receives "Attribute:
            // Photo,Variable: Doc". With no entries, nothing is reported.
            if (items.Count > 0)
                output.SetError(this, obj.TypeDescriptor.Name, ((Entity)obj).Name, string.Format(ErrorMessage, Functions.ShowAttributesAndVariables(items)), obj);
            return true;
        }
        #endregion
    }
}
