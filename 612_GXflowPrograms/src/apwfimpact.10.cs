/*
 * Clears the workflow caches, sends notifications for the processes held in AV160WFProcesses,
 * releases resources and prepares the working state of the apwfimpact procedure. The routines
 * share state through instance fields. returnInSub carries an early-exit signal from a called
 * routine back to its caller. AV160WFProcesses must already hold the processes before the
 * notification routine runs. initialize must run before any cursor executes, because pr_default
 * reads rows into the P009W arrays it registers, and apwfimpact__gam is the helper for the GAM
 * data store, which defines no cursors.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Data;
using GeneXus.Metadata;
using log4net;
using GeneXus.Reorg;
using GeneXus.Configuration;
namespace GXflow.Programs
{
   public partial class apwfimpact : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Empties the database-level cache first and then each cache whose name is listed by the
      /// gxdomainwfcaches domain; with an empty domain list only the database cache is cleared.
      /// </summary>
      protected void S851( )
      {
         /* 'CLEAR WFCACHE' Routine */
         returnInSub = false;
         CacheAPI.Database.Clear();
         // These collections are 1-based, so the index runs from 1 to Count inclusive: with three
         // cache names it visits 1, 2 and 3 and stops when it reaches 4.
         AV325GXV49 = 1;
         AV324GXV48 = gxdomainwfcaches.getValues();
         while ( AV325GXV49 <= AV324GXV48.Count )
         {
            AV226wfcache = AV324GXV48.GetString(AV325GXV49);
            // Each domain value is used as a cache name, and the cache returned for it is cleared;
            // the same variable is reused on every pass.
            AV225cache = CacheAPI.GetCache(AV226wfcache);
            AV225cache.Clear();
            AV325GXV49 = (int)(AV325GXV49+1);
         }
      }

      /// <summary>
      /// Sends at most one notification per process in AV160WFProcesses, using the first
      /// notification row found for that process id. The 'Sending Notifications...' log line is
      /// written once for the whole run, just before the first send.
      /// </summary>
      protected void S861( )
      {
         /* 'SEND WFNOTIFICATIONS' Routine */
         returnInSub = false;
         // The flag spans all processes rather than being reset per process, so if no process has
         // a matching row nothing is logged at all.
         AV55firstTime = true;
         AV326GXV50 = 1;
         while ( AV326GXV50 <= AV160WFProcesses.Count )
         {
            AV159WFProcess = ((SdtTWFProcess)AV160WFProcesses.Item(AV326GXV50));
            // The numeric process id is formatted 10 wide with no decimals and then trimmed,
            // because the cursor parameter is the string object id: id 42 becomes "42" instead of
            // a space-padded "        42".
            AV10WFNotObjId = StringUtil.Trim( StringUtil.Str( (decimal)(AV159WFProcess.gxTpr_Wfprcid), 10, 0));
            /* Using cursor P009W62 */
            pr_default.execute(60, new Object[] {AV10WFNotObjId});
            // Status 101 is the end-of-data value this loop stops on, so a process with no
            // matching rows goes straight to closing the cursor.
            while ( (pr_default.getStatus(60) != 101) )
            {
               // Copies the current row out of the one-element buffers that initialize bound to
               // cursor 60.
               A535WFNotTrigger = P009W62_A535WFNotTrigger[0];
               A534WFNotObjType = P009W62_A534WFNotObjType[0];
               A533WFNotObjId = P009W62_A533WFNotObjId[0];
               A532WFNotTplId = P009W62_A532WFNotTplId[0];
               if ( AV55firstTime )
               {
                  AV65log = context.GetMessage( "Sending Notifications...", "");
                  AV66logLevel = 1;
                  /* 'LOG MESSAGE' Routine */
                  returnInSub = false;
                  // S151 writes AV65log at level AV66logLevel. If it raises returnInSub, this
                  // routine closes cursor 60 before leaving so the cursor is not left open, and
                  // keeps returnInSub set so its own caller stops too.
                  S151( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(60);
                     returnInSub = true;
                     return;
                  }
                  // Cleared only after the log call has returned normally, so later processes send
                  // without logging again.
                  AV55firstTime = false;
               }
               // The loop breaks right after this single send, so any further rows for the same
               // process are never read.
               new pwfsendnotification(context ).execute( A532WFNotTplId, A533WFNotObjId, A534WFNotObjType, 0) ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closed for every process, whether or not a row was found, so the next pass can
            // execute cursor 60 again with a new id.
            pr_default.close(60);
            AV326GXV50 = (int)(AV326GXV50+1);
         }
      }

      /// <summary>
      /// Closes this procedure's cursors, closes the context connections only when running as the
      /// main program and not when called from another program, then exits.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Gives every variable an empty or freshly built default and creates both data-store
      /// providers. It must run before any cursor executes, since cursor reads land in the P009W
      /// arrays registered here.
      /// </summary>
      public override void initialize( )
      {
         // The file, directory, XML reader and XML writer objects are all rooted at the context's
         // physical path.
         AV51file = new GxFile(context.GetPhysicalPath());
         AV53fileName = "";
         AV41directoryName = "";
         AV40directory = new GxDirectory(context.GetPhysicalPath());
         AV47errorMsg = "";
         AV197xml = new GXXMLReader(context.GetPhysicalPath());
         AV49errorTarget = "";
         AV65log = "";
         AV86version = "";
         AV216gxflowDBVersion = "";
         AV217gxflowImpactVersion = "";
         AV218splitDB = new GxSimpleCollection<string>();
         AV219splitImpact = new GxSimpleCollection<string>();
         AV46errorDetails = "";
         AV154WFPrjName = "";
         AV153WFPrjAppNmspc = "";
         AV161WFProject = new SdtTWFProject(context);
         AV149WFPrcName = "";
         AV14WFPrcUID = "";
         AV58ALDANIXProcesses = new SdtWFDictionary(context);
         // Each P009W array has one element and is the buffer one cursor column is read into; the
         // matching A-prefixed field starts empty and takes the value after each read, as S861
         // does with the P009W62 arrays.
         P009W2_A832WFPrjVer = new string[] {""} ;
         P009W2_A248WFPrjName = new string[] {""} ;
         A832WFPrjVer = "";
         A248WFPrjName = "";
         AV72oldWFPrjName = "";
         AV73oldWFPrjVer = "";
         Gx_emsg = "";
         A316WFPrcPrjName = "";
         P009W5_A248WFPrjName = new string[] {""} ;
         P009W5_A767WFPrjPrcNumLstVer = new short[1] ;
         P009W5_A768WFPrjPrcLstVer = new int[1] ;
         P009W5_A579WFPrjPrcActVer = new int[1] ;
         P009W5_A262WFPrjPrcName = new string[] {""} ;
         A262WFPrjPrcName = "";
         W248WFPrjName = "";
         W262WFPrjPrcName = "";
         AV159WFProcess = new SdtTWFProcess(context);
         AV198xmlValue = "";
         AV160WFProcesses = new GXBCCollection<SdtTWFProcess>( context, "TWFProcess", "GXflow_Stable");
         P009W10_A1019WFPrcDefActVer = new int[1] ;
         P009W10_A1018WFPrcDefUID = new string[] {""} ;
         P009W10_A248WFPrjName = new string[] {""} ;
         P009W10_A1022WFPrcDefName = new string[] {""} ;
         P009W10_A1020WFPrcDefLastVer = new int[1] ;
         P009W10_A1021WFPrcDefLastVerNum = new short[1] ;
         A1018WFPrcDefUID = "";
         A1022WFPrcDefName = "";
         P009W14_A559WFPrcUID = new string[] {""} ;
         P009W14_n559WFPrcUID = new bool[] {false} ;
         P009W14_A243WFPrcId = new int[1] ;
         A559WFPrcUID = "";
         P009W15_A316WFPrcPrjName = new string[] {""} ;
         P009W15_A239WFPrcName = new string[] {""} ;
         P009W15_A559WFPrcUID = new string[] {""} ;
         P009W15_n559WFPrcUID = new bool[] {false} ;
         P009W15_A256WFPrcVerId = new int[1] ;
         P009W15_A243WFPrcId = new int[1] ;
         A239WFPrcName = "";
         AV43EngineProcesses = new SdtWFDictionary(context);
         AV223processVersions = new SdtWFDictionary(context);
         P009W18_A243WFPrcId = new int[1] ;
         P009W18_A559WFPrcUID = new string[] {""} ;
         P009W18_n559WFPrcUID = new bool[] {false} ;
         P009W18_A239WFPrcName = new string[] {""} ;
         AV164WFRelData = new SdtTWFAttributes(context);
         AV93WFAttId = "";
         AV165WFRelDatas = new GXBCCollection<SdtTWFAttributes>( context, "TWFAttributes", "GXflow_Stable");
         AV178WFTask = new SdtTWFTask(context);
         AV194WFTasks = new GXBCCollection<SdtTWFTask>( context, "TWFTask", "GXflow_Stable");
         AV228WFStartTimer = new SdtTWFStartTimer(context);
         AV229WFStartTimers = new GXBCCollection<SdtTWFStartTimer>( context, "TWFStartTimer", "GXflow_Stable");
         AV179WFTask1 = new SdtTWFTask_Level1Item(context);
         AV180WFTask2 = new SdtTWFTask_Level2Item(context);
         AV181WFTask3 = new SdtTWFTask_Level3Item(context);
         AV182WFTask4 = new SdtTWFTask_Level4Item(context);
         AV130WFNet = new SdtTWFNetwork(context);
         AV136WFNets = new GXBCCollection<SdtTWFNetwork>( context, "TWFNetwork", "GXflow_Stable");
         AV131WFNet1 = new SdtTWFNetwork1(context);
         AV143WFNSPty = "";
         AV132WFNet1s = new GXBCCollection<SdtTWFNetwork1>( context, "TWFNetwork1", "GXflow_Stable");
         AV133WFNet2 = new SdtTWFNetwork2(context);
         AV140WFNPPty = "";
         AV134WFNet2s = new GXBCCollection<SdtTWFNetwork2>( context, "TWFNetwork2", "GXflow_Stable");
         AV94WFAttMap = new SdtTWFAttMap(context);
         AV135WFNetAttId = "";
         AV142WFNSAttId = "";
         AV95WFAttMaps = new GXBCCollection<SdtTWFAttMap>( context, "TWFAttMap", "GXflow_Stable");
         AV188WFTaskAttribute = new SdtTWFTaskAttributes(context);
         AV187WFTaskAttName = "";
         AV189WFTaskAttributes = new GXBCCollection<SdtTWFTaskAttributes>( context, "TWFTaskAttributes", "GXflow_Stable");
         AV114WFDocument = new SdtTWFDocuments(context);
         AV115WFDocuments = new GXBCCollection<SdtTWFDocuments>( context, "TWFDocuments", "GXflow_Stable");
         AV111WFDocTaskRol = new SdtTWFDocTskRol(context);
         AV113WFDocTaskRols = new GXBCCollection<SdtTWFDocTskRol>( context, "TWFDocTskRol", "GXflow_Stable");
         AV112WFDocTaskRolAction = new SdtTWFDocTskRol_Level1Item(context);
         AV183WFTaskApplication = new SdtTWFTaskApp(context);
         AV20WFTaskAppPlatform = "";
         AV21WFTaskAppType = "";
         AV91WFAppUID = "";
         AV186WFTaskApplications = new GXBCCollection<SdtTWFTaskApp>( context, "TWFTaskApp", "GXflow_Stable");
         AV184WFTaskApplicationMap = new SdtTWFTaskAppMap(context);
         AV185WFTaskApplicationMaps = new GXBCCollection<SdtTWFTaskAppMap>( context, "TWFTaskAppMap", "GXflow_Stable");
         AV191WFTaskDynAppMap = new SdtTWFTaskDynAppMap(context);
         AV213WFDynAppUID = "";
         AV211WFDynAppFldUID = "";
         AV192WFTaskDynAppMaps = new GXBCCollection<SdtTWFTaskDynAppMap>( context, "TWFTaskDynAppMap", "GXflow_Stable");
         AV31CATpl = new SdtTCATpl(context);
         AV224CATplBlob = "";
         AV34CATpls = new GXBCCollection<SdtTCATpl>( context, "TCATpl", "GXflow_Stable");
         AV28CACType = new SdtTCACtyp(context);
         AV29CACTypes = new GXBCCollection<SdtTCACtyp>( context, "TCACtyp", "GXflow_Stable");
         AV170WFRole = new SdtTWFRoles(context);
         AV171WFRoles = new GXBCCollection<SdtTWFRoles>( context, "TWFRoles", "GXflow_Stable");
         AV61hashRoleItem = new SdtWFSDTHashDoubleItem(context);
         AV81RoleIds = new GXBaseCollection<SdtWFSDTHashDoubleItem>( context, "WFSDTHashDoubleItem", "GXflow_Stable");
         AV172WFRolHier = new SdtTWFRolHier(context);
         AV174WFRolHiers = new GXBCCollection<SdtTWFRolHier>( context, "TWFRolHier", "GXflow_Stable");
         AV173WFRolHier1 = new SdtTWFRolHier_Level1Item(context);
         AV126WFEvnListener = new SdtTWFEvnListeners(context);
         AV127WFEvnListeners = new GXBCCollection<SdtTWFEvnListeners>( context, "TWFEvnListeners", "GXflow_Stable");
         AV125WFEvnLisParm = new SdtTWFEvnListeners_Parameters(context);
         AV96WFCalendar = new SdtTWFCalendars(context);
         AV97WFCalendars = new GXBCCollection<SdtTWFCalendars>( context, "TWFCalendars", "GXflow_Stable");
         AV102WFCategory = new SdtTWFCategories(context);
         AV104WFCatId = "";
         AV101WFCategories = new GXBCCollection<SdtTWFCategories>( context, "TWFCategories", "GXflow_Stable");
         AV103WFCategory1 = new SdtTWFCategories_Level1(context);
         AV77preference = new SdtTWFPreferences(context);
         AV78preferences = new GXBCCollection<SdtTWFPreferences>( context, "TWFPreferences", "GXflow_Stable");
         AV22application = new SdtTWFApp(context);
         AV23applications = new GXBCCollection<SdtTWFApp>( context, "TWFApp", "GXflow_Stable");
         AV89WFAppParm = new SdtTWFApp_WFAppParm(context);
         AV176WFRule = new SdtTWFRule(context);
         AV18WFRuleUID = "";
         AV17WFRulePrcUID = "";
         AV16WFRuleCode = "";
         AV177WFRules = new GXBCCollection<SdtTWFRule>( context, "TWFRule", "GXflow_Stable");
         AV116WFDynApp = new SdtTWFDynApp(context);
         AV122WFDynApps = new GXBCCollection<SdtTWFDynApp>( context, "TWFDynApp", "GXflow_Stable");
         AV117WFDynAppField = new SdtTWFDynAppFields(context);
         AV118WFDynAppFields = new GXBCCollection<SdtTWFDynAppFields>( context, "TWFDynAppFields", "GXflow_Stable");
         AV195WFTemplate = new SdtTWFNotificationTemplates(context);
         AV196WFTemplates = new GXBCCollection<SdtTWFNotificationTemplates>( context, "TWFNotificationTemplates", "GXflow_Stable");
         AV138WFNotification = new SdtTWFNotifications(context);
         AV10WFNotObjId = "";
         AV139WFNotifications = new GXBCCollection<SdtTWFNotifications>( context, "TWFNotifications", "GXflow_Stable");
         AV128WFLngId = "";
         AV129WFLngIds = new GxSimpleCollection<string>();
         AV199xmlWriter = new GXXMLWriter(context.GetPhysicalPath());
         AV163WFProjProcesses = new GXBCCollection<SdtTWFProjProcess>( context, "TWFProjProcess", "GXflow_Stable");
         AV48errorMsgs = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV15WFPrcXML = "";
         P009W22_A85WFPrefId = new short[1] ;
         P009W22_A83WFPrefValue = new string[] {""} ;
         A83WFPrefValue = "";
         P009W23_A756WFPrefDepId = new short[1] ;
         P009W23_A757WFPrefDepVal = new string[] {""} ;
         P009W23_A752WFPrefVis = new string[] {""} ;
         P009W23_A85WFPrefId = new short[1] ;
         A757WFPrefDepVal = "";
         A752WFPrefVis = "";
         A237WFLngId = "";
         P009W25_A237WFLngId = new string[] {""} ;
         AV9WFLngDsc = "";
         P009W28_A237WFLngId = new string[] {""} ;
         A238WFLngDsc = "";
         A785WFPrefVal = "";
         A784WFPrefText = "";
         AV200DBversion = "";
         AV206matches = new GxUnknownObjectCollection();
         AV205match = new GxRegexMatch();
         P009W31_A243WFPrcId = new int[1] ;
         P009W31_A239WFPrcName = new string[] {""} ;
         P009W32_A239WFPrcName = new string[] {""} ;
         P009W32_A241WFTaskCod = new short[1] ;
         P009W32_A243WFPrcId = new int[1] ;
         AV68migrateWFTaskApplication = new SdtTWFTaskApp(context);
         P009W33_A243WFPrcId = new int[1] ;
         P009W33_A239WFPrcName = new string[] {""} ;
         P009W34_A239WFPrcName = new string[] {""} ;
         P009W34_A241WFTaskCod = new short[1] ;
         P009W34_A243WFPrcId = new int[1] ;
         AV69migrateWFTaskApplicationMap = new SdtTWFTaskAppMap(context);
         P009W35_A317WFAppUID = new string[] {""} ;
         P009W35_A318WFAppFullName = new string[] {""} ;
         A317WFAppUID = "";
         A318WFAppFullName = "";
         AV88WFAppFullName = "";
         GXt_char1 = "";
         P009W36_AV37count = new long[1] ;
         AV124WFEvnLisArg = "";
         lV124WFEvnLisArg = "";
         lV10WFNotObjId = "";
         AV208ALDANIXPrcUID = "";
         P009W51_A1018WFPrcDefUID = new string[] {""} ;
         P009W51_A1020WFPrcDefLastVer = new int[1] ;
         P009W52_A559WFPrcUID = new string[] {""} ;
         P009W52_n559WFPrcUID = new bool[] {false} ;
         P009W52_A243WFPrcId = new int[1] ;
         P009W52_A256WFPrcVerId = new int[1] ;
         P009W52_A316WFPrcPrjName = new string[] {""} ;
         AV175WFRolUID = "";
         P009W54_A693WFRolUID = new string[] {""} ;
         P009W54_A86WFRolCod = new int[1] ;
         P009W54_A244WFRolDsc = new string[] {""} ;
         A693WFRolUID = "";
         A244WFRolDsc = "";
         AV168WFRolDsc = "";
         P009W56_A244WFRolDsc = new string[] {""} ;
         P009W56_A86WFRolCod = new int[1] ;
         P009W56_A693WFRolUID = new string[] {""} ;
         AV215ALDANIXToEngineRoleCache = new SdtWFDictionary(context);
         P009W58_A559WFPrcUID = new string[] {""} ;
         P009W58_n559WFPrcUID = new bool[] {false} ;
         P009W58_A256WFPrcVerId = new int[1] ;
         P009W58_A243WFPrcId = new int[1] ;
         P009W59_A241WFTaskCod = new short[1] ;
         P009W59_A243WFPrcId = new int[1] ;
         P009W59_A86WFRolCod = new int[1] ;
         AV24BC_Numerator_PRJ = new SdtTWFNumerator(context);
         AV25BC_Numerator_ROL = new SdtTWFNumerator(context);
         P009W60_A243WFPrcId = new int[1] ;
         P009W60_A1032WFStartPrcId = new int[1] ;
         P009W60_A351WFPrcEnb = new string[] {""} ;
         P009W60_A1034WFStartPrcEnb = new string[] {""} ;
         P009W60_A1033WFStartTaskCod = new short[1] ;
         A351WFPrcEnb = "";
         A1034WFStartPrcEnb = "";
         AV67message = new SdtMessages_Message(context);
         AV106WFDocActions = new SdtTWFDocActions(context);
         AV123WFEventTypes = new SdtTWFEvnTypes(context);
         AV26CAApp = new SdtTCAApp(context);
         AV35CATypes = new SdtTCATypes(context);
         AV324GXV48 = new GxSimpleCollection<string>();
         AV226wfcache = "";
         // S851 overwrites this with the cache returned for each name before clearing it.
         AV225cache = new CacheAPI();
         P009W62_A535WFNotTrigger = new short[1] ;
         P009W62_A534WFNotObjType = new short[1] ;
         P009W62_A533WFNotObjId = new string[] {""} ;
         P009W62_A532WFNotTplId = new short[1] ;
         A533WFNotObjId = "";
         // The GAM provider gets no buffer arrays because apwfimpact__gam defines no cursors.
         pr_gam = new DataStoreProvider(context, new apwfimpact__gam(),
            new Object[][] {
            }
         );
         // The outer array is indexed by cursor number, so an entry's position is what ties a
         // cursor to its buffers: P009W2 sits at index 0 and P009W62 at index 60, which is why
         // S861 executes cursor 60. Empty entries are cursors with no output buffers, and
         // inserting or removing any entry shifts every later cursor.
         pr_default = new DataStoreProvider(context, new apwfimpact__default(),
            new Object[][] {
                new Object[] {
               P009W2_A832WFPrjVer, P009W2_A248WFPrjName
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P009W5_A248WFPrjName, P009W5_A767WFPrjPrcNumLstVer, P009W5_A768WFPrjPrcLstVer, P009W5_A579WFPrjPrcActVer, P009W5_A262WFPrjPrcName
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P009W10_A1019WFPrcDefActVer, P009W10_A1018WFPrcDefUID, P009W10_A248WFPrjName, P009W10_A1022WFPrcDefName, P009W10_A1020WFPrcDefLastVer, P009W10_A1021WFPrcDefLastVerNum
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P009W14_A559WFPrcUID, P009W14_n559WFPrcUID, P009W14_A243WFPrcId
               }
               , new Object[] {
               P009W15_A316WFPrcPrjName, P009W15_A239WFPrcName, P009W15_A559WFPrcUID, P009W15_n559WFPrcUID, P009W15_A256WFPrcVerId, P009W15_A243WFPrcId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P009W18_A243WFPrcId, P009W18_A559WFPrcUID, P009W18_n559WFPrcUID, P009W18_A239WFPrcName
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P009W22_A85WFPrefId, P009W22_A83WFPrefValue
               }
               , new Object[] {
               P009W23_A756WFPrefDepId, P009W23_A757WFPrefDepVal, P009W23_A752WFPrefVis, P009W23_A85WFPrefId
               }
               , new Object[] {
               }
               , new Object[] {
               P009W25_A237WFLngId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P009W28_A237WFLngId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P009W31_A243WFPrcId, P009W31_A239WFPrcName
               }
               , new Object[] {
               P009W32_A239WFPrcName, P009W32_A241WFTaskCod, P009W32_A243WFPrcId
               }
               , new Object[] {
               P009W33_A243WFPrcId, P009W33_A239WFPrcName
               }
               , new Object[] {
               P009W34_A239WFPrcName, P009W34_A241WFTaskCod, P009W34_A243WFPrcId
               }
               , new Object[] {
               P009W35_A317WFAppUID, P009W35_A318WFAppFullName
               }
               , new Object[] {
               P009W36_AV37count
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P009W51_A1018WFPrcDefUID, P009W51_A1020WFPrcDefLastVer
               }
               , new Object[] {
               P009W52_A559WFPrcUID, P009W52_n559WFPrcUID, P009W52_A243WFPrcId, P009W52_A256WFPrcVerId, P009W52_A316WFPrcPrjName
               }
               , new Object[] {
               }
               , new Object[] {
               P009W54_A693WFRolUID, P009W54_A86WFRolCod, P009W54_A244WFRolDsc
               }
               , new Object[] {
               }
               , new Object[] {
               P009W56_A244WFRolDsc, P009W56_A86WFRolCod, P009W56_A693WFRolUID
               }
               , new Object[] {
               }
               , new Object[] {
               P009W58_A559WFPrcUID, P009W58_n559WFPrcUID, P009W58_A256WFPrcVerId, P009W58_A243WFPrcId
               }
               , new Object[] {
               P009W59_A241WFTaskCod, P009W59_A243WFPrcId, P009W59_A86WFRolCod
               }
               , new Object[] {
               P009W60_A243WFPrcId, P009W60_A1032WFStartPrcId, P009W60_A351WFPrcEnb, P009W60_A1034WFStartPrcEnb, P009W60_A1033WFStartTaskCod
               }
               , new Object[] {
               }
               , new Object[] {
               P009W62_A535WFNotTrigger, P009W62_A534WFNotObjType, P009W62_A533WFNotObjId, P009W62_A532WFNotTplId
               }
            }
         );
      }

      /// <summary>
      /// These three statics start null and are shared by every apwfimpact instance. The helper
      /// class below declares its own fields with the same names, and its properties fill those
      /// from configuration.
      /// </summary>
      private static string _GXflowDataStore = null ;

      private static string _GXflowDBSchema = null ;

      private static string _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Data-store helper for the store named GAM. It declares no cursors, so its result and
   /// parameter methods have nothing of their own to handle.
   /// </summary>
   public class apwfimpact__gam : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Makes sure the definition table exists, then returns an empty cursor array, so pr_gam
      /// never has a cursor to execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0] ;
      }

      /// <summary>
      /// Static, so one definition table is shared by all instances and built only once by
      /// cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Reads the GXflowDataStore setting on first use and keeps it in a static field. When the
      /// setting is absent the name Default is used, and because that value is non-null,
      /// configuration is not consulted again.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Same lazy, read-once pattern for GXflowDBSchema, falling back to an empty string when the
      /// setting is absent; the empty string is non-null, so it too is read only once.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Lazily reads the GXflowDeclareRI setting with an empty-string fallback, caching it in the
      /// static field for later calls.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Turns the schema into a qualifier for object names: schema wf gives "wf.", while an empty
      /// schema gives no prefix at all.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( StringUtil.StrCmp(GXflowDBSchema, string.Empty) != 0 )
               return GXflowDBSchema + "."; else
               return string.Empty;
         }
      }

      /// <summary>
      /// Empty because there are no cursors whose columns would need copying into buffers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Identifies the store this helper serves as GAM.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      private static string _GXflowDataStore = null ;

      private static string _GXflowDBSchema = null ;

      private static string _GXFlowDeclareRI = null ;

      /// <summary>
      /// Builds the shared definition table once; later calls find def non-null and return at once,
      /// leaving the empty table in place.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def =  new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// Leaves all parameter binding to the base helper, since this store defines no cursors of
      /// its own.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
