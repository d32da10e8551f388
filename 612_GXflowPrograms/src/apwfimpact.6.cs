/*
 * Reads the languages section of a workflow package from the shared XML reader, rewrites
 * notification targets to local engine process ids, and writes the loaded collections to one XML
 * file. The save routine runs three other routines and then the notification remap, in that order.
 * Routines share state through AV fields, such as the reader AV197xml and the id AV42EnginePrcId
 * that S511 fills. After each nested call, a routine checks returnInSub and returns at once if it
 * was set.
 */
using GeneXus.XML;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public partial class apwfimpact : GXProcedure
   {
      protected void S561( )
      {
         /* 'PROCESSLANGUAGES' Routine */
         returnInSub = false;
         // If the reader is not on the Languages element, one extra Read is made, so the next Read
         // always steps one element further.
         if ( StringUtil.StrCmp(AV197xml.Name, "Languages") != 0 )
         {
            AV197xml.Read();
         }
         AV197xml.Read();
         // Language records are read only when a DataLines element follows. Otherwise only the
         // preference fallback below can add ids.
         if ( StringUtil.StrCmp(AV197xml.Name, "DataLines") == 0 )
         {
            AV65log = context.GetMessage( "Processing: Languages...", "");
            AV66logLevel = 1;
            S151 ();
            if (returnInSub) return;
            AV197xml.Read();
            AV50exit = false;
            // The loop stops when the element after a record's closing DataLines tag is not
            // another DataLines.
            while ( ! AV50exit )
            {
               AV65log = context.GetMessage( "\tProcessing: ", "") + AV197xml.Value + "...";
               AV66logLevel = 2;
               S151 ();
               if (returnInSub) return;
               if ( StringUtil.StrCmp(AV197xml.Name, "Type") == 0 )
               {
                  if ( StringUtil.StrCmp(AV197xml.Value, "Language") == 0 )
                  {
                     AV138WFNotification = new SdtTWFNotifications(context);
                     // These three Reads step from the Type value to the element whose Value
                     // attribute holds the language id.
                     AV197xml.Read();
                     AV197xml.Read();
                     AV197xml.Read();
                     AV128WFLngId = StringUtil.Trim( AV197xml.GetAttributeByName("Value"));
                     AV129WFLngIds.Add(AV128WFLngId, 0);
                  }
               }
               // This skips to the closing DataLines tag of the current record, so any record
               // whose Type is not Language is passed over as well.
               AV197xml.ReadType(2, "DataLines");
               AV197xml.Read();
               if ( StringUtil.StrCmp(AV197xml.Name, "DataLines") == 0 )
               {
                  AV197xml.Read();
               }
               else
               {
                  AV50exit = true;
               }
            }
         }
         // If the package listed no languages, each preference with id 1220 adds its trimmed value
         // instead.
         if ( AV129WFLngIds.Count == 0 )
         {
            AV245GXV1 = 1;
            // GeneXus collections are indexed from 1 here, so the index runs from 1 to Count.
            while ( AV245GXV1 <= AV78preferences.Count )
            {
               AV77preference = ((SdtTWFPreferences)AV78preferences.Item(AV245GXV1));
               if ( AV77preference.gxTpr_Wfprefid == 1220 )
               {
                  AV128WFLngId = StringUtil.Trim( AV77preference.gxTpr_Wfprefvalue);
                  AV129WFLngIds.Add(AV128WFLngId, 0);
               }
               AV245GXV1 = (int)(AV245GXV1+1);
            }
         }
      }

      protected void S571( )
      {
         /* 'PROCESSNOTIFICATIONS' Routine */
         returnInSub = false;
         AV246GXV2 = 1;
         while ( AV246GXV2 <= AV139WFNotifications.Count )
         {
            AV138WFNotification = ((SdtTWFNotifications)AV139WFNotifications.Item(AV246GXV2));
            // A type 2 notification's object id is a bare package process id, which S511 maps to
            // an engine id.
            if ( AV138WFNotification.gxTpr_Wfnotobjtype == 2 )
            {
               AV56ALDANIXPrcId = (int)(NumberUtil.Val( AV138WFNotification.gxTpr_Wfnotobjid, "."));
               S511 ();
               if (returnInSub) return;
               // Replace the package process id with the local engine id that S511 resolved from
               // AV56ALDANIXPrcId.
               AV138WFNotification.gxTpr_Wfnotobjid = StringUtil.Trim( StringUtil.Str( (decimal)(AV42EnginePrcId), 10, 0));
            }
            else if ( AV138WFNotification.gxTpr_Wfnotobjtype == 10 )
            {
               AV10WFNotObjId = AV138WFNotification.gxTpr_Wfnotobjid;
               // A type 10 id has the form process@task. For "15@3", "@" is found at 3, so the
               // length is 2 and the process is "15". The start moves to 4, so the task is "3".
               // The id is rebuilt as the engine id followed by "@3".
               AV82search = (long)(StringUtil.StringSearch( AV10WFNotObjId, "@", 1));
               AV82search = AV82search - 1;
               AV56ALDANIXPrcId = (int)(NumberUtil.Val( StringUtil.Substring( AV10WFNotObjId, 1, (int)(AV82search)), "."));
               AV82search = AV82search + 2;
               AV190WFTaskCod = (short)(NumberUtil.Val( StringUtil.Substring( AV10WFNotObjId, (int)(AV82search), StringUtil.Len( AV10WFNotObjId)), "."));
               S511 ();
               if (returnInSub) return;
               AV138WFNotification.gxTpr_Wfnotobjid = StringUtil.Trim( StringUtil.Str( (decimal)(AV42EnginePrcId), 10, 0)) + "@" + StringUtil.Trim( StringUtil.Str( (decimal)(AV190WFTaskCod), 10, 0));
            }
            AV246GXV2 = (int)(AV246GXV2+1);
         }
      }

      protected void S581( )
      {
         /* 'SAVEXMLDATA' Routine */
         returnInSub = false;
         // Notifications are remapped only after the other three routines have run. If any routine
         // sets returnInSub, the later ones are skipped.
         S591 ();
         if (returnInSub) return;
         S601 ();
         if (returnInSub) return;
         S611 ();
         if (returnInSub) return;
         S571 ();
         if (returnInSub) return;
      }

      protected void S621( )
      {
         /* 'SAVE2FILE' Routine */
         returnInSub = false;
         // The file name goes through GetMessage, just like the log texts.
         AV199xmlWriter.Open(context.GetMessage( "wfimpact.xml", ""));
         // The collections are written one after another as raw XML fragments, in this fixed
         // order, with no enclosing root element written here.
         AV199xmlWriter.WriteRawText( AV171WFRoles.ToXml(false, true, "TWFRolesCollection", ""));
         AV199xmlWriter.WriteRawText( AV174WFRolHiers.ToXml(false, true, "TWFRolHierCollection", ""));
         AV199xmlWriter.WriteRawText( AV163WFProjProcesses.ToXml(false, true, "TWFProjProcessCollection", ""));
         AV199xmlWriter.WriteRawText( AV160WFProcesses.ToXml(false, true, "TWFProcessCollection", ""));
         AV199xmlWriter.WriteRawText( AV165WFRelDatas.ToXml(false, true, "TWFAttributesCollection", ""));
         AV199xmlWriter.WriteRawText( AV194WFTasks.ToXml(false, true, "TWFTaskCollection", ""));
         AV199xmlWriter.WriteRawText( AV136WFNets.ToXml(false, true, "TWFNetworkCollection", ""));
         AV199xmlWriter.WriteRawText( AV132WFNet1s.ToXml(false, true, "TWFNetwork1Collection", ""));
         AV199xmlWriter.WriteRawText( AV134WFNet2s.ToXml(false, true, "TWFNetwork2Collection", ""));
         // The attribute map is the only collection written without an element name.
         AV199xmlWriter.WriteRawText( AV94WFAttMap.ToXml(false, true, "", ""));
         AV199xmlWriter.WriteRawText( AV189WFTaskAttributes.ToXml(false, true, "TWFTaskAttributesCollection", ""));
         AV199xmlWriter.WriteRawText( AV34CATpls.ToXml(false, true, "TCATplCollection", ""));
         AV199xmlWriter.WriteRawText( AV29CACTypes.ToXml(false, true, "TCACtypCollection", ""));
         AV199xmlWriter.WriteRawText( AV115WFDocuments.ToXml(false, true, "TWFDocumentsCollection", ""));
         AV199xmlWriter.WriteRawText( AV113WFDocTaskRols.ToXml(false, true, "TWFDocTskRolCollection", ""));
         AV199xmlWriter.WriteRawText( AV127WFEvnListeners.ToXml(false, true, "TWFEvnListenersCollection", ""));
         AV199xmlWriter.WriteRawText( AV97WFCalendars.ToXml(false, true, "TWFCalendarsCollection", ""));
         AV199xmlWriter.Close();
      }
   }

}
