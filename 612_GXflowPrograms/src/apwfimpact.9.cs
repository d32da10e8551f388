/*
 * Imports workflow definitions and prepares the database they are written into. S601 walks the
 * imported roles, role hierarchies and tasks and replaces each imported role code with an engine
 * role id, which S761 reads from a string-keyed cache. S771 and S781 load and save two numerator
 * counters. S791 copies each process's enabled flag onto its start events. S821 and S831 seed
 * default rows when calendar 0 is missing. All routines share the returnInSub flag: each one
 * clears it on entry, S801 sets it after rolling back, and every caller that tests it after a call
 * returns at once, so an error unwinds the whole chain instead of continuing with later steps.
 */
namespace GXflow.Programs {
   using System;
   using System.Web;
   using GeneXus.Http;
   using System.Globalization;
   using System.IO;
   using GeneXus.Db;
   using GeneXus.Utils;
   using GeneXus.XML;
   using GeneXus.Encryption;
   using GeneXus.Mail;
   using GeneXus;
   using GeneXus.Procedure;

   public partial class apwfimpact : GXProcedure
   {
      /// <summary>
      /// Rewrites imported role codes in place, in this order: top-level roles, each hierarchy's
      /// parent and then its children, and then for every task its Level1 roles (only when
      /// overriding), visibility roles (Level2), delegation roles (Level3) and collaborator roles
      /// (Level4). Every code goes through S761 through the shared AV59ALDANIXRoleId /
      /// AV44EngineRoleId pair.
      /// </summary>
      protected void S601( )
      {
         /* 'FIXUSERDEFINEDROLES' Routine */
         returnInSub = false;
         // Collection positions start at 1 and run up to Count inclusive, so an empty collection
         // skips the loop body.
         AV311GXV38 = 1;
         while ( AV311GXV38 <= AV171WFRoles.Count )
         {
            AV170WFRole = ((SdtTWFRoles)AV171WFRoles.Item(AV311GXV38));
            // The imported code goes into AV59ALDANIXRoleId, which is the only input S761 reads. The
            // result comes back in AV44EngineRoleId, so the two lines around each S761 call must
            // stay in this order.
            AV59ALDANIXRoleId = (int)(AV170WFRole.gxTpr_Wfrolcod);
            S761( ) ;
            // S761 clears returnInSub; testing it here still lets a set flag stop the remap before
            // the write-back below.
            if (returnInSub) return;
            AV170WFRole.gxTpr_Wfrolcod = AV44EngineRoleId;
            AV311GXV38 = (int)(AV311GXV38+1);
         }
         AV312GXV39 = 1;
         while ( AV312GXV39 <= AV174WFRolHiers.Count )
         {
            AV172WFRolHier = ((SdtTWFRolHier)AV174WFRolHiers.Item(AV312GXV39));
            // The parent code is mapped before its children, and each child code gets its own S761
            // lookup.
            AV59ALDANIXRoleId = (int)(AV172WFRolHier.gxTpr_Wfparrolcod);
            S761( ) ;
            if (returnInSub) return;
            AV172WFRolHier.gxTpr_Wfparrolcod = AV44EngineRoleId;
            AV313GXV40 = 1;
            while ( AV313GXV40 <= AV172WFRolHier.gxTpr_Level1.Count )
            {
               AV173WFRolHier1 = ((SdtTWFRolHier_Level1Item)AV172WFRolHier.gxTpr_Level1.Item(AV313GXV40));
               AV59ALDANIXRoleId = (int)(AV173WFRolHier1.gxTpr_Wfchirolcod);
               S761( ) ;
               if (returnInSub) return;
               AV173WFRolHier1.gxTpr_Wfchirolcod = AV44EngineRoleId;
               AV313GXV40 = (int)(AV313GXV40+1);
            }
            AV312GXV39 = (int)(AV312GXV39+1);
         }
         AV314GXV41 = 1;
         while ( AV314GXV41 <= AV194WFTasks.Count )
         {
            AV178WFTask = ((SdtTWFTask)AV194WFTasks.Item(AV314GXV41));
            // With overriding on, the task's own Level1 role codes are remapped. Otherwise they
            // are left untouched, and for a new version (AV70newVersion == 1) the roles already
            // stored for this task in the existing process are appended to Level1.
            if ( AV74overrideActivityRoles )
            {
               AV315GXV42 = 1;
               while ( AV315GXV42 <= AV178WFTask.gxTpr_Level1.Count )
               {
                  AV179WFTask1 = ((SdtTWFTask_Level1Item)AV178WFTask.gxTpr_Level1.Item(AV315GXV42));
                  AV59ALDANIXRoleId = (int)(AV179WFTask1.gxTpr_Wfrolcod);
                  S761( ) ;
                  if (returnInSub) return;
                  AV179WFTask1.gxTpr_Wfrolcod = AV44EngineRoleId;
                  AV315GXV42 = (int)(AV315GXV42+1);
               }
            }
            else
            {
               if ( AV70newVersion == 1 )
               {
                  // The UID is reset so that a task whose process id matches nothing in
                  // AV160WFProcesses searches with an empty UID rather than the UID of the
                  // previous task.
                  AV14WFPrcUID = "";
                  AV316GXV43 = 1;
                  while ( AV316GXV43 <= AV160WFProcesses.Count )
                  {
                     AV159WFProcess = ((SdtTWFProcess)AV160WFProcesses.Item(AV316GXV43));
                     // The first process with the task's process id supplies the UID. The version
                     // id passed to cursor 56 is read from AV159WFProcess, which holds that
                     // matching process when one was found.
                     if ( AV159WFProcess.gxTpr_Wfprcid == AV178WFTask.gxTpr_Wfprcid )
                     {
                        AV14WFPrcUID = AV159WFProcess.gxTpr_Wfprcuid;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     AV316GXV43 = (int)(AV316GXV43+1);
                  }
                  // AV317GXLvl3853 becomes 1 only when cursor 56 returns a row. Below, it decides
                  // whether AV148WFPrcId keeps the found id or is reset to 0.
                  AV317GXLvl3853 = 0;
                  /* Using cursor P009W58 */
                  pr_default.execute(56, new Object[] {AV14WFPrcUID, AV159WFProcess.gxTpr_Wfprcverid});
                  // These cursor loops run until getStatus returns 101, the end-of-data status
                  // they all test.
                  while ( (pr_default.getStatus(56) != 101) )
                  {
                     A559WFPrcUID = P009W58_A559WFPrcUID[0];
                     n559WFPrcUID = P009W58_n559WFPrcUID[0];
                     A256WFPrcVerId = P009W58_A256WFPrcVerId[0];
                     A243WFPrcId = P009W58_A243WFPrcId[0];
                     // Only the first row is used; the break leaves after a single process id.
                     AV317GXLvl3853 = 1;
                     AV148WFPrcId = A243WFPrcId;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(56);
                  // With no row found, the id is forced to 0 so that the role copy below is
                  // skipped.
                  if ( AV317GXLvl3853 == 0 )
                  {
                     AV148WFPrcId = 0;
                  }
                  // A positive id means an existing process holds this task code.
                  if ( AV148WFPrcId > 0 )
                  {
                     /* Using cursor P009W59 */
                     pr_default.execute(57, new Object[] {AV148WFPrcId, AV178WFTask.gxTpr_Wftaskcod});
                     // Each stored row for this process id and task code adds one Level1 item with
                     // its role code. These codes come from the database and are not passed
                     // through S761.
                     while ( (pr_default.getStatus(57) != 101) )
                     {
                        A241WFTaskCod = P009W59_A241WFTaskCod[0];
                        A243WFPrcId = P009W59_A243WFPrcId[0];
                        A86WFRolCod = P009W59_A86WFRolCod[0];
                        AV179WFTask1 = new SdtTWFTask_Level1Item(context);
                        AV179WFTask1.gxTpr_Wfrolcod = A86WFRolCod;
                        AV178WFTask.gxTpr_Level1.Add(AV179WFTask1, 0);
                        pr_default.readNext(57);
                     }
                     pr_default.close(57);
                  }
               }
            }
            // Visibility, delegation and collaborator roles are remapped for every task, whatever
            // the override flag.
            AV319GXV44 = 1;
            while ( AV319GXV44 <= AV178WFTask.gxTpr_Level2.Count )
            {
               AV180WFTask2 = ((SdtTWFTask_Level2Item)AV178WFTask.gxTpr_Level2.Item(AV319GXV44));
               AV59ALDANIXRoleId = (int)(AV180WFTask2.gxTpr_Wftaskvisrolcod);
               S761( ) ;
               if (returnInSub) return;
               AV180WFTask2.gxTpr_Wftaskvisrolcod = AV44EngineRoleId;
               AV319GXV44 = (int)(AV319GXV44+1);
            }
            AV320GXV45 = 1;
            while ( AV320GXV45 <= AV178WFTask.gxTpr_Level3.Count )
            {
               AV181WFTask3 = ((SdtTWFTask_Level3Item)AV178WFTask.gxTpr_Level3.Item(AV320GXV45));
               AV59ALDANIXRoleId = (int)(AV181WFTask3.gxTpr_Wftaskdlgrolcod);
               S761( ) ;
               if (returnInSub) return;
               AV181WFTask3.gxTpr_Wftaskdlgrolcod = AV44EngineRoleId;
               AV320GXV45 = (int)(AV320GXV45+1);
            }
            AV321GXV46 = 1;
            while ( AV321GXV46 <= AV178WFTask.gxTpr_Level4.Count )
            {
               AV182WFTask4 = ((SdtTWFTask_Level4Item)AV178WFTask.gxTpr_Level4.Item(AV321GXV46));
               AV59ALDANIXRoleId = (int)(AV182WFTask4.gxTpr_Wftaskclbrolcod);
               S761( ) ;
               if (returnInSub) return;
               AV182WFTask4.gxTpr_Wftaskclbrolcod = AV44EngineRoleId;
               AV321GXV46 = (int)(AV321GXV46+1);
            }
            AV314GXV41 = (int)(AV314GXV41+1);
         }
      }

      /// <summary>
      /// Looks up the engine role id for AV59ALDANIXRoleId in the string-keyed cache. The key is the
      /// id formatted at width 6 with no decimals and then trimmed, so 42 becomes "42". The cached
      /// string is parsed as a number and rounded to an int. When there is no matching entry, the
      /// result depends on what getitem returns and on how Val parses it.
      /// </summary>
      protected void S761( )
      {
         /* 'GX_LOOKUPROLEID' Routine */
         returnInSub = false;
         // Math.Round keeps 18 decimal places, so it changes nothing for ordinary values, and the
         // int cast then drops any fraction left: a cached "7.9" yields 7, not 8.
         AV44EngineRoleId = (int)(Math.Round(NumberUtil.Val( AV215ALDANIXToEngineRoleCache.getitem(StringUtil.Trim( StringUtil.Str( (decimal)(AV59ALDANIXRoleId), 6, 0))), "."), 18, MidpointRounding.ToEven));
      }

      /// <summary>
      /// Reads the last assigned values of the two numerators into AV146WFNumeratorProcess and
      /// AV147WFNumeratorRol. If a numerator record cannot be loaded, its counter starts at 0. S781
      /// saves through the same two business-component objects, so this routine has to run first.
      /// </summary>
      protected void S771( )
      {
         /* 'GXCURRENVALUE' Routine */
         returnInSub = false;
         // The record key is the literal passed through context.GetMessage, so the key used
         // depends on that message lookup.
         AV24BC_Numerator_PRJ.Load(context.GetMessage( "PRJ", ""));
         if ( AV24BC_Numerator_PRJ.Fail() )
         {
            AV146WFNumeratorProcess = 0;
         }
         else
         {
            AV146WFNumeratorProcess = (long)(AV24BC_Numerator_PRJ.gxTpr_Wfnum10lastassig);
         }
         AV25BC_Numerator_ROL.Load(context.GetMessage( "ROL", ""));
         if ( AV25BC_Numerator_ROL.Fail() )
         {
            AV147WFNumeratorRol = 0;
         }
         else
         {
            AV147WFNumeratorRol = (long)(AV25BC_Numerator_ROL.gxTpr_Wfnum10lastassig);
         }
      }

      /// <summary>
      /// Writes the two counters back into the numerator objects that S771 loaded and saves them.
      /// The results of Save are not checked here, so a failed save goes unnoticed by this routine.
      /// </summary>
      protected void S781( )
      {
         /* 'GXSAVENUMERATORS' Routine */
         returnInSub = false;
         AV24BC_Numerator_PRJ.gxTpr_Wfnum10lastassig = AV146WFNumeratorProcess;
         AV24BC_Numerator_PRJ.Save();
         AV25BC_Numerator_ROL.gxTpr_Wfnum10lastassig = AV147WFNumeratorRol;
         AV25BC_Numerator_ROL.Save();
      }

      /// <summary>
      /// For each start-event row read by cursor 58, the enabled flag of the process (A351WFPrcEnb)
      /// is copied into the start event's enabled flag. Cursor 59 then writes it back, keyed by the
      /// start process id and the start task code.
      /// </summary>
      protected void S791( )
      {
         /* 'FIXSTARTEVENTIDS' Routine */
         returnInSub = false;
         /* Using cursor P009W60 */
         pr_default.execute(58);
         while ( (pr_default.getStatus(58) != 101) )
         {
            A243WFPrcId = P009W60_A243WFPrcId[0];
            A1032WFStartPrcId = P009W60_A1032WFStartPrcId[0];
            A351WFPrcEnb = P009W60_A351WFPrcEnb[0];
            A1034WFStartPrcEnb = P009W60_A1034WFStartPrcEnb[0];
            A1033WFStartTaskCod = P009W60_A1033WFStartTaskCod[0];
            A243WFPrcId = P009W60_A243WFPrcId[0];
            A351WFPrcEnb = P009W60_A351WFPrcEnb[0];
            // This line is where the start event takes over the process's value, for example 0
            // when the process is disabled.
            A1034WFStartPrcEnb = A351WFPrcEnb;
            /* Using cursor P009W61 */
            pr_default.execute(59, new Object[] {A1034WFStartPrcEnb, A1032WFStartPrcId, A1033WFStartTaskCod});
            pr_default.close(59);
            // Each update marks the WFStartTimer table as changed in the smart cache, so that
            // cached reads of it are refreshed.
            pr_default.SmartCacheProvider.SetUpdated("WFStartTimer") ;
            pr_default.readNext(58);
         }
         pr_default.close(58);
      }

      protected void S151( )
      {
         /* 'LOG' Routine */
         returnInSub = false;
         // A message is shown when it has log level 1 or when verbose mode is on; with any other
         // level and verbose off, nothing is shown.
         if ( ( AV66logLevel == 1 ) || ( AV85verbose == 1 ) )
         {
            context.StatusMessage( AV65log);
         }
      }

      /// <summary>
      /// Shows AV46errorDetails, rolls back all pending database work for "pwfimpact", closes the
      /// XML reader through S811 and then sets returnInSub. The rollback comes before the close,
      /// and the flag is set last so that S811's own reset of returnInSub cannot clear it.
      /// </summary>
      protected void S801( )
      {
         /* 'ERROR' Routine */
         returnInSub = false;
         context.StatusMessage( AV46errorDetails);
         context.RollbackDataStores("pwfimpact",pr_default);
         S811( ) ;
         if (returnInSub) return;
         // Setting the flag makes every caller that tests returnInSub after calling into this
         // chain return immediately.
         returnInSub = true;
         if (true) return;
      }

      protected void S121( )
      {
         /* 'ERRORMSG' Routine */
         returnInSub = false;
         // Builds a single line such as "Error duplicate key in WFCalendars" from AV47errorMsg and
         // AV49errorTarget, with both fixed parts passed through message translation.
         context.StatusMessage( context.GetMessage( "Error ", "") + AV47errorMsg + context.GetMessage( " in ", "") + AV49errorTarget);
         // S801 leaves returnInSub true, so the test that follows always returns to this routine's
         // caller.
         S801 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Shows one status line for each message in AV48errorMsgs, all with the same
      /// AV49errorTarget, and then runs S801 once. With an empty list, only the rollback path runs.
      /// </summary>
      protected void S641( )
      {
         /* 'ERRORMSGS' Routine */
         returnInSub = false;
         AV323GXV47 = 1;
         while ( AV323GXV47 <= AV48errorMsgs.Count )
         {
            AV67message = ((GeneXus.Utils.SdtMessages_Message)AV48errorMsgs.Item(AV323GXV47));
            context.StatusMessage( context.GetMessage( "Error ", "") + AV67message.gxTpr_Description + context.GetMessage( " in ", "") + AV49errorTarget);
            AV323GXV47 = (int)(AV323GXV47+1);
         }
         S801 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Calendar 0 acts as the marker for an initialized database: when it cannot be loaded, the
      /// seeding in S831 runs; otherwise nothing happens.
      /// </summary>
      protected void S821( )
      {
         /* 'INITIALIZEDATABASE' Routine */
         returnInSub = false;
         AV96WFCalendar.Load(0);
         if ( AV96WFCalendar.Fail() )
         {
            S831 ();
            if (returnInSub) return;
         }
      }

      protected void S831( )
      {
         /* 'INITIALIZEDATABASEEXEC' Routine */
         returnInSub = false;
         // The level is set to 1 so that S151 shows this message even when verbose mode is off.
         AV65log = context.GetMessage( "Initializing Database...", "");
         AV66logLevel = 1;
         S151 ();
         if (returnInSub) return;
         // A fresh object is created because the failed Load left AV96WFCalendar without a record;
         // the seeded calendar gets id 0, which S821 checks for.
         AV96WFCalendar = new SdtTWFCalendars(context);
         AV96WFCalendar.gxTpr_Wfcalid = 0;
         AV96WFCalendar.gxTpr_Wfcalname = context.GetMessage( "No Calendar", "");
         AV96WFCalendar.gxTpr_Wfcaldsc = context.GetMessage( "No Calendar", "");
         AV96WFCalendar.Save();
         // In this routine, only the calendar's save is followed by a failure check. The saves of
         // the other seed rows are not checked.
         if ( AV96WFCalendar.Fail() )
         {
            // Only the description of the first message returned by the calendar's failed save is
            // reported.
            AV47errorMsg = ((GeneXus.Utils.SdtMessages_Message)AV96WFCalendar.GetMessages().Item(1)).gxTpr_Description;
            AV49errorTarget = context.GetMessage( "WFCalendars", "");
            S121 ();
            if (returnInSub) return;
         }
         // Seeds four document actions with ids 1 to 4; each needs a fresh object, since the
         // previous one has already been saved.
         AV106WFDocActions = new SdtTWFDocActions(context);
         AV106WFDocActions.gxTpr_Wfdocacnid = 1;
         AV106WFDocActions.gxTpr_Wfdocacndsc = context.GetMessage( "GXWF_NEW", "");
         AV106WFDocActions.Save();
         AV106WFDocActions = new SdtTWFDocActions(context);
         AV106WFDocActions.gxTpr_Wfdocacnid = 2;
         AV106WFDocActions.gxTpr_Wfdocacndsc = context.GetMessage( "GXWF_UPDATE", "");
         AV106WFDocActions.Save();
         AV106WFDocActions = new SdtTWFDocActions(context);
         AV106WFDocActions.gxTpr_Wfdocacnid = 3;
         AV106WFDocActions.gxTpr_Wfdocacndsc = context.GetMessage( "GXWF_DELETE", "");
         AV106WFDocActions.Save();
         AV106WFDocActions = new SdtTWFDocActions(context);
         AV106WFDocActions.gxTpr_Wfdocacnid = 4;
         AV106WFDocActions.gxTpr_Wfdocacndsc = context.GetMessage( "GXWF_READ", "");
         AV106WFDocActions.Save();
         // Seeds event types 1 to 7, 10, 20, 21, 30 and 40, each with an empty description.
         AV123WFEventTypes = new SdtTWFEvnTypes(context);
         AV123WFEventTypes.gxTpr_Wfevntype = 1;
         AV123WFEventTypes.gxTpr_Wfevntypedsc = "";
         AV123WFEventTypes.Save();
         AV123WFEventTypes = new SdtTWFEvnTypes(context);
         AV123WFEventTypes.gxTpr_Wfevntype = 2;
         AV123WFEventTypes.gxTpr_Wfevntypedsc = "";
         AV123WFEventTypes.Save();
         AV123WFEventTypes = new SdtTWFEvnTypes(context);
         AV123WFEventTypes.gxTpr_Wfevntype = 3;
         AV123WFEventTypes.gxTpr_Wfevntypedsc = "";
         AV123WFEventTypes.Save();
         AV123WFEventTypes = new SdtTWFEvnTypes(context);
         AV123WFEventTypes.gxTpr_Wfevntype = 4;
         AV123WFEventTypes.gxTpr_Wfevntypedsc = "";
         AV123WFEventTypes.Save();
         AV123WFEventTypes = new SdtTWFEvnTypes(context);
         AV123WFEventTypes.gxTpr_Wfevntype = 5;
         AV123WFEventTypes.gxTpr_Wfevntypedsc = "";
         AV123WFEventTypes.Save();
         AV123WFEventTypes = new SdtTWFEvnTypes(context);
         AV123WFEventTypes.gxTpr_Wfevntype = 6;
         AV123WFEventTypes.gxTpr_Wfevntypedsc = "";
         AV123WFEventTypes.Save();
         AV123WFEventTypes = new SdtTWFEvnTypes(context);
         AV123WFEventTypes.gxTpr_Wfevntype = 7;
         AV123WFEventTypes.gxTpr_Wfevntypedsc = "";
         AV123WFEventTypes.Save();
         AV123WFEventTypes = new SdtTWFEvnTypes(context);
         AV123WFEventTypes.gxTpr_Wfevntype = 10;
         AV123WFEventTypes.gxTpr_Wfevntypedsc = "";
         AV123WFEventTypes.Save();
         AV123WFEventTypes = new SdtTWFEvnTypes(context);
         AV123WFEventTypes.gxTpr_Wfevntype = 20;
         AV123WFEventTypes.gxTpr_Wfevntypedsc = "";
         AV123WFEventTypes.Save();
         AV123WFEventTypes = new SdtTWFEvnTypes(context);
         AV123WFEventTypes.gxTpr_Wfevntype = 21;
         AV123WFEventTypes.gxTpr_Wfevntypedsc = "";
         AV123WFEventTypes.Save();
         AV123WFEventTypes = new SdtTWFEvnTypes(context);
         AV123WFEventTypes.gxTpr_Wfevntype = 30;
         AV123WFEventTypes.gxTpr_Wfevntypedsc = "";
         AV123WFEventTypes.Save();
         AV123WFEventTypes = new SdtTWFEvnTypes(context);
         AV123WFEventTypes.gxTpr_Wfevntype = 40;
         AV123WFEventTypes.gxTpr_Wfevntypedsc = "";
         AV123WFEventTypes.Save();
         // Seeds application 1. Every document type below and the template refer to it through
         // appid 1.
         AV26CAApp = new SdtTCAApp(context);
         AV26CAApp.gxTpr_Caappid = 1;
         AV26CAApp.gxTpr_Caappdsc = context.GetMessage( "GXWF_GXFLOW", "");
         AV26CAApp.gxTpr_Caappestreq = 1;
         AV26CAApp.gxTpr_Caappaudreq = 0;
         AV26CAApp.gxTpr_Caapptyp = 1;
         AV26CAApp.gxTpr_Caapppathfdr = "";
         AV26CAApp.gxTpr_Caappschreq = 0;
         AV26CAApp.gxTpr_Caappschidxpath = "";
         AV26CAApp.gxTpr_Caappautinscert = 1;
         AV26CAApp.gxTpr_Caappcertsfdr = "";
         AV26CAApp.Save();
         // Each document type pairs an id with a name, an extension, a MIME type and an icon;
         // several types are given an empty MIME type.
         AV35CATypes = new SdtTCATypes(context);
         AV35CATypes.gxTpr_Catypappid = 1;
         AV35CATypes.gxTpr_Catypid = 1;
         AV35CATypes.gxTpr_Catypname = context.GetMessage( "MS Word", "");
         AV35CATypes.gxTpr_Catypext = context.GetMessage( "doc", "");
         AV35CATypes.gxTpr_Catypmime = context.GetMessage( "application/msword", "");
         AV35CATypes.gxTpr_Catypicon = context.GetMessage( "word.gif", "");
         AV35CATypes.Save();
         AV35CATypes = new SdtTCATypes(context);
         AV35CATypes.gxTpr_Catypappid = 1;
         AV35CATypes.gxTpr_Catypid = 2;
         AV35CATypes.gxTpr_Catypname = context.GetMessage( "MS Excel", "");
         AV35CATypes.gxTpr_Catypext = context.GetMessage( "xls", "");
         AV35CATypes.gxTpr_Catypmime = context.GetMessage( "application/vnd.ms-excel", "");
         AV35CATypes.gxTpr_Catypicon = context.GetMessage( "excel.gif", "");
         AV35CATypes.Save();
         AV35CATypes = new SdtTCATypes(context);
         AV35CATypes.gxTpr_Catypappid = 1;
         AV35CATypes.gxTpr_Catypid = 3;
         AV35CATypes.gxTpr_Catypname = context.GetMessage( "MS Power Point", "");
         AV35CATypes.gxTpr_Catypext = context.GetMessage( "ppt", "");
         AV35CATypes.gxTpr_Catypmime = "";
         AV35CATypes.gxTpr_Catypicon = context.GetMessage( "powerpoint.gif", "");
         AV35CATypes.Save();
         AV35CATypes = new SdtTCATypes(context);
         AV35CATypes.gxTpr_Catypappid = 1;
         AV35CATypes.gxTpr_Catypid = 20;
         AV35CATypes.gxTpr_Catypname = context.GetMessage( "Acrobat Reader", "");
         AV35CATypes.gxTpr_Catypext = context.GetMessage( "pdf", "");
         AV35CATypes.gxTpr_Catypmime = context.GetMessage( "application/pdf", "");
         AV35CATypes.gxTpr_Catypicon = context.GetMessage( "acrobat.gif", "");
         AV35CATypes.Save();
         AV35CATypes = new SdtTCATypes(context);
         AV35CATypes.gxTpr_Catypappid = 1;
         AV35CATypes.gxTpr_Catypid = 31;
         AV35CATypes.gxTpr_Catypname = context.GetMessage( "OO Text Document", "");
         AV35CATypes.gxTpr_Catypext = context.GetMessage( "sxw", "");
         AV35CATypes.gxTpr_Catypmime = "";
         AV35CATypes.gxTpr_Catypicon = context.GetMessage( "openw.gif", "");
         AV35CATypes.Save();
         AV35CATypes = new SdtTCATypes(context);
         AV35CATypes.gxTpr_Catypappid = 1;
         AV35CATypes.gxTpr_Catypid = 32;
         AV35CATypes.gxTpr_Catypname = context.GetMessage( "OO SpreadSheet", "");
         AV35CATypes.gxTpr_Catypext = context.GetMessage( "sxc", "");
         AV35CATypes.gxTpr_Catypmime = "";
         AV35CATypes.gxTpr_Catypicon = context.GetMessage( "opens.gif", "");
         AV35CATypes.Save();
         AV35CATypes = new SdtTCATypes(context);
         AV35CATypes.gxTpr_Catypappid = 1;
         AV35CATypes.gxTpr_Catypid = 33;
         AV35CATypes.gxTpr_Catypname = context.GetMessage( "OO Presentation", "");
         AV35CATypes.gxTpr_Catypext = context.GetMessage( "sxi", "");
         AV35CATypes.gxTpr_Catypmime = "";
         AV35CATypes.gxTpr_Catypicon = context.GetMessage( "openp.gif", "");
         AV35CATypes.Save();
         AV35CATypes = new SdtTCATypes(context);
         AV35CATypes.gxTpr_Catypappid = 1;
         AV35CATypes.gxTpr_Catypid = 41;
         AV35CATypes.gxTpr_Catypname = context.GetMessage( "StarWriter", "");
         AV35CATypes.gxTpr_Catypext = context.GetMessage( "sdw", "");
         AV35CATypes.gxTpr_Catypmime = "";
         AV35CATypes.gxTpr_Catypicon = context.GetMessage( "starw.gif", "");
         AV35CATypes.Save();
         AV35CATypes = new SdtTCATypes(context);
         AV35CATypes.gxTpr_Catypappid = 1;
         AV35CATypes.gxTpr_Catypid = 42;
         AV35CATypes.gxTpr_Catypname = context.GetMessage( "StarCalc", "");
         AV35CATypes.gxTpr_Catypext = context.GetMessage( "sdc", "");
         AV35CATypes.gxTpr_Catypmime = "";
         AV35CATypes.gxTpr_Catypicon = context.GetMessage( "starc.gif", "");
         AV35CATypes.Save();
         AV35CATypes = new SdtTCATypes(context);
         AV35CATypes.gxTpr_Catypappid = 1;
         AV35CATypes.gxTpr_Catypid = 43;
         AV35CATypes.gxTpr_Catypname = context.GetMessage( "StarImpress", "");
         AV35CATypes.gxTpr_Catypext = context.GetMessage( "sdd", "");
         AV35CATypes.gxTpr_Catypmime = "";
         AV35CATypes.gxTpr_Catypicon = context.GetMessage( "stari.gif", "");
         AV35CATypes.Save();
         AV35CATypes = new SdtTCATypes(context);
         AV35CATypes.gxTpr_Catypappid = 1;
         AV35CATypes.gxTpr_Catypid = 50;
         AV35CATypes.gxTpr_Catypname = context.GetMessage( "Text", "");
         AV35CATypes.gxTpr_Catypext = context.GetMessage( "txt", "");
         AV35CATypes.gxTpr_Catypmime = context.GetMessage( "txt/html", "");
         AV35CATypes.gxTpr_Catypicon = context.GetMessage( "txt.gif", "");
         AV35CATypes.Save();
         AV35CATypes = new SdtTCATypes(context);
         AV35CATypes.gxTpr_Catypappid = 1;
         AV35CATypes.gxTpr_Catypid = 51;
         AV35CATypes.gxTpr_Catypname = context.GetMessage( "XML", "");
         AV35CATypes.gxTpr_Catypext = context.GetMessage( "xml", "");
         AV35CATypes.gxTpr_Catypmime = context.GetMessage( "txt/xml", "");
         AV35CATypes.gxTpr_Catypicon = context.GetMessage( "xml.gif", "");
         AV35CATypes.Save();
         AV35CATypes = new SdtTCATypes(context);
         AV35CATypes.gxTpr_Catypappid = 1;
         AV35CATypes.gxTpr_Catypid = 60;
         AV35CATypes.gxTpr_Catypname = context.GetMessage( "Image GIF", "");
         AV35CATypes.gxTpr_Catypext = context.GetMessage( "gif", "");
         AV35CATypes.gxTpr_Catypmime = context.GetMessage( "image/gif", "");
         AV35CATypes.gxTpr_Catypicon = context.GetMessage( "picture.gif", "");
         AV35CATypes.Save();
         AV35CATypes = new SdtTCATypes(context);
         AV35CATypes.gxTpr_Catypappid = 1;
         AV35CATypes.gxTpr_Catypid = 61;
         AV35CATypes.gxTpr_Catypname = context.GetMessage( "Image JPEG", "");
         AV35CATypes.gxTpr_Catypext = context.GetMessage( "jpg", "");
         AV35CATypes.gxTpr_Catypmime = context.GetMessage( "image/jpeg", "");
         AV35CATypes.gxTpr_Catypicon = context.GetMessage( "picture.gif", "");
         AV35CATypes.Save();
         AV35CATypes = new SdtTCATypes(context);
         AV35CATypes.gxTpr_Catypappid = 1;
         AV35CATypes.gxTpr_Catypid = 62;
         AV35CATypes.gxTpr_Catypname = context.GetMessage( "Image BMP", "");
         AV35CATypes.gxTpr_Catypext = context.GetMessage( "bmp", "");
         AV35CATypes.gxTpr_Catypmime = context.GetMessage( "image/bmp", "");
         AV35CATypes.gxTpr_Catypicon = context.GetMessage( "picture.gif", "");
         AV35CATypes.Save();
         AV35CATypes = new SdtTCATypes(context);
         AV35CATypes.gxTpr_Catypappid = 1;
         AV35CATypes.gxTpr_Catypid = 70;
         AV35CATypes.gxTpr_Catypname = context.GetMessage( "Zip File", "");
         AV35CATypes.gxTpr_Catypext = context.GetMessage( "zip", "");
         AV35CATypes.gxTpr_Catypmime = "";
         AV35CATypes.gxTpr_Catypicon = context.GetMessage( "zip.gif", "");
         AV35CATypes.Save();
         AV35CATypes = new SdtTCATypes(context);
         AV35CATypes.gxTpr_Catypappid = 1;
         // Type 100 is the catch-all entry; it has no extension and no MIME type.
         AV35CATypes.gxTpr_Catypid = 100;
         AV35CATypes.gxTpr_Catypname = context.GetMessage( "Other", "");
         AV35CATypes.gxTpr_Catypext = "";
         AV35CATypes.gxTpr_Catypmime = "";
         AV35CATypes.gxTpr_Catypicon = context.GetMessage( "document.gif", "");
         AV35CATypes.Save();
         // Template 0 is seeded with empty blob, file name and URL fields.
         AV31CATpl = new SdtTCATpl(context);
         AV31CATpl.gxTpr_Catplappid = 1;
         AV31CATpl.gxTpr_Catplid = 0;
         AV31CATpl.gxTpr_Catpldsc = context.GetMessage( "No Template", "");
         AV31CATpl.gxTpr_Catplblob = "";
         AV31CATpl.gxTpr_Catplflenme = "";
         AV31CATpl.gxTpr_Catpllvch = "";
         AV31CATpl.gxTpr_Catplurl = "";
         AV31CATpl.Save();
         // Role code 0 is seeded with the description "Public".
         AV170WFRole = new SdtTWFRoles(context);
         AV170WFRole.gxTpr_Wfrolcod = 0;
         AV170WFRole.gxTpr_Wfroldsc = context.GetMessage( "Public", "");
         AV170WFRole.Save();
      }

      /// <summary>
      /// Closes AV197xml. S801 calls it on the error path after the rollback.
      /// </summary>
      protected void S811( )
      {
         /* 'CLOSEXML' Routine */
         returnInSub = false;
         AV197xml.Close();
      }

      /// <summary>
      /// Commits all pending database work for "pwfimpact", then runs S851, then logs
      /// "&gt;&gt;SUCCESS" at level 1 so that it is always shown. A set returnInSub after S851
      /// skips the success log.
      /// </summary>
      protected void S841( )
      {
         /* 'SUCCESSFULEXIT' Routine */
         returnInSub = false;
         context.CommitDataStores("pwfimpact",pr_default);
         S851 ();
         if (returnInSub) return;
         AV65log = ">>SUCCESS";
         AV66logLevel = 1;
         S151 ();
         if (returnInSub) return;
      }

   }

}
