/*
 * Writes a large set of in-memory workflow definition collections to the database in one fixed
 * sequence: roles, document templates and types, processes, tasks, networks, documents,
 * applications, categories, preferences, languages and notifications. Most items go through their
 * own Save. Preference visibility and language rows are written directly through numbered
 * pr_default cursors. Before each group, progress text is handed to the subroutine marked 'LOG'
 * through the shared AV65log and AV66logLevel fields. Many Save failures fill AV48errorMsgs,
 * AV49errorTarget and AV46errorDetails and call the subroutine marked 'ERROR'. After every
 * subroutine call the returnInSub flag is checked, and when it is set the method returns at once.
 */
namespace GXflow.Programs
{
   using System;
   using System.Data;
   using GeneXus.Application;
   using GeneXus.Cache;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Mail;
   using GeneXus.Management;
   using GeneXus.Messaging;
   using GeneXus.Procedure;
   using GeneXus.Programs;
   using GeneXus.Search;
   using GeneXus.Security;
   using GeneXus.Storage;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.WebControls;
   using GeneXus.XML;
   using GeneXus.Services;
   public partial class apwfimpact : GXProcedure
   {
      /// <summary>
      /// Runs the whole write sequence as one subroutine. Each stage reads only the collections
      /// already held in fields, so those collections must be filled before this is called. Groups
      /// saved before an early return stay written as far as this method is concerned, and groups
      /// after it are not reached.
      /// </summary>
      protected void S631( )
      {
         /* 'EXECUTE' Routine */
         returnInSub = false;
         // returnInSub is cleared just above so that a flag left by an earlier subroutine does not
         // end this one. With AV39debug equal to 1, the 'OPENLOG' routine runs before the first
         // log message is sent.
         if ( AV39debug == 1 )
         {
            /* Execute user subroutine: 'OPENLOG' */
            S621 ();
            if (returnInSub) return;
         }
         // Every progress message follows the same handshake. The text and level 1 are stored in
         // AV65log and AV66logLevel, and then the 'LOG' routine is called, which takes them from
         // those fields.
         AV65log = this.context.GetMessage( "Updating: Roles...", "");
         AV66logLevel = 1;
         /* Execute user subroutine: 'LOG' */
         S151 ();
         if (returnInSub) return;
         // Every loop here is 1-based: the index starts at 1 and runs to Count inclusive, so an
         // empty collection is skipped without error. Roles and role hierarchies are saved without
         // a Fail check, so a failed Save in these two loops does not stop the run.
         AV247GXV3 = 1;
         while ( AV247GXV3 <= AV171WFRoles.Count )
         {
            AV170WFRole = ((SdtTWFRoles)AV171WFRoles.Item(AV247GXV3));
            AV170WFRole.Save();
            AV247GXV3 = (int)(AV247GXV3+1);
         }
         AV248GXV4 = 1;
         while ( AV248GXV4 <= AV174WFRolHiers.Count )
         {
            AV172WFRolHier = ((SdtTWFRolHier)AV174WFRolHiers.Item(AV248GXV4));
            AV172WFRolHier.Save();
            AV248GXV4 = (int)(AV248GXV4+1);
         }
         AV65log = this.context.GetMessage( "Updating: Documents...", "");
         AV66logLevel = 1;
         /* Execute user subroutine: 'LOG' */
         S151 ();
         if (returnInSub) return;
         AV249GXV5 = 1;
         // The failure pattern repeated below works like this: a Save that reports Fail stores its
         // messages, a target label and the object's XML in the three shared error fields. It then
         // calls the 'ERROR' routine and returns if that routine set returnInSub, so later items
         // and groups are not saved.
         while ( AV249GXV5 <= AV34CATpls.Count )
         {
            AV31CATpl = ((SdtTCATpl)AV34CATpls.Item(AV249GXV5));
            AV31CATpl.Save();
            if ( AV31CATpl.Fail() )
            {
               AV48errorMsgs = AV31CATpl.GetMessages();
               AV49errorTarget = this.context.GetMessage( "CATpl", "");
               AV46errorDetails = AV31CATpl.ToXml(false, true, "", "");
               /* Execute user subroutine: 'ERROR' */
               S641 ();
               if (returnInSub) return;
            }
            AV249GXV5 = (int)(AV249GXV5+1);
         }
         AV250GXV6 = 1;
         // Document types follow the templates under the same "Documents" log entry, using the
         // same failure handling.
         while ( AV250GXV6 <= AV29CACTypes.Count )
         {
            AV28CACType = ((SdtTCACtyp)AV29CACTypes.Item(AV250GXV6));
            AV28CACType.Save();
            if ( AV28CACType.Fail() )
            {
               AV48errorMsgs = AV28CACType.GetMessages();
               AV49errorTarget = this.context.GetMessage( "CACType", "");
               AV46errorDetails = AV28CACType.ToXml(false, true, "", "");
               /* Execute user subroutine: 'ERROR' */
               S641 ();
               if (returnInSub) return;
            }
            AV250GXV6 = (int)(AV250GXV6+1);
         }
         // The listener and calendar groups log their progress line only when they hold items.
         // Their save loops below simply run zero times when empty.
         if ( AV127WFEvnListeners.Count > 0 )
         {
            AV65log = this.context.GetMessage( "Updating: Event Listenerss...", "");
            AV66logLevel = 1;
            /* Execute user subroutine: 'LOG' */
            S151 ();
            if (returnInSub) return;
         }
         AV251GXV7 = 1;
         while ( AV251GXV7 <= AV127WFEvnListeners.Count )
         {
            AV126WFEvnListener = ((SdtTWFEvnListeners)AV127WFEvnListeners.Item(AV251GXV7));
            AV126WFEvnListener.Save();
            AV251GXV7 = (int)(AV251GXV7+1);
         }
         if ( AV97WFCalendars.Count > 0 )
         {
            AV65log = this.context.GetMessage( "Updating: Calendars...", "");
            AV66logLevel = 1;
            /* Execute user subroutine: 'LOG' */
            S151 ();
            if (returnInSub) return;
         }
         AV252GXV8 = 1;
         while ( AV252GXV8 <= AV97WFCalendars.Count )
         {
            AV96WFCalendar = ((SdtTWFCalendars)AV97WFCalendars.Item(AV252GXV8));
            AV96WFCalendar.Save();
            AV252GXV8 = (int)(AV252GXV8+1);
         }
         AV65log = this.context.GetMessage( "Updating: Processes...", "");
         AV66logLevel = 1;
         /* Execute user subroutine: 'LOG' */
         S151 ();
         if (returnInSub) return;
         AV253GXV9 = 1;
         while ( AV253GXV9 <= AV160WFProcesses.Count )
         {
            AV159WFProcess = ((SdtTWFProcess)AV160WFProcesses.Item(AV253GXV9));
            AV15WFPrcXML = AV159WFProcess.gxTpr_Wfprcxml;
            AV159WFProcess.gxTpr_Wfprcxml = "";
            AV159WFProcess.Save();
            if ( AV159WFProcess.Fail() )
            {
               AV48errorMsgs = AV159WFProcess.GetMessages();
               AV49errorTarget = this.context.GetMessage( "WFProcess", "");
               AV46errorDetails = AV159WFProcess.ToXml(false, true, "", "");
               /* Execute user subroutine: 'ERROR' */
               S641 ();
               if (returnInSub) return;
            }
            else
            {
               // Only after a successful Save is the copied XML passed, with the saved process id,
               // to pwfsaveprocessxml. A failed process therefore never has its XML written.
               new GXflow.Programs.pwfsaveprocessxml(context ).execute(  AV159WFProcess.gxTpr_Wfprcid,  AV15WFPrcXML) ;
            }
            AV253GXV9 = (int)(AV253GXV9+1);
         }
         AV254GXV10 = 1;
         // Relevant-data attributes are saved after all processes, again stopping through 'ERROR'
         // on the first failure.
         while ( AV254GXV10 <= AV165WFRelDatas.Count )
         {
            AV164WFRelData = ((SdtTWFAttributes)AV165WFRelDatas.Item(AV254GXV10));
            AV164WFRelData.Save();
            if ( AV164WFRelData.Fail() )
            {
               AV48errorMsgs = AV164WFRelData.GetMessages();
               AV49errorTarget = this.context.GetMessage( "WFRelData", "");
               AV46errorDetails = AV164WFRelData.ToXml(false, true, "", "");
               /* Execute user subroutine: 'ERROR' */
               S641 ();
               if (returnInSub) return;
            }
            AV254GXV10 = (int)(AV254GXV10+1);
         }
         AV65log = this.context.GetMessage( "Updating: Activities...", "");
         AV66logLevel = 1;
         /* Execute user subroutine: 'LOG' */
         S151 ();
         if (returnInSub) return;
         AV255GXV11 = 1;
         // Tasks, start timers, the three network collections and task attributes are each saved
         // in turn with the shared failure pattern. The first failing item ends the whole method
         // if 'ERROR' sets returnInSub.
         while ( AV255GXV11 <= AV194WFTasks.Count )
         {
            AV178WFTask = ((SdtTWFTask)AV194WFTasks.Item(AV255GXV11));
            AV178WFTask.Save();
            if ( AV178WFTask.Fail() )
            {
               AV48errorMsgs = AV178WFTask.GetMessages();
               AV49errorTarget = this.context.GetMessage( "WFTask", "");
               AV46errorDetails = AV178WFTask.ToXml(false, true, "", "");
               /* Execute user subroutine: 'ERROR' */
               S641 ();
               if (returnInSub) return;
            }
            AV255GXV11 = (int)(AV255GXV11+1);
         }
         AV256GXV12 = 1;
         while ( AV256GXV12 <= AV229WFStartTimers.Count )
         {
            AV228WFStartTimer = ((SdtTWFStartTimer)AV229WFStartTimers.Item(AV256GXV12));
            AV228WFStartTimer.Save();
            if ( AV228WFStartTimer.Fail() )
            {
               AV48errorMsgs = AV228WFStartTimer.GetMessages();
               AV49errorTarget = this.context.GetMessage( "WFStartTimer", "");
               AV46errorDetails = AV228WFStartTimer.ToXml(false, true, "", "");
               /* Execute user subroutine: 'ERROR' */
               S641 ();
               if (returnInSub) return;
            }
            AV256GXV12 = (int)(AV256GXV12+1);
         }
         AV257GXV13 = 1;
         // Three separate network collections (AV136WFNets, AV132WFNet1s, AV134WFNet2s) are saved
         // in this order, each with its own failure label.
         while ( AV257GXV13 <= AV136WFNets.Count )
         {
            AV130WFNet = ((SdtTWFNetwork)AV136WFNets.Item(AV257GXV13));
            AV130WFNet.Save();
            if ( AV130WFNet.Fail() )
            {
               AV48errorMsgs = AV130WFNet.GetMessages();
               AV49errorTarget = this.context.GetMessage( "WFNet", "");
               AV46errorDetails = AV130WFNet.ToXml(false, true, "", "");
               /* Execute user subroutine: 'ERROR' */
               S641 ();
               if (returnInSub) return;
            }
            AV257GXV13 = (int)(AV257GXV13+1);
         }
         AV258GXV14 = 1;
         while ( AV258GXV14 <= AV132WFNet1s.Count )
         {
            AV131WFNet1 = ((SdtTWFNetwork1)AV132WFNet1s.Item(AV258GXV14));
            AV131WFNet1.Save();
            if ( AV131WFNet1.Fail() )
            {
               AV48errorMsgs = AV131WFNet1.GetMessages();
               AV49errorTarget = this.context.GetMessage( "WFNet1", "");
               AV46errorDetails = AV131WFNet1.ToXml(false, true, "", "");
               /* Execute user subroutine: 'ERROR' */
               S641 ();
               if (returnInSub) return;
            }
            AV258GXV14 = (int)(AV258GXV14+1);
         }
         AV259GXV15 = 1;
         while ( AV259GXV15 <= AV134WFNet2s.Count )
         {
            AV133WFNet2 = ((SdtTWFNetwork2)AV134WFNet2s.Item(AV259GXV15));
            AV133WFNet2.Save();
            if ( AV133WFNet2.Fail() )
            {
               AV48errorMsgs = AV133WFNet2.GetMessages();
               AV49errorTarget = this.context.GetMessage( "WFNet2", "");
               AV46errorDetails = AV133WFNet2.ToXml(false, true, "", "");
               /* Execute user subroutine: 'ERROR' */
               S641 ();
               if (returnInSub) return;
            }
            AV259GXV15 = (int)(AV259GXV15+1);
         }
         AV260GXV16 = 1;
         while ( AV260GXV16 <= AV189WFTaskAttributes.Count )
         {
            AV188WFTaskAttribute = ((SdtTWFTaskAttributes)AV189WFTaskAttributes.Item(AV260GXV16));
            AV188WFTaskAttribute.Save();
            if ( AV188WFTaskAttribute.Fail() )
            {
               AV48errorMsgs = AV188WFTaskAttribute.GetMessages();
               AV49errorTarget = this.context.GetMessage( "WFTaskAttributes", "");
               AV46errorDetails = AV188WFTaskAttribute.ToXml(false, true, "", "");
               /* Execute user subroutine: 'ERROR' */
               S641 ();
               if (returnInSub) return;
            }
            AV260GXV16 = (int)(AV260GXV16+1);
         }
         AV261GXV17 = 1;
         while ( AV261GXV17 <= AV95WFAttMaps.Count )
         {
            AV94WFAttMap = ((SdtTWFAttMap)AV95WFAttMaps.Item(AV261GXV17));
            AV94WFAttMap.Save();
            if ( AV94WFAttMap.Fail() )
            {
               AV48errorMsgs = AV94WFAttMap.GetMessages();
               AV49errorTarget = this.context.GetMessage( "WFAttMap", "");
               AV46errorDetails = AV94WFAttMap.ToXml(false, true, "", "");
            }
            AV261GXV17 = (int)(AV261GXV17+1);
         }
         // The same "Documents" progress text is logged a second time here. It covers workflow
         // documents and their document-task-role links.
         AV65log = this.context.GetMessage( "Updating: Documents...", "");
         AV66logLevel = 1;
         /* Execute user subroutine: 'LOG' */
         S151 ();
         if (returnInSub) return;
         AV262GXV18 = 1;
         while ( AV262GXV18 <= AV115WFDocuments.Count )
         {
            AV114WFDocument = ((SdtTWFDocuments)AV115WFDocuments.Item(AV262GXV18));
            AV114WFDocument.Save();
            if ( AV114WFDocument.Fail() )
            {
               AV48errorMsgs = AV114WFDocument.GetMessages();
               AV49errorTarget = this.context.GetMessage( "WFDocument", "");
               AV46errorDetails = AV114WFDocument.ToXml(false, true, "", "");
               /* Execute user subroutine: 'ERROR' */
               S641 ();
               if (returnInSub) return;
            }
            AV262GXV18 = (int)(AV262GXV18+1);
         }
         AV263GXV19 = 1;
         while ( AV263GXV19 <= AV113WFDocTaskRols.Count )
         {
            AV111WFDocTaskRol = ((SdtTWFDocTskRol)AV113WFDocTaskRols.Item(AV263GXV19));
            AV111WFDocTaskRol.Save();
            if ( AV111WFDocTaskRol.Fail() )
            {
               AV48errorMsgs = AV111WFDocTaskRol.GetMessages();
               AV49errorTarget = this.context.GetMessage( "WFDocTaskRol", "");
               AV46errorDetails = AV111WFDocTaskRol.ToXml(false, true, "", "");
               /* Execute user subroutine: 'ERROR' */
               S641 ();
               if (returnInSub) return;
            }
            AV263GXV19 = (int)(AV263GXV19+1);
         }
         AV65log = this.context.GetMessage( "Updating: Applications...", "");
         AV66logLevel = 1;
         /* Execute user subroutine: 'LOG' */
         S151 ();
         if (returnInSub) return;
         AV264GXV20 = 1;
         // Applications, rules, dynamic applications and their fields are saved with no Fail
         // check. The task-application links and both kinds of maps that follow do check and can
         // end the run.
         while ( AV264GXV20 <= AV23applications.Count )
         {
            AV22application = ((SdtTWFApp)AV23applications.Item(AV264GXV20));
            AV22application.Save();
            AV264GXV20 = (int)(AV264GXV20+1);
         }
         AV265GXV21 = 1;
         while ( AV265GXV21 <= AV177WFRules.Count )
         {
            AV176WFRule = ((SdtTWFRule)AV177WFRules.Item(AV265GXV21));
            AV176WFRule.Save();
            AV265GXV21 = (int)(AV265GXV21+1);
         }
         AV266GXV22 = 1;
         while ( AV266GXV22 <= AV122WFDynApps.Count )
         {
            AV116WFDynApp = ((SdtTWFDynApp)AV122WFDynApps.Item(AV266GXV22));
            AV116WFDynApp.Save();
            AV266GXV22 = (int)(AV266GXV22+1);
         }
         AV267GXV23 = 1;
         while ( AV267GXV23 <= AV118WFDynAppFields.Count )
         {
            AV117WFDynAppField = ((SdtTWFDynAppFields)AV118WFDynAppFields.Item(AV267GXV23));
            AV117WFDynAppField.Save();
            AV267GXV23 = (int)(AV267GXV23+1);
         }
         AV268GXV24 = 1;
         while ( AV268GXV24 <= AV186WFTaskApplications.Count )
         {
            AV183WFTaskApplication = ((SdtTWFTaskApp)AV186WFTaskApplications.Item(AV268GXV24));
            AV183WFTaskApplication.Save();
            if ( AV183WFTaskApplication.Fail() )
            {
               AV48errorMsgs = AV183WFTaskApplication.GetMessages();
               AV49errorTarget = this.context.GetMessage( "WFTaskApp", "");
               AV46errorDetails = AV183WFTaskApplication.ToXml(false, true, "", "");
               /* Execute user subroutine: 'ERROR' */
               S641 ();
               if (returnInSub) return;
            }
            AV268GXV24 = (int)(AV268GXV24+1);
         }
         AV269GXV25 = 1;
         while ( AV269GXV25 <= AV185WFTaskApplicationMaps.Count )
         {
            AV184WFTaskApplicationMap = ((SdtTWFTaskAppMap)AV185WFTaskApplicationMaps.Item(AV269GXV25));
            AV184WFTaskApplicationMap.Save();
            if ( AV184WFTaskApplicationMap.Fail() )
            {
               AV48errorMsgs = AV184WFTaskApplicationMap.GetMessages();
               AV49errorTarget = this.context.GetMessage( "WFTaskAppMap", "");
               AV46errorDetails = AV184WFTaskApplicationMap.ToXml(false, true, "", "");
               /* Execute user subroutine: 'ERROR' */
               S641 ();
               if (returnInSub) return;
            }
            AV269GXV25 = (int)(AV269GXV25+1);
         }
         AV270GXV26 = 1;
         while ( AV270GXV26 <= AV192WFTaskDynAppMaps.Count )
         {
            AV191WFTaskDynAppMap = ((SdtTWFTaskDynAppMap)AV192WFTaskDynAppMaps.Item(AV270GXV26));
            AV191WFTaskDynAppMap.Save();
            if ( AV191WFTaskDynAppMap.Fail() )
            {
               AV48errorMsgs = AV191WFTaskDynAppMap.GetMessages();
               AV49errorTarget = this.context.GetMessage( "WFTaskDynAppMap", "");
               AV46errorDetails = AV191WFTaskDynAppMap.ToXml(false, true, "", "");
               /* Execute user subroutine: 'ERROR' */
               S641 ();
               if (returnInSub) return;
            }
            AV270GXV26 = (int)(AV270GXV26+1);
         }
         AV65log = this.context.GetMessage( "Updating: Categories...", "");
         AV66logLevel = 1;
         /* Execute user subroutine: 'LOG' */
         S151 ();
         if (returnInSub) return;
         AV271GXV27 = 1;
         // Categories are saved with no Fail check.
         while ( AV271GXV27 <= AV101WFCategories.Count )
         {
            AV102WFCategory = ((SdtTWFCategories)AV101WFCategories.Item(AV271GXV27));
            AV102WFCategory.Save();
            AV271GXV27 = (int)(AV271GXV27+1);
         }
         AV65log = this.context.GetMessage( "Updating: Preferences...", "");
         AV66logLevel = 1;
         /* Execute user subroutine: 'LOG' */
         S151 ();
         if (returnInSub) return;
         AV272GXV28 = 1;
         // First preference pass: each preference is saved in collection order. The single id 1070
         // gets an extra check before its Save.
         while ( AV272GXV28 <= AV78preferences.Count )
         {
            AV77preference = ((SdtTWFPreferences)AV78preferences.Item(AV272GXV28));
            // When preference 1070 is about to be saved with the value "GAM", cursor 20 is read
            // first, before the Save below runs. If the stored value it returns is anything other
            // than "GAM", AV64initializeGAM is set to true. Example: stored "X" and incoming "GAM"
            // sets the flag, while stored "GAM" leaves it unchanged.
            if ( ( AV77preference.gxTpr_Wfprefid == 1070 ) && ( StringUtil.StrCmp(AV77preference.gxTpr_Wfprefvalue, "GAM") == 0 ) )
            {
               /* Using cursor P009W22 */
               pr_default.execute(20);
               while ( (pr_default.getStatus(20) != 101) )
               {
                  A85WFPrefId = P009W22_A85WFPrefId[0];
                  A83WFPrefValue = P009W22_A83WFPrefValue[0];
                  // Only the first row is looked at: the loop breaks after one pass, and if the
                  // cursor returns no row the flag is left as it was.
                  if ( StringUtil.StrCmp(A83WFPrefValue, "GAM") != 0 )
                  {
                     AV64initializeGAM = true;
                  }
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(20);
            }
            AV77preference.Save();
            if ( AV77preference.Fail() )
            {
               AV48errorMsgs = AV77preference.GetMessages();
               AV49errorTarget = this.context.GetMessage( "WFPreference", "");
               // On failure, the error details hold the XML of the whole preferences collection
               // under the name "TWFPreferencesCollection", not just the failing item.
               AV46errorDetails = AV78preferences.ToXml(false, true, "TWFPreferencesCollection", "");
               /* Execute user subroutine: 'ERROR' */
               S641 ();
               if (returnInSub) return;
            }
            AV272GXV28 = (int)(AV272GXV28+1);
         }
         AV274GXV29 = 1;
         // Second preference pass, run only after every preference has been saved. For each
         // preference, cursor 21 returns the rows keyed by its id, and each row's visibility flag
         // is recomputed.
         while ( AV274GXV29 <= AV78preferences.Count )
         {
            AV77preference = ((SdtTWFPreferences)AV78preferences.Item(AV274GXV29));
            /* Using cursor P009W23 */
            pr_default.execute(21, new Object[] {AV77preference.gxTpr_Wfprefid});
            while ( (pr_default.getStatus(21) != 101) )
            {
               A756WFPrefDepId = P009W23_A756WFPrefDepId[0];
               A757WFPrefDepVal = P009W23_A757WFPrefDepVal[0];
               A752WFPrefVis = P009W23_A752WFPrefVis[0];
               A85WFPrefId = P009W23_A85WFPrefId[0];
               // Visibility becomes "Y" when the row's dependency value equals the preference's
               // new value, and "N" otherwise. Example: a preference value "GAM" against a
               // dependency value "GAM" gives "Y", while against "SSO" it gives "N".
               if ( StringUtil.StrCmp(A757WFPrefDepVal, AV77preference.gxTpr_Wfprefvalue) == 0 )
               {
                  A752WFPrefVis = "Y";
               }
               else
               {
                  A752WFPrefVis = "N";
               }
               /* Using cursor P009W24 */
               pr_default.execute(22, new Object[] {A752WFPrefVis, A85WFPrefId});
               // Cursor 22 writes the new flag for that row's preference id. The "WFPref" table is
               // then marked as updated in the smart cache provider before moving to the next row.
               pr_default.close(22);
               pr_default.SmartCacheProvider.SetUpdated("WFPref");
               pr_default.readNext(21);
            }
            pr_default.close(21);
            AV274GXV29 = (int)(AV274GXV29+1);
         }
         AV65log = this.context.GetMessage( "Updating: Languages...", "");
         AV66logLevel = 1;
         /* Execute user subroutine: 'LOG' */
         S151 ();
         if (returnInSub) return;
         // The language section runs only when AV129WFLngIds has entries. With an empty list, no
         // language or language-preference rows are deleted or inserted.
         if ( AV129WFLngIds.Count > 0 )
         {
            /* Optimized DELETE. */
            pr_default.dynParam(23, new Object[]{ new Object[]{A237WFLngId, AV129WFLngIds}, new int[]{} });
            /* Using cursor P009W25 */
            pr_default.execute(23);
            // Each row selected by cursor 23, whose filter is built through dynParam from
            // A237WFLngId and the id list, is deleted one by one through cursor 24. WFLanguage is
            // marked as updated after each deletion.
            while ( (pr_default.getStatus(23) != 101) )
            {
               A237WFLngId = P009W25_A237WFLngId[0];
               /* Using cursor P009W26 */
               pr_default.execute(24, new Object[] {A237WFLngId});
               pr_default.close(24);
               pr_default.SmartCacheProvider.SetUpdated("WFLanguage");
               pr_default.readNext(23);
            }
            pr_default.close(23);
            /* Using cursor P009W27 */
            pr_default.execute(25);
            // Cursor 25 runs once with no parameters after the per-row deletes, and WFPref1 is
            // then marked as updated. Both deletions finish before any language from the list is
            // inserted again.
            pr_default.close(25);
            pr_default.SmartCacheProvider.SetUpdated("WFPref1");
            /* End optimized DELETE. */
            AV278GXV30 = 1;
            while ( AV278GXV30 <= AV129WFLngIds.Count )
            {
               // Each language code is mapped to a description key and a sort order. Example:
               // "spa" gives GXWF_SPANISH with order 6 and "ara" gives GXWF_ARABIC with order 1. A
               // code not in the list, such as "deu", uses the code itself as description and
               // order 7.
               AV128WFLngId = AV129WFLngIds.GetString(AV278GXV30);
               if ( StringUtil.StrCmp(AV128WFLngId, "eng") == 0 )
               {
                  AV9WFLngDsc = "GXWF_ENGLISH";
                  AV207WFLngOrd = 2;
               }
               else if ( StringUtil.StrCmp(AV128WFLngId, "spa") == 0 )
               {
                  AV9WFLngDsc = "GXWF_SPANISH";
                  AV207WFLngOrd = 6;
               }
               else if ( StringUtil.StrCmp(AV128WFLngId, "por") == 0 )
               {
                  AV9WFLngDsc = "GXWF_PORTUGUESE";
                  AV207WFLngOrd = 5;
               }
               else if ( StringUtil.StrCmp(AV128WFLngId, "jap") == 0 )
               {
                  AV9WFLngDsc = "GXWF_JAPANESE";
                  AV207WFLngOrd = 4;
               }
               else if ( StringUtil.StrCmp(AV128WFLngId, "ita") == 0 )
               {
                  AV9WFLngDsc = "GXWF_ITALIAN";
                  AV207WFLngOrd = 3;
               }
               else if ( StringUtil.StrCmp(AV128WFLngId, "ara") == 0 )
               {
                  AV9WFLngDsc = "GXWF_ARABIC";
                  AV207WFLngOrd = 1;
               }
               else
               {
                  AV9WFLngDsc = AV128WFLngId;
                  AV207WFLngOrd = 7;
               }
               // AV279GXLvl3237 records whether cursor 26 found an existing WFLanguage row for
               // this code. The loop breaks after the first row, so the flag is either 0 or 1.
               AV279GXLvl3237 = 0;
               /* Using cursor P009W28 */
               pr_default.execute(26, new Object[] {AV128WFLngId});
               while ( (pr_default.getStatus(26) != 101) )
               {
                  A237WFLngId = P009W28_A237WFLngId[0];
                  AV279GXLvl3237 = 1;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(26);
               // The WFLanguage row is inserted only when no row for the code was found. A code
               // that survived the delete step above is not inserted twice.
               if ( AV279GXLvl3237 == 0 )
               {
                  /*
                     INSERT RECORD ON TABLE WFLanguage

                  */
                  A237WFLngId = AV128WFLngId;
                  A238WFLngDsc = AV9WFLngDsc;
                  /* Using cursor P009W29 */
                  pr_default.execute(27, new Object[] {A237WFLngId, A238WFLngDsc});
                  pr_default.close(27);
                  pr_default.SmartCacheProvider.SetUpdated("WFLanguage");
                  // A status of 1 after the insert sets Gx_err to 1 and Gx_emsg to the
                  // 'GXM_noupdate' message. Any other status clears both.
                  if ( (pr_default.getStatus(27) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               /*
                  INSERT RECORD ON TABLE WFPref

               */
               A85WFPrefId = 1220;
               // A WFPref row with id 1220 is inserted for every code in the list, whether or not
               // the language row already existed. It holds the code as value, the description as
               // text and the sort order. Example: "ita" gives value "ita", text GXWF_ITALIAN and
               // order 3.
               A785WFPrefVal = AV128WFLngId;
               A784WFPrefText = AV9WFLngDsc;
               A790WFPrefValOrder = AV207WFLngOrd;
               /* Using cursor P009W30 */
               pr_default.execute(28, new Object[] {A85WFPrefId, A785WFPrefVal, A784WFPrefText, A790WFPrefValOrder});
               pr_default.close(28);
               pr_default.SmartCacheProvider.SetUpdated("WFPref1");
               // This status check overwrites Gx_err and Gx_emsg from the language insert, so
               // after the loop they reflect only the last WFPref insert.
               if ( (pr_default.getStatus(28) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               AV278GXV30 = (int)(AV278GXV30+1);
            }
         }
         // Notification templates are saved before the notifications themselves, both with the
         // shared failure pattern.
         AV65log = this.context.GetMessage( "Updating: Notification Templates...", "");
         AV66logLevel = 1;
         /* Execute user subroutine: 'LOG' */
         S151 ();
         if (returnInSub) return;
         AV280GXV31 = 1;
         while ( AV280GXV31 <= AV196WFTemplates.Count )
         {
            AV195WFTemplate = ((SdtTWFNotificationTemplates)AV196WFTemplates.Item(AV280GXV31));
            AV195WFTemplate.Save();
            if ( AV195WFTemplate.Fail() )
            {
               AV48errorMsgs = AV195WFTemplate.GetMessages();
               AV49errorTarget = this.context.GetMessage( "WFNotTpl", "");
               AV46errorDetails = AV195WFTemplate.ToXml(false, true, "", "");
               /* Execute user subroutine: 'ERROR' */
               S641 ();
               if (returnInSub) return;
            }
            AV280GXV31 = (int)(AV280GXV31+1);
         }
         AV65log = this.context.GetMessage( "Updating: Notifications...", "");
         AV66logLevel = 1;
         /* Execute user subroutine: 'LOG' */
         S151 ();
         if (returnInSub) return;
         AV281GXV32 = 1;
         // This is the last group. If every Save succeeds, the method ends with returnInSub still
         // false unless the 'LOG' routine set it.
         while ( AV281GXV32 <= AV139WFNotifications.Count )
         {
            AV138WFNotification = ((SdtTWFNotifications)AV139WFNotifications.Item(AV281GXV32));
            AV138WFNotification.Save();
            if ( AV138WFNotification.Fail() )
            {
               AV48errorMsgs = AV138WFNotification.GetMessages();
               AV49errorTarget = this.context.GetMessage( "WFNotifications", "");
               AV46errorDetails = AV138WFNotification.ToXml(false, true, "", "");
               /* Execute user subroutine: 'ERROR' */
               S641 ();
               if (returnInSub) return;
            }
            AV281GXV32 = (int)(AV281GXV32+1);
         }
      }

   }

}
