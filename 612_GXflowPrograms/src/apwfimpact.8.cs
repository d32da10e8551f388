/*
 * Brings imported workflow definitions in line with the engine database. It copies task
 * application records and their parameter maps onto other process versions, and it clears the
 * current process's dependent rows before a reload. It also rewrites imported process and role ids
 * into engine ids. The routines share instance fields and report through returnInSub: each routine
 * resets it to false, and a callee that sets it makes its caller return at once. Cursors are read
 * until their status is 101, which ends the loop.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Mail;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public partial class apwfimpact : GXProcedure
   {
      protected void S651( )
      {
         returnInSub = false;
         // The migration runs only when conversion is requested. It first calls S151 and reads
         // setting 1230, the stored database version string.
         if ( AV36convert == 1 )
         {
            AV65log = context.GetMessage( "Running conversion...", "");
            AV66logLevel = 1;
            S151 ();
            if (returnInSub) return;
            GXt_char1 = AV200DBversion;
            new pwfgetsetting(context ).execute(  1230, out  GXt_char1) ;
            AV200DBversion = GXt_char1;
            // The pattern takes one or two leading digits for the major part and for the minor
            // part, so "10.1" gives 10 and 1.
            AV206matches = GeneXus.Utils.GxRegex.Matches(AV200DBversion,"^(\\d{1,2})\\.(\\d{1,2})");
            if ( AV205match.Groups.Count == 2 )
            {
               AV203mayorVersion = (short)(NumberUtil.Val( AV205match.Groups.Item(1), "."));
               AV204minorVersion = (short)(NumberUtil.Val( AV205match.Groups.Item(2), "."));
               // Only databases older than 10.2 are migrated. For example, 9.5 and 10.1 qualify,
               // while 10.2 and 11.0 do not.
               if ( ( AV203mayorVersion < 10 ) || ( AV203mayorVersion == 10 ) && ( AV204minorVersion < 2 ) )
               {
                  AV282GXV33 = 1;
                  while ( AV282GXV33 <= AV186WFTaskApplications.Count )
                  {
                     // Each task application in AV186WFTaskApplications gets its process name
                     // looked up first. That name, with the task code and process id, then drives
                     // cursor 30.
                     AV183WFTaskApplication = ((SdtTWFTaskApp)AV186WFTaskApplications.Item(AV282GXV33));
                     /* Using cursor P009W31 */
                     pr_default.execute(29, new Object[] {AV183WFTaskApplication.gxTpr_Wfprcid});
                     // This is a For First read: only the first row's process name is kept in
                     // AV149WFPrcName, and the break stops further reads.
                     while ( (pr_default.getStatus(29) != 101) )
                     {
                        A243WFPrcId = P009W31_A243WFPrcId[0];
                        A239WFPrcName = P009W31_A239WFPrcName[0];
                        AV149WFPrcName = A239WFPrcName;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(29);
                     /* Using cursor P009W32 */
                     pr_default.execute(30, new Object[] {AV149WFPrcName, AV183WFTaskApplication.gxTpr_Wftaskcod, AV183WFTaskApplication.gxTpr_Wfprcid});
                     // A new task application record is built for every row cursor 30 returns. It
                     // copies the source's application UID, platform, type and task code but takes
                     // the row's process id.
                     while ( (pr_default.getStatus(30) != 101) )
                     {
                        A239WFPrcName = P009W32_A239WFPrcName[0];
                        A241WFTaskCod = P009W32_A241WFTaskCod[0];
                        A243WFPrcId = P009W32_A243WFPrcId[0];
                        A239WFPrcName = P009W32_A239WFPrcName[0];
                        AV68migrateWFTaskApplication = new SdtTWFTaskApp(context);
                        AV68migrateWFTaskApplication.gxTpr_Wfappuid = AV183WFTaskApplication.gxTpr_Wfappuid;
                        AV68migrateWFTaskApplication.gxTpr_Wftaskappplatform = AV183WFTaskApplication.gxTpr_Wftaskappplatform;
                        AV68migrateWFTaskApplication.gxTpr_Wftaskapptype = AV183WFTaskApplication.gxTpr_Wftaskapptype;
                        AV68migrateWFTaskApplication.gxTpr_Wftaskcod = AV183WFTaskApplication.gxTpr_Wftaskcod;
                        AV68migrateWFTaskApplication.gxTpr_Wfprcid = A243WFPrcId;
                        AV68migrateWFTaskApplication.Save();
                        // A failed save loads the messages, target and XML details into the shared
                        // error fields before S641 is called. The open cursor is closed before
                        // returning so it is not left pending.
                        if ( AV68migrateWFTaskApplication.Fail() )
                        {
                           AV48errorMsgs = AV68migrateWFTaskApplication.GetMessages();
                           AV49errorTarget = context.GetMessage( "WFTaskApp", "");
                           AV46errorDetails = AV68migrateWFTaskApplication.ToXml(false, true, "", "");
                           S641 ();
                           if (returnInSub)
                           {
                              pr_default.close(30);
                              return;
                           }
                        }
                        pr_default.readNext(30);
                     }
                     pr_default.close(30);
                     AV282GXV33 = (int)(AV282GXV33+1);
                  }
                  AV285GXV34 = 1;
                  // Parameter maps are copied the same way as task applications. A failed save
                  // here goes to S6628, which only posts a warning.
                  while ( AV285GXV34 <= AV185WFTaskApplicationMaps.Count )
                  {
                     AV184WFTaskApplicationMap = ((SdtTWFTaskAppMap)AV185WFTaskApplicationMaps.Item(AV285GXV34));
                     /* Using cursor P009W33 */
                     pr_default.execute(31, new Object[] {AV184WFTaskApplicationMap.gxTpr_Wfprcid});
                     while ( (pr_default.getStatus(31) != 101) )
                     {
                        A243WFPrcId = P009W33_A243WFPrcId[0];
                        A239WFPrcName = P009W33_A239WFPrcName[0];
                        AV149WFPrcName = A239WFPrcName;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(31);
                     /* Using cursor P009W34 */
                     pr_default.execute(32, new Object[] {AV149WFPrcName, AV184WFTaskApplicationMap.gxTpr_Wftaskcod, AV184WFTaskApplicationMap.gxTpr_Wfprcid});
                     while ( (pr_default.getStatus(32) != 101) )
                     {
                        A239WFPrcName = P009W34_A239WFPrcName[0];
                        A241WFTaskCod = P009W34_A241WFTaskCod[0];
                        A243WFPrcId = P009W34_A243WFPrcId[0];
                        A239WFPrcName = P009W34_A239WFPrcName[0];
                        AV69migrateWFTaskApplicationMap = new SdtTWFTaskAppMap(context);
                        AV69migrateWFTaskApplicationMap.gxTpr_Wfappparmindex = AV184WFTaskApplicationMap.gxTpr_Wfappparmindex;
                        AV69migrateWFTaskApplicationMap.gxTpr_Wfappuid = AV184WFTaskApplicationMap.gxTpr_Wfappuid;
                        AV69migrateWFTaskApplicationMap.gxTpr_Wfattid = AV184WFTaskApplicationMap.gxTpr_Wfattid;
                        AV69migrateWFTaskApplicationMap.gxTpr_Wftaskcod = AV184WFTaskApplicationMap.gxTpr_Wftaskcod;
                        AV69migrateWFTaskApplicationMap.gxTpr_Wfprcid = A243WFPrcId;
                        AV69migrateWFTaskApplicationMap.Save();
                        if ( AV69migrateWFTaskApplicationMap.Fail() )
                        {
                           S6628 ();
                           if (returnInSub)
                           {
                              pr_default.close(32);
                              return;
                           }
                        }
                        pr_default.readNext(32);
                     }
                     pr_default.close(32);
                     AV285GXV34 = (int)(AV285GXV34+1);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Builds and shows a warning for a map whose save failed. It reads
      /// AV184WFTaskApplicationMap, AV149WFPrcName and A243WFPrcId as S651 left them, so it must be
      /// called from inside that loop. It never sets returnInSub, so the caller keeps copying the
      /// remaining maps.
      /// </summary>
      protected void S6628( )
      {
         /* 'FIXCONVERT3007' Routine */
         returnInSub = false;
         AV288GXLvl3407 = 0;
         /* Using cursor P009W35 */
         pr_default.execute(33, new Object[] {AV184WFTaskApplicationMap.gxTpr_Wfappuid});
         // This looks up the application's full name by its UID and strips the namespace. When no
         // row matches, the flag stays 0 and the raw UID is used in the message instead.
         while ( (pr_default.getStatus(33) != 101) )
         {
            A317WFAppUID = P009W35_A317WFAppUID[0];
            A318WFAppFullName = P009W35_A318WFAppFullName[0];
            AV288GXLvl3407 = 1;
            GXt_char1 = AV88WFAppFullName;
            new pwfdropnamespace(context ).execute(  A318WFAppFullName, out  GXt_char1) ;
            AV88WFAppFullName = GXt_char1;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(33);
         if ( AV288GXLvl3407 == 0 )
         {
            AV88WFAppFullName = AV184WFTaskApplicationMap.gxTpr_Wfappuid;
         }
         // The message reads roughly: Program X has parameter 3 mapped to relevant data "Y" which
         // does not exist in process "Z" (Process Id = 42).
         AV46errorDetails = context.GetMessage( "Program ", "") + AV88WFAppFullName + context.GetMessage( " has parameter ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV184WFTaskApplicationMap.gxTpr_Wfappparmindex), 10, 0)) + context.GetMessage( " mapped to relevant data \"", "") + StringUtil.Trim( AV184WFTaskApplicationMap.gxTpr_Wfattid) + context.GetMessage( "\" which does not exist in process \"", "") + StringUtil.Trim( AV149WFPrcName) + context.GetMessage( "\" (Process Id = ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0)) + ")";
         AV46errorDetails = AV46errorDetails + StringUtil.NewLine( ) ;
         AV37count = 0;
         /* Using cursor P009W36 */
         pr_default.execute(34, new Object[] {AV184WFTaskApplicationMap.gxTpr_Wfprcid});
         cV37count = P009W36_AV37count[0];
         pr_default.close(34);
         AV37count = (long)(AV37count+cV37count);
         AV46errorDetails = AV46errorDetails + context.GetMessage( "  There are ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV37count), 10, 0)) + context.GetMessage( " active instances of this process version", "");
         context.StatusMessage( context.GetMessage( "Warning: ", "") + AV46errorDetails);
      }

      /// <summary>
      /// Clears the rows tied to AV38currentProcess before reloading. When AV70newVersion is 0,
      /// S671 through S741 run in this fixed order, each stopping the chain if it sets returnInSub.
      /// S751 runs in both cases.
      /// </summary>
      protected void S251( )
      {
         returnInSub = false;
         if ( AV70newVersion == 0 )
         {
            S671 ();
            if (returnInSub) return;
            S681 ();
            if (returnInSub) return;
            S691 ();
            if (returnInSub) return;
            S701 ();
            if (returnInSub) return;
            S711 ();
            if (returnInSub) return;
            S721 ();
            if (returnInSub) return;
            S731 ();
            if (returnInSub) return;
            S741 ();
            if (returnInSub) return;
         }
         S751 ();
         if (returnInSub) return;
      }

      protected void S671( )
      {
         /* 'DELETE STATE PARMS' Routine */
         returnInSub = false;
         /* Using cursor P009W37 */
         pr_default.execute(35, new Object[] {AV38currentProcess});
         pr_default.close(35);
         // Marking the table as updated in the smart cache keeps later cached reads from returning
         // the deleted rows. Every delete routine below does the same for each table it touches.
         pr_default.SmartCacheProvider.SetUpdated("WFTaskAttributes");
      }

      protected void S681( )
      {
         /* 'DELETE MAPPING' Routine */
         returnInSub = false;
         /* Using cursor P009W38 */
         pr_default.execute(36, new Object[] {AV38currentProcess});
         pr_default.close(36);
         pr_default.SmartCacheProvider.SetUpdated("WFTaskApp");
         /* Using cursor P009W39 */
         pr_default.execute(37, new Object[] {AV38currentProcess});
         pr_default.close(37);
         pr_default.SmartCacheProvider.SetUpdated("WFTaskAppMap");
      }

      protected void S691( )
      {
         /* 'DELETE ASSIGNMENT' Routine */
         returnInSub = false;
         /* Using cursor P009W40 */
         pr_default.execute(38, new Object[] {AV38currentProcess});
         pr_default.close(38);
         pr_default.SmartCacheProvider.SetUpdated("WFNet1");
         /* Using cursor P009W41 */
         pr_default.execute(39, new Object[] {AV38currentProcess});
         pr_default.close(39);
         pr_default.SmartCacheProvider.SetUpdated("WFNet2");
         /* Using cursor P009W42 */
         pr_default.execute(40, new Object[] {AV38currentProcess});
         pr_default.close(40);
         pr_default.SmartCacheProvider.SetUpdated("WFNet");
      }

      protected void S701( )
      {
         /* 'DELETE ACTIVITY ROLES' Routine */
         returnInSub = false;
         // WFTask1 rows are deleted only when activity roles are being overridden. The WFTask2 to
         // WFTask4 deletes always run.
         if ( AV74overrideActivityRoles )
         {
            /* Using cursor P009W43 */
            pr_default.execute(41, new Object[] {AV38currentProcess});
            pr_default.close(41);
            pr_default.SmartCacheProvider.SetUpdated("WFTask1");
         }
         /* Using cursor P009W44 */
         pr_default.execute(42, new Object[] {AV38currentProcess});
         pr_default.close(42);
         pr_default.SmartCacheProvider.SetUpdated("WFTask2");
         /* Using cursor P009W45 */
         pr_default.execute(43, new Object[] {AV38currentProcess});
         pr_default.close(43);
         pr_default.SmartCacheProvider.SetUpdated("WFTask3");
         /* Using cursor P009W46 */
         pr_default.execute(44, new Object[] {AV38currentProcess});
         pr_default.close(44);
         pr_default.SmartCacheProvider.SetUpdated("WFTask4");
      }

      protected void S711( )
      {
         /* 'DELETE TIMER DATA' Routine */
         returnInSub = false;
         /* Using cursor P009W47 */
         pr_default.execute(45, new Object[] {AV38currentProcess});
         pr_default.close(45);
         pr_default.SmartCacheProvider.SetUpdated("WFDocTs1");
      }

      protected void S721( )
      {
         /* 'DELETE EVNLISTENERS ASSIGNED' Routine */
         returnInSub = false;
         // The argument is the process id followed by "%", so process 42 gives "42%".
         AV124WFEvnLisArg = StringUtil.Trim( StringUtil.Str( (decimal)(AV38currentProcess), 10, 0)) + "%";
         /* Using cursor P009W48 */
         pr_default.execute(46, new Object[] {lV124WFEvnLisArg});
         pr_default.close(46);
         pr_default.SmartCacheProvider.SetUpdated("WFEvnListeners");
      }

      protected void S751( )
      {
         /* 'DELETE EVNLISTENERS' Routine */
         returnInSub = false;
         /* Using cursor P009W49 */
         pr_default.execute(47);
         pr_default.close(47);
         pr_default.SmartCacheProvider.SetUpdated("WFEvnListeners");
      }

      protected void S731( )
      {
         /* 'DELETE ENGINE EXTENDED DATA' Routine */
         returnInSub = false;
      }

      protected void S741( )
      {
         /* 'DELETE NOTIFICATIONS' Routine */
         returnInSub = false;
         // The notification object id argument is built the same way, as the process id plus "%".
         // For example, 42 becomes "42%".
         AV10WFNotObjId = StringUtil.Trim( StringUtil.Str( (decimal)(AV38currentProcess), 10, 0)) + "%";
         /* Using cursor P009W50 */
         pr_default.execute(48, new Object[] {lV10WFNotObjId});
         pr_default.close(48);
         pr_default.SmartCacheProvider.SetUpdated("WFNotifications");
      }

      /// <summary>
      /// Rewrites the subprocess reference of each imported task into an engine process id. A value
      /// of 0 or less means no reference, and such tasks are left alone.
      /// </summary>
      protected void S591( )
      {
         /* 'CONVERTACTIVITYREFERENCES' Routine */
         returnInSub = false;
         AV304GXV35 = 1;
         while ( AV304GXV35 <= AV194WFTasks.Count )
         {
            AV178WFTask = ((SdtTWFTask)AV194WFTasks.Item(AV304GXV35));
            AV56ALDANIXPrcId = AV178WFTask.gxTpr_Wftaskprcdefurn;
            if ( AV56ALDANIXPrcId > 0 )
            {
               S511 ();
               if (returnInSub) return;
               // An id that cannot be resolved is reported through S121, which is given the task
               // name in the message and empty details. A resolved id replaces the imported id on
               // the task.
               if ( 0 == AV42EnginePrcId )
               {
                  AV47errorMsg = context.GetMessage( "Invalid subprocess id referenced in activity ", "") + AV178WFTask.gxTpr_Wftaskname;
                  AV49errorTarget = context.GetMessage( "WFTask", "");
                  AV46errorDetails = "";
                  S121 ();
                  if (returnInSub) return;
               }
               else
               {
                  AV178WFTask.gxTpr_Wftaskprcdefurn = AV42EnginePrcId;
               }
            }
            AV304GXV35 = (int)(AV304GXV35+1);
         }
      }

      /// <summary>
      /// This resolves an imported process id in AV56ALDANIXPrcId to an engine process id in
      /// AV42EnginePrcId, leaving 0 when it cannot be resolved. The lookup order is: imported id to
      /// UID, then the cache of UIDs already resolved, then the last version in the process
      /// definitions, and finally any process row with that UID.
      /// </summary>
      protected void S511( )
      {
         /* 'PROCESSREFERENCEIMPORT' Routine */
         returnInSub = false;
         AV42EnginePrcId = 0;
         if ( 0 != AV56ALDANIXPrcId )
         {
            // Keys in AV58ALDANIXProcesses are the trimmed imported id, so 42 is looked up as
            // "42".
            if ( AV58ALDANIXProcesses.containskey(StringUtil.Trim( StringUtil.Str( (decimal)(AV56ALDANIXPrcId), 6, 0))) )
            {
               AV208ALDANIXPrcUID = ((SdtWFDictionary)AV58ALDANIXProcesses).getitem(StringUtil.Trim( StringUtil.Str( (decimal)(AV56ALDANIXPrcId), 6, 0)));
            }
            if ( StringUtil.Len( StringUtil.RTrim( AV208ALDANIXPrcUID)) > 0 )
            {
               // A hit in AV43EngineProcesses skips the database entirely. Both database branches
               // below add what they find to this cache, so the next reference to the same UID is
               // served from it.
               if ( AV43EngineProcesses.containskey(AV208ALDANIXPrcUID) )
               {
                  AV42EnginePrcId = (int)(NumberUtil.Val( ((SdtWFDictionary)AV43EngineProcesses).getitem(AV208ALDANIXPrcUID), "."));
               }
               if ( 0 == AV42EnginePrcId )
               {
                  AV305GXLvl3638 = 0;
                  /* Using cursor P009W51 */
                  pr_default.execute(49, new Object[] {AV208ALDANIXPrcUID});
                  while ( (pr_default.getStatus(49) != 101) )
                  {
                     A1018WFPrcDefUID = P009W51_A1018WFPrcDefUID[0];
                     A1020WFPrcDefLastVer = P009W51_A1020WFPrcDefLastVer[0];
                     AV305GXLvl3638 = 1;
                     AV42EnginePrcId = A1020WFPrcDefLastVer;
                     AV43EngineProcesses.add(AV208ALDANIXPrcUID, StringUtil.Trim( StringUtil.Str( (decimal)(A1020WFPrcDefLastVer), 10, 0)));
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(49);
                  // With no process definition for the UID, the first process row carrying that
                  // UID is used. A definition row is then inserted with that process as both its
                  // last and its active version.
                  if ( AV305GXLvl3638 == 0 )
                  {
                     /* Using cursor P009W52 */
                     pr_default.execute(50, new Object[] {AV208ALDANIXPrcUID});
                     while ( (pr_default.getStatus(50) != 101) )
                     {
                        A559WFPrcUID = P009W52_A559WFPrcUID[0];
                        n559WFPrcUID = P009W52_n559WFPrcUID[0];
                        A243WFPrcId = P009W52_A243WFPrcId[0];
                        A256WFPrcVerId = P009W52_A256WFPrcVerId[0];
                        A316WFPrcPrjName = P009W52_A316WFPrcPrjName[0];
                        AV42EnginePrcId = A243WFPrcId;
                        AV43EngineProcesses.add(AV208ALDANIXPrcUID, StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0)));
                        A1018WFPrcDefUID = AV208ALDANIXPrcUID;
                        A1020WFPrcDefLastVer = A243WFPrcId;
                        A1021WFPrcDefLastVerNum = (short)(A256WFPrcVerId);
                        A1019WFPrcDefActVer = A1020WFPrcDefLastVer;
                        A248WFPrjName = A316WFPrcPrjName;
                        /* Using cursor P009W53 */
                        pr_default.execute(51, new Object[] {A1018WFPrcDefUID, A248WFPrjName, A1019WFPrcDefActVer, A1020WFPrcDefLastVer, A1021WFPrcDefLastVerNum});
                        pr_default.close(51);
                        pr_default.SmartCacheProvider.SetUpdated("WFProcessDef");
                        // Status 1 on the insert sets Gx_err to 1 with the GXM_noupdate message.
                        // Any other status clears the error. The engine id is already set either
                        // way.
                        if ( (pr_default.getStatus(51) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(50);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Rewrites process ids in event listeners whose scope is 2, 3 or 4. Listeners with other
      /// scopes keep their arguments unchanged.
      /// </summary>
      protected void S611( )
      {
         /* 'CONVERTEVENTREFERENCES' Routine */
         returnInSub = false;
         AV307GXV36 = 1;
         while ( AV307GXV36 <= AV127WFEvnListeners.Count )
         {
            AV126WFEvnListener = ((SdtTWFEvnListeners)AV127WFEvnListeners.Item(AV307GXV36));
            if ( ( AV126WFEvnListener.gxTpr_Wfevnlisscope == 2 ) || ( AV126WFEvnListener.gxTpr_Wfevnlisscope == 4 ) || ( AV126WFEvnListener.gxTpr_Wfevnlisscope == 3 ) )
            {
               AV56ALDANIXPrcId = (int)(NumberUtil.Val( AV126WFEvnListener.gxTpr_Wfevnlisarg, "."));
               S511 ();
               if (returnInSub) return;
               // An unresolved id is reported through S121 with the listener's XML as details. The
               // listener's argument is then left as imported.
               if ( 0 == AV42EnginePrcId )
               {
                  AV47errorMsg = context.GetMessage( "Invalid Process Id referenced in Event Listener", "");
                  AV49errorTarget = context.GetMessage( "WFEvnListener", "");
                  AV46errorDetails = AV126WFEvnListener.ToXml(false, true, "", "");
                  S121 ();
                  if (returnInSub) return;
               }
               else
               {
                  // Scope 2 arguments hold only the process id, so they are replaced outright.
                  // Scopes 3 and 4 keep the text after the first "@".
                  if ( AV126WFEvnListener.gxTpr_Wfevnlisscope == 2 )
                  {
                     AV126WFEvnListener.gxTpr_Wfevnlisarg = StringUtil.Trim( StringUtil.Str( (decimal)(AV42EnginePrcId), 10, 0));
                  }
                  else
                  {
                     AV124WFEvnLisArg = AV126WFEvnListener.gxTpr_Wfevnlisarg;
                     // The text after "@" is kept, up to 30 characters, and the engine id is put
                     // in front. For example, "17@OrderPaid" with engine id 305 finds "@" at 3,
                     // starts at 4, and becomes "305@OrderPaid".
                     AV82search = (long)(StringUtil.StringSearch( AV124WFEvnLisArg, "@", 1));
                     AV82search = (long)(AV82search+1);
                     AV124WFEvnLisArg = StringUtil.Substring( AV124WFEvnLisArg, (int)(AV82search), 30);
                     AV126WFEvnListener.gxTpr_Wfevnlisarg = StringUtil.Trim( StringUtil.Str( (decimal)(AV42EnginePrcId), 10, 0)) + "@" + StringUtil.Trim( AV124WFEvnLisArg);
                  }
               }
            }
            AV307GXV36 = (int)(AV307GXV36+1);
         }
      }

      /// <summary>
      /// This maps each imported role code (Value1) to an engine role code (Value2) and fills the
      /// ALDANIX-to-engine role cache. Codes from 1 to 9899 are resolved against the role table. All
      /// other codes, including 0 and 9900 or above, are mapped to themselves.
      /// </summary>
      protected void S471( )
      {
         /* 'CONVERTWFROLECOD' Routine */
         returnInSub = false;
         AV308GXV37 = 1;
         while ( AV308GXV37 <= AV81RoleIds.Count )
         {
            AV61hashRoleItem = ((SdtWFSDTHashDoubleItem)AV81RoleIds.Item(AV308GXV37));
            AV166WFRolCod = (int)(NumberUtil.Val( AV61hashRoleItem.gxTpr_Value1, "."));
            // Only codes in the range 1 to 9899 are looked up. Key holds the role UID and Key2
            // holds the role description.
            if ( ( AV166WFRolCod > 0 ) && ( AV166WFRolCod < 9900 ) )
            {
               AV175WFRolUID = StringUtil.Trim( AV61hashRoleItem.gxTpr_Key);
               AV309GXLvl3750 = 0;
               /* Using cursor P009W54 */
               pr_default.execute(52, new Object[] {AV175WFRolUID});
               // A match on UID takes the engine role code. The stored description is then
               // overwritten with the imported one from Key2.
               while ( (pr_default.getStatus(52) != 101) )
               {
                  A693WFRolUID = P009W54_A693WFRolUID[0];
                  A86WFRolCod = P009W54_A86WFRolCod[0];
                  A244WFRolDsc = P009W54_A244WFRolDsc[0];
                  AV309GXLvl3750 = 1;
                  AV61hashRoleItem.gxTpr_Value2 = StringUtil.Trim( StringUtil.Str( (decimal)(A86WFRolCod), 10, 0));
                  AV168WFRolDsc = StringUtil.Trim( AV61hashRoleItem.gxTpr_Key2);
                  if ( StringUtil.StrCmp(AV168WFRolDsc, A244WFRolDsc) != 0 )
                  {
                     A244WFRolDsc = AV168WFRolDsc;
                  }
                  /* Using cursor P009W55 */
                  pr_default.execute(53, new Object[] {A244WFRolDsc, A86WFRolCod});
                  pr_default.close(53);
                  pr_default.SmartCacheProvider.SetUpdated("WFRoles");
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(52);
               if ( AV309GXLvl3750 == 0 )
               {
                  AV168WFRolDsc = StringUtil.Trim( AV61hashRoleItem.gxTpr_Key2);
                  AV310GXLvl3766 = 0;
                  /* Using cursor P009W56 */
                  pr_default.execute(54, new Object[] {AV168WFRolDsc});
                  // When the UID has no match, the first role with the same description is used
                  // instead. Its UID is replaced by the imported one only when it is blank or
                  // contains "GXFLOW_TEMP", so a real UID already stored is kept.
                  while ( (pr_default.getStatus(54) != 101) )
                  {
                     A244WFRolDsc = P009W56_A244WFRolDsc[0];
                     A86WFRolCod = P009W56_A86WFRolCod[0];
                     A693WFRolUID = P009W56_A693WFRolUID[0];
                     AV310GXLvl3766 = 1;
                     AV61hashRoleItem.gxTpr_Value2 = StringUtil.Trim( StringUtil.Str( (decimal)(A86WFRolCod), 10, 0));
                     if ( ( StringUtil.Len( StringUtil.RTrim( A693WFRolUID)) == 0 ) || ( StringUtil.StringSearch( A693WFRolUID, "GXFLOW_TEMP", 1) > 0 ) )
                     {
                        A693WFRolUID = AV175WFRolUID;
                     }
                     /* Using cursor P009W57 */
                     pr_default.execute(55, new Object[] {A693WFRolUID, A86WFRolCod});
                     pr_default.close(55);
                     pr_default.SmartCacheProvider.SetUpdated("WFRoles");
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(54);
                  // With no match by UID or description, the next value of AV147WFNumeratorRol
                  // becomes the code. The counter is a field, so successive new roles get
                  // consecutive codes.
                  if ( AV310GXLvl3766 == 0 )
                  {
                     AV147WFNumeratorRol = (long)(AV147WFNumeratorRol+1);
                     AV61hashRoleItem.gxTpr_Value2 = StringUtil.Trim( StringUtil.Str( (decimal)(AV147WFNumeratorRol), 10, 0));
                  }
               }
            }
            else
            {
               AV61hashRoleItem.gxTpr_Value2 = AV61hashRoleItem.gxTpr_Value1;
            }
            // The cache maps the imported code to the engine code for every item, including codes
            // mapped to themselves. For example, "9905" maps to "9905".
            AV215ALDANIXToEngineRoleCache.add(AV61hashRoleItem.gxTpr_Value1, AV61hashRoleItem.gxTpr_Value2);
            AV308GXV37 = (int)(AV308GXV37+1);
         }
      }
   }

}
