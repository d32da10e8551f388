/*
 * Describes one property rule and checks a property value against it, reporting problems through
 * the scanner output. CheckValue compares the value case-insensitively, first with the RightValues
 * keys, then with the WrongValues keys; a match on a wrong key reports that entry's description.
 * When WrongValues is empty, any value outside RightValues gets InvalidValueMessage instead, if
 * one is set.
 */
using GeneXus.SecurityScanner.Commands;
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;

using GeneXus.SecurityScanner.Common;

namespace EldeRen.SecurityScanner.Commands
{
    public class CheckPropertyValue 
    {
        public int Code { get; set; }

        public Jalnora.Common.Diagnostics.MessageLevel Action { get; set; }
        public string Condition { get; set; }
        public string PropertyName { get; set; }
        public string InvalidValueMessage { get; set; } 
        public string HelpLink { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Keys are compared ignoring case; CheckValue does not read the values.
        /// </summary>
        public Dictionary<string, string> RightValues = new Dictionary<string, string>();


        public Dictionary<string, ErrorInfo> WrongValues = new Dictionary<string, ErrorInfo>();

        public List<string> Risks { get; } = new List<string>();


        internal bool CheckValue(ISecurityCommand cmd, string value, IScannerOuput output, KBObject obj)
        {
            foreach (var v in RightValues)
            {
                // A null value never matches any key.
                if (value != null && value.ToLower() == v.Key.ToLower())
                    return true;
            }
            if (WrongValues.Count > 0)
            {
                foreach (var v in WrongValues)
                {
                    if (value != null && value.ToLower() == v.Key.ToLower())
                    {
                        // With no object, a model-level error is set without an object name.
                        if (obj != null)
                            output.SetError(cmd, Description, obj.Name, v.Value.Description, (KBObject)obj);
                        else output.SetModelError(cmd, Description, v.Value.Description);
                        return true;
                    }

                }
            }  
            else
            {
                if (!String.IsNullOrEmpty(InvalidValueMessage))
                {
                    if (obj != null)
                        output.SetError(cmd, Description, obj.Name, InvalidValueMessage, (KBObject)obj);
                    else output.SetModelError(cmd, Description, InvalidValueMessage);

                }
            }
            // Every path returns true, so the outcome shows only in output.
            return true;
           
        }


    }
}
