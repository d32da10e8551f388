/*
 * Writes security scan results into one named pane of CommonServices.Output, tagging each message
 * with a severity, the location it concerns and, for findings, a Details link. Each method that
 * writes, clears or opens or closes a section first calls SelectOutput with the same pane id.
 * Reporting at Fail level sets the shared Global.FAIL flag. This class only ever sets that flag,
 * and Clean clears the pane without resetting it. SectionStart and SectionEnd open and close a
 * section under one fixed name, and Show brings the pane up by id.
 */
using System;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Location;
using Jalnora.Architecture.Common.Location;

namespace GeneXus.SecurityScanner.Common.Output
{
   public class ScannerOutput : IScannerOuput
   {
      /// <summary>
      /// Pane id passed to every output call. sectionName labels the section that SectionStart
      /// opens and SectionEnd closes.
      /// </summary>
      private readonly string outputid = "SecurityScanner";
      private readonly string sectionName = "SecurityScanner";

      public ScannerOutput()
      {
         CommonServices.Output.SelectOutput(outputid);
      }
      public void Clean()
      {
         CommonServices.Output.SelectOutput(outputid);
         CommonServices.Output.Clear();
      }
      public void SectionStart()
      {
         CommonServices.Output.SelectOutput(outputid);
         CommonServices.Output.StartSection(sectionName);
      }
      public void Show()
      {
         CommonServices.Output.Show(outputid);
      }
      public void SectionEnd(Boolean success)
      {
         CommonServices.Output.SelectOutput(outputid);
         CommonServices.Output.EndSection(sectionName, success);
      }

      /// <summary>
      /// Formats the text as "Code: &lt;Code&gt; - &lt;message&gt;", so Code 105 with "Missing
      /// check" gives "Code: 105 - Missing check". An Info action adds the prefix "information: ".
      /// The severity comes from the command's Action, and the location pairs the object with the
      /// command's HelpLink.
      /// </summary>
      public void SetError(ISecurityCommand cmd, string description, string name, string message, KBObject m_Object)
      {
         // Only a Fail action marks the scan as failed; Warning and Info leave Global.FAIL as it
         // was.
         if (cmd.Action == MessageLevel.Fail)
            Global.FAIL = true;

         IPosition loc1 = new KBObjectAnyPosition(m_Object);
         IPosition loc2 = new UrlPosition(cmd.HelpLink, "Details");
         string messageToDisplay = "Code: " + cmd.Code + " - " + message;
         if (MessageLevel.Info == cmd.Action)
         {
            messageToDisplay = "information: " + messageToDisplay;
            CommonServices.Output.Add(outputid, new OutputError(messageToDisplay, cmd.Action, loc1, loc2));
         }
         else
            CommonServices.Output.Add(outputid, new OutputError(messageToDisplay, cmd.Action, loc1, loc2));
      }

      /// <summary>
      /// Reports a finding not tied to a command: the severity is always Fail and Global.FAIL is
      /// always set, and the message is shown as given, without a code prefix.
      /// </summary>
      public void SetError(string message, KBObject m_Object, string link)
      {
         Global.FAIL = true;
         IKBObjectPosition loc1 = new KBObjectAnyPosition(m_Object);
         IPosition loc2 = new UrlPosition(link, "Details");
         CommonServices.Output.Add(outputid, new OutputError(message, MessageLevel.Fail, loc1, loc2));
      }

      /// <summary>
      /// Uses the same object and link locations as SetError, but at Warning level and without
      /// touching Global.FAIL.
      /// </summary>
      public void SetWarning(string message, KBObject m_Object, string link)
      {
         IKBObjectPosition loc1 = new KBObjectAnyPosition(m_Object);
         IPosition loc2 = new UrlPosition(link, "Details");
         CommonServices.Output.Add(outputid, new OutputError(message, MessageLevel.Warning, loc1, loc2));
      }

      /// <summary>
      /// A plain informational line with no object or link location.
      /// </summary>
      public void SetInfo(string message)
      {
         CommonServices.Output.Add(outputid, new OutputError(message, MessageLevel.Info));
      }

      /// <summary>
      /// Uses the same formatting and FAIL rule as the per-command SetError, but the location is a
      /// ModelPosition, for findings about the model rather than one object.
      /// </summary>
      public void SetModelError(ISecurityCommand cmd, string description, string message)
      {
         if(cmd.Action==MessageLevel.Fail)
            Global.FAIL=true;
         
         IPosition loc1 = new ModelPosition();
         IPosition loc2 = new UrlPosition(cmd.HelpLink, "Details");
         string messageToDisplay = "Code: " + cmd.Code + " - " + message;
         if (MessageLevel.Info == cmd.Action)
         {
            messageToDisplay = "information: " + messageToDisplay;
            CommonServices.Output.Add(outputid, new OutputError(messageToDisplay, cmd.Action, loc1, loc2));
         }
         else
            CommonServices.Output.Add(outputid, new OutputError(messageToDisplay, cmd.Action, loc1, loc2));
      }
   }

   /// <summary>
   /// The location attached to model-level findings; its ToString returns "Environment".
   /// </summary>
   class ModelPosition :IPosition
   {
      public override string ToString()
      {
         return "Environment";
      }
   }
}
