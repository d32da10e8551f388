/*
 * Looks for HTML output from web forms. Do walks every tag of the object's WebFormPart, records
 * TextBlocks and web component tags whose GxFormat is not plain text, and reports them as error
 * 101 in up to two messages. It then scans the comment-stripped source for a "name.Format"
 * expression that names any TextBlock id, and reports a third message when it finds one.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Udm.Framework;
using EldeRen.SecurityScanner.Common;
using EldeRen.SecurityScanner.Commands.Utils;
using Jalnora.Architecture.Common.Services;

namespace EldeRen.SecurityScanner.Commands.Object
{
    /// <summary>
    ///  Check if TextBlock/WebComponentTag Controls elements uses HTML.
    /// </summary>
    public class CheckTextBlockHtml : ISecurityObjectCommand
    {

        public int Code
        {
            get
            {
                return 101;
            }
        }
        public MessageLevel Action { get; set; }

        public string ErrorMessage
        {
            get
            {
                return Messages.SecurityCode101Message1;
            }
        }

        public string Description
        {
            get
            {
                return Messages.SecurityCode101Description;
            }
        }

        public List<string> Risks
        {
            get
            {
                return new List<string> { "A4" };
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

        /// <summary>
        /// Check if command applies to the specified objects type.
        /// Use this for performance optimization, only implement it if you want to filter all KBObjects by type.
        /// </summary>
        /// <param name="guid">The KBObject type.</param>
        /// <returns></returns>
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
            // The tag walk fills these: items holds flagged TextBlocks by id, itemsAttributes
            // holds flagged web component tags by AttID, and allItems holds every TextBlock id,
            // whatever its format, for the source scan.
            bool isPresentForText = false;
            bool isPresentForVariable = false;
            Dictionary<string, string> items = new Dictionary<string, string>();
            Dictionary<string, string> itemsAttributes = new Dictionary<string, string>();
            Dictionary<string, string> allItems = new Dictionary<string, string>();
           

            // An object with no WebFormPart has nothing to inspect and passes.
            WebFormPart webpart = obj.Parts.Get<WebFormPart>();
            if (webpart == null)
                return true;

            foreach (IWebTag tag in WebFormHelper.EnumerateWebTag(webpart))
            {
                if (tag.Type == WebTagType.TextBlock || tag.Type == WebTagType.WebComponentTag )
                {
                    // Both properties are read as strings for each matched tag; id is the key of
                    // the TextBlock dictionaries.
                    string format=tag.Properties.GetPropertyValueString("GxFormat");
                    string id=tag.Properties.GetPropertyValueString("id");
                    if(tag.Type==WebTagType.TextBlock)
                    {
                        try
                        {
                            // A duplicate id makes Add throw ArgumentException, which is
                            // swallowed, so the first format recorded for that id stays. Any other
                            // exception is only traced.
                            allItems.Add(id, format);
                        }
                        catch (Exception ex)
                        {
                            if (!(ex is ArgumentException))
                                System.Diagnostics.Trace.WriteLine(string.Format("Could not get KeywordItem value:{1}{0}{2}{0}{3}", Environment.NewLine, ex.Message, ex.Source, ex.StackTrace));
                        }
                    }
                    // Upper-casing makes the test case-insensitive: "Text" passes, while "HTML" or
                    // any other format, an empty one included, is flagged.
                    if (format.ToUpper() != "TEXT WITH MEANINGFUL SPACES" &&
                        format.ToUpper()  != "TEXT")
                    {
                        if (tag.Type == WebTagType.TextBlock)
                        {
                            try
                            {
                                items.Add(id, format);
                            }
                            catch (Exception ex)
                            {
                                if (!(ex is ArgumentException))
                                    System.Diagnostics.Trace.WriteLine(string.Format("Could not get KeywordItem value:{1}{0}{2}{0}{3}", Environment.NewLine, ex.Message, ex.Source, ex.StackTrace));
                            }
                            // Set even when a duplicate id was not added, so the message can list
                            // fewer tags than were flagged.
                            isPresentForText = true;
                        }
                        if (tag.Type == WebTagType.WebComponentTag)
                        {
                            string reference = tag.Properties.GetPropertyValueString("AttID");
                            var controlType = tag.Properties.GetPropertyValueString("ControlType");
                            // Web component tags shown as a combo box, check box, dynamic combo
                            // box or radio button are never flagged, whatever their format.
                            if (controlType != "Combo Box" &&
                                controlType != "Check Box" &&
                                controlType != "Dynamic Combo Box" &&
                                controlType != "Radio Button")
                            {
                                try
                                {
                                    // Keyed by the AttID reference; as with ids, a repeated
                                    // reference keeps its first format.
                                    itemsAttributes.Add(reference, format);
                                }
                                catch (Exception ex)
                                {
                                    if (!(ex is ArgumentException))
                                        System.Diagnostics.Trace.WriteLine(string.Format("Could not get KeywordItem value:{1}{0}{2}{0}{3}", Environment.NewLine, ex.Message, ex.Source, ex.StackTrace));
                                }
                                isPresentForVariable = true; 
                            }
                        }
                    }
                }
            }
            // Each group yields its own error, so a form with both kinds of finding is reported
            // twice. ShowItems renders each entry as "Name 'id' Type 'format'. ".
            if (isPresentForText)
                output.SetError(this, obj.TypeDescriptor.Name, ((Entity)obj).Name, string.Format(ErrorMessage, Functions.ShowItems(items, "#101")), obj);
            if (isPresentForVariable)
                output.SetError(this, obj.TypeDescriptor.Name, ((Entity)obj).Name, string.Format(ErrorMessage, Functions.ShowItems(itemsAttributes, "#101")), obj);

            // GetSource returns the Events or Procedure source with comments removed, or an empty
            // string when the object has neither part.
            var source = Functions.GetSource(obj);
            if (source == null)
                return true;
            // Group 1 captures the identifier before ".Format"; in "lblTitle.Format = 2" it
            // captures "lblTitle".
            string patternToMatch = @"(\w+)\.Format\s*";
            GroupCollection sourceUsesExpression;
            // The captured name is looked up among the allItems keys. The regex ignores case, but
            // the id lookup uses the dictionary's default comparer, so the TextBlock id must match
            // exactly. The search stops at the first hit.
            if (Functions.SourceUsesExpression(allItems, source, patternToMatch, false, false, out sourceUsesExpression))
            {
                output.SetError(this, obj.TypeDescriptor.Name, ((Entity)obj).Name, Messages.SecurityCode101Message2, obj);
            }
            return true;
        }
        #endregion
    }
}
