/*
 * Rebuilds the stored worklist of one workflow user. It deletes the user's WFWORKLIST rows, loads
 * organizational-model caches through other GXflow procedures, and decides which ready workitems
 * go to the user by role and organizational unit. It adds items assigned to the user directly or
 * found through WFTHREAD, then batch-inserts the result and deletes the user's WFUSERS rows.
 * execute or executeSubmit stores the user code and cache flag, initialize builds the buffers and
 * the data store provider, and executePrivate runs the whole pass. The nested __default class
 * holds the SQL cursors, and its array index is the number passed to pr_default.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   /// <summary>
   /// Each instance handles a single user per run, and the run state lives in the instance fields.
   /// initialize must be called before executePrivate, because the cursor buffers, caches and
   /// pr_default are only created there.
   /// </summary>
   public class pwfinternalupdateuserworklistcommit : GXProcedure
   {
      /// <summary>
      /// Static, so the configured data store name is read once per process and then shared by
      /// every instance.
      /// </summary>
      private static string _GXflowDataStore = null;
      /// <summary>
      /// Reads the GXflowDataStore setting on first use and falls back to "Default" when the
      /// setting is missing. Both constructors use it to choose dsDefault.
      /// </summary>
      private string GXflowDataStore {
         get {
            if (_GXflowDataStore == null) {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      /// <summary>
      /// Static cache of the schema setting, filled on first read and then shared by every
      /// instance.
      /// </summary>
      private static string _GXflowDBSchema = null;
      /// <summary>
      /// Falls back to the empty string when GXflowDBSchema is not configured. GXflowDBSchemaPrefix
      /// depends on that empty value.
      /// </summary>
      private string GXflowDBSchema {
         get {
            if (_GXflowDBSchema == null) {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      /// <summary>
      /// Filled lazily in the same way as the other settings, with the empty string when the
      /// setting is absent.
      /// </summary>
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI {
         get {
            if (_GXFlowDeclareRI == null) {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Adds a dot only when a schema is configured. For example, "wf" gives "wf.", and the empty
      /// string stays empty, so no stray dot is produced.
      /// </summary>
      private string GXflowDBSchemaPrefix {
         get { if (GXflowDBSchema!=string.Empty) return GXflowDBSchema+"."; else return string.Empty; }
      }
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores. IsMain set to true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public pwfinternalupdateuserworklistcommit( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested call: reuses the caller's context and transaction. IsMain set to false keeps
      /// cleanup from closing connections that belong to the caller.
      /// </summary>
      public pwfinternalupdateuserworklistcommit( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Synchronous path: stores the parameters, prepares the buffers and runs the rebuild on this
      /// same instance.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           bool aP1_ignoreCache )
      {
         this.AV32WFUsrCod = aP0_WFUsrCod;
         this.AV52ignoreCache = aP1_ignoreCache;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Builds a separate instance with its own context, copies the submit configuration from this
      /// context, and hands that instance to Submit. The work therefore runs on the new object, not
      /// on this one.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 bool aP1_ignoreCache )
      {
         pwfinternalupdateuserworklistcommit objpwfinternalupdateuserworklistcommit;
         objpwfinternalupdateuserworklistcommit = new pwfinternalupdateuserworklistcommit();
         objpwfinternalupdateuserworklistcommit.AV32WFUsrCod = aP0_WFUsrCod;
         objpwfinternalupdateuserworklistcommit.AV52ignoreCache = aP1_ignoreCache;
         objpwfinternalupdateuserworklistcommit.context.SetSubmitInitialConfig(context);
         objpwfinternalupdateuserworklistcommit.initialize();
         Submit( executePrivateCatch,objpwfinternalupdateuserworklistcommit);
      }

      /// <summary>
      /// Runs the submitted instance. Any exception is written to the event log and then rethrown,
      /// so the failure is not swallowed.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfinternalupdateuserworklistcommit)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Fixed order: delete the old worklist, load the caches, match ready items, add assigned and
      /// thread items, copy to substitutes, insert, commit, delete WFUSERS rows, commit.
      /// AV63Pgmname is set in initialize, so this log line depends on initialize having run.
      /// </summary>
      void executePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV63Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV32WFUsrCod)+")", "GXFLOW.WORKLIST_MANAGER");
         // The exact code WFENGINE ends the run at once, without deleting or rebuilding any
         // worklist rows.
         if ( StringUtil.StrCmp(AV32WFUsrCod, "WFENGINE") == 0 )
         {
            cleanup();
            return  ;
         }
         // Cursor 0 is P00GC2, which deletes every WFWORKLIST row of the user. Later inserts
         // therefore start from an empty list and cannot duplicate old rows.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Delete worklist", "GXFLOW.WORKLIST_MANAGER");
         /* Using cursor P00GC2 */
         pr_default.execute(0, new Object[] {AV32WFUsrCod});
         pr_default.close(0);
         // Marks WFWorklist as changed in the smart cache, so cached reads of that table are
         // refreshed after the delete.
         dsDefault.SmartCacheProvider.SetUpdated("WFWorklist") ;
         // Cursor 1 (P00GC3) reads process instances whose WFInsPrcOSta is below 9. Each row adds
         // one triple of instance id, restriction code and restriction value to the
         // process-instance unit cache.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Start Loading Organizational Model Structures", "GXFLOW.WORKLIST_MANAGER");
         /* Using cursor P00GC3 */
         pr_default.execute(1);
         // Status 101 from the provider ends the read. Each readNext refills the one-element
         // P00GC3 buffers that are copied into the A fields here.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A261WFInsPrcOSta = P00GC3_A261WFInsPrcOSta[0];
            A443WFRstValue = P00GC3_A443WFRstValue[0];
            A442WFRstCod = P00GC3_A442WFRstCod[0];
            A242WFInsPrcId = P00GC3_A242WFInsPrcId[0];
            A261WFInsPrcOSta = P00GC3_A261WFInsPrcOSta[0];
            AV43cacheProcessInstancesOrganizationalUnits.add(A242WFInsPrcId, A442WFRstCod, A443WFRstValue);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // The boolean setting is read and logged only when ignoreCache is false. The number 1201
         // is passed to pwfgetsettingboolean as it stands.
         if ( ! AV52ignoreCache )
         {
            GXt_boolean1 = AV51enableOMCache;
            new GXflow.Programs.pwfgetsettingboolean(context ).execute(  1201, out  GXt_boolean1) ;
            AV51enableOMCache = GXt_boolean1;
            new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Enable Organizational Model Cache: %1", StringUtil.BoolToStr( AV51enableOMCache), "", "", "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
         }
         // The GXt_ temporaries carry each cache through the out parameter of the loader. The
         // result is copied back into the AV field, and the same pattern repeats for every loader
         // below.
         GXt_SdtWFCacheActivityRoles2 = AV41cacheActivityRoles;
         // ignoreCache is passed on to every loader. The two zero arguments are passed unchanged
         // to pwfloadactivityrolescache.
         new GXflow.Programs.pwfloadactivityrolescache(context ).execute( 0,  0,  AV52ignoreCache, out  GXt_SdtWFCacheActivityRoles2) ;
         AV41cacheActivityRoles = GXt_SdtWFCacheActivityRoles2;
         GXt_SdtWFCacheRoleUsers3 = AV44cacheRoleUsers;
         // An empty role collection is passed, together with the cache flag, to load the role-user
         // cache.
         new GXflow.Programs.pwfloadroleuserscache(context ).execute( AV60emptyRoles,  AV52ignoreCache, out  GXt_SdtWFCacheRoleUsers3) ;
         AV44cacheRoleUsers = GXt_SdtWFCacheRoleUsers3;
         // The user loaders take a collection of user codes. Here it only ever holds this one
         // user.
         AV56users.Add(AV32WFUsrCod, 0);
         GXt_SdtWFCacheUserOrganizationalUnits4 = AV46cacheUserOrganizationalUnits;
         new GXflow.Programs.pwfloaduserorganizationalunitscache(context ).execute( AV56users,  AV52ignoreCache, out  GXt_SdtWFCacheUserOrganizationalUnits4) ;
         AV46cacheUserOrganizationalUnits = GXt_SdtWFCacheUserOrganizationalUnits4;
         // Takes the unit definitions of this user from the freshly loaded cache. The loop below
         // only logs each definition with its unit values.
         AV45cacheUserOrganizationalUnitDefinitions = AV46cacheUserOrganizationalUnits.getorganizatonalunitdefinitionscache(AV32WFUsrCod);
         AV67GXV2 = 1;
         AV66GXV1 = AV45cacheUserOrganizationalUnitDefinitions.getorganizationalunitdefinitions();
         while ( AV67GXV2 <= AV66GXV1.Count )
         {
            AV39WFRstCod = ((string)AV66GXV1.Item(AV67GXV2));
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "User OU "+AV39WFRstCod+": "+AV45cacheUserOrganizationalUnitDefinitions.getorganizationalunits(AV39WFRstCod).ToJSonString(false), "GXFLOW.WORKLIST_MANAGER");
            AV67GXV2 = (int)(AV67GXV2+1);
         }
         // Loads the units the user holds through particular roles. The matching step checks these
         // alongside the user's direct units.
         GXt_SdtWFCacheUserRoleOrganizationalUnits5 = AV47cacheUserRoleOrganizationalUnits;
         new GXflow.Programs.pwfloaduserroleorganizationalunitscache(context ).execute( AV56users,  AV52ignoreCache, out  GXt_SdtWFCacheUserRoleOrganizationalUnits5) ;
         AV47cacheUserRoleOrganizationalUnits = GXt_SdtWFCacheUserRoleOrganizationalUnits5;
         GXt_SdtWFCacheUserSubstitutes6 = AV49cacheUserSubstitutes;
         new GXflow.Programs.pwfloadusersubstitutescache(context ).execute( AV56users,  AV52ignoreCache, out  GXt_SdtWFCacheUserSubstitutes6) ;
         AV49cacheUserSubstitutes = GXt_SdtWFCacheUserSubstitutes6;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "End Loading Organizational Model Structures", "GXFLOW.WORKLIST_MANAGER");
         // Cursor 2 (P00GC4) reads workitems whose Item status has WFSTSVal 1, newest WFItemOrdId
         // first. Each one is matched against this user's roles and units.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Process Ready Workitems", "GXFLOW.WORKLIST_MANAGER");
         /* Using cursor P00GC4 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A344WFItemRscAsgType = P00GC4_A344WFItemRscAsgType[0];
            n344WFItemRscAsgType = P00GC4_n344WFItemRscAsgType[0];
            A251WFStsCod = P00GC4_A251WFStsCod[0];
            A81WFItemId = P00GC4_A81WFItemId[0];
            A241WFTaskCod = P00GC4_A241WFTaskCod[0];
            A243WFPrcId = P00GC4_A243WFPrcId[0];
            A250WFItemRolCod = P00GC4_A250WFItemRolCod[0];
            A242WFInsPrcId = P00GC4_A242WFInsPrcId[0];
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)), "GXFLOW.WORKLIST_MANAGER");
            // Clears the role list left over from the previous workitem before it is filled again.
            AV54roles.Clear();
            // Assignment type "N" takes the candidate roles from the activity cache by process and
            // task. Any other type uses only the role stored on the workitem.
            if ( StringUtil.StrCmp(A344WFItemRscAsgType, "N") == 0 )
            {
               AV54roles = AV41cacheActivityRoles.getroles(A243WFPrcId, A241WFTaskCod);
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Task Roles: "+AV54roles.ToJSonString(false), "GXFLOW.WORKLIST_MANAGER");
            }
            else
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Assigned Role: "+StringUtil.Trim( StringUtil.Str( (decimal)(A250WFItemRolCod), 10, 0)), "GXFLOW.WORKLIST_MANAGER");
               AV54roles.Add(A250WFItemRolCod, 0);
            }
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Process instance: "+StringUtil.Trim( StringUtil.Str( (decimal)(A242WFInsPrcId), 10, 0)), "GXFLOW.WORKLIST_MANAGER");
            // When the process instance carries unit restrictions, the user must satisfy every
            // restriction through some role. Otherwise role membership alone is enough.
            if ( AV43cacheProcessInstancesOrganizationalUnits.containsprocessinstance(A242WFInsPrcId) )
            {
               AV42cacheProcessInstanceOrganizationalUnits = AV43cacheProcessInstancesOrganizationalUnits.getorganizationalunitdefinitionscache(A242WFInsPrcId);
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Process instance has assigned Organizational Units", "GXFLOW.WORKLIST_MANAGER");
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Process instance Organizatioanl Units: "+AV42cacheProcessInstanceOrganizationalUnits.tostring(), "GXFLOW.WORKLIST_MANAGER");
               AV69GXV3 = 1;
               // Roles are tried in list order. The first role that both includes the user and
               // passes every unit check is recorded, and the rest are skipped.
               while ( AV69GXV3 <= AV54roles.Count )
               {
                  AV30WFRolCod = AV54roles.GetNumeric(AV69GXV3);
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "Process role: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV30WFRolCod), 10, 0)), "GXFLOW.WORKLIST_MANAGER");
                  // A role the user does not belong to is skipped without any unit checks.
                  if ( AV44cacheRoleUsers.containsuser(AV30WFRolCod, AV32WFUsrCod) )
                  {
                     // The match starts as true and survives only if every restriction definition
                     // passes. An instance cache with no definitions therefore matches at once.
                     AV18match = true;
                     AV71GXV5 = 1;
                     AV70GXV4 = AV42cacheProcessInstanceOrganizationalUnits.getorganizationalunitdefinitions();
                     while ( AV71GXV5 <= AV70GXV4.Count )
                     {
                        AV39WFRstCod = ((string)AV70GXV4.Item(AV71GXV5));
                        new GeneXus.Core.genexus.common.SdtLog(context).debug( "Process Organizational Unit Definition: "+StringUtil.Trim( AV39WFRstCod), "GXFLOW.WORKLIST_MANAGER");
                        // The user must hold the definition either directly or through the current
                        // role. If not, the match fails and no further definitions are checked for
                        // this role.
                        if ( AV46cacheUserOrganizationalUnits.containsorganizationalunitdefinition(AV32WFUsrCod, AV39WFRstCod) || AV47cacheUserRoleOrganizationalUnits.containsorganizationalunitdefinition(AV32WFUsrCod, AV30WFRolCod, AV39WFRstCod) )
                        {
                           AV53matchUnit = false;
                           AV73GXV7 = 1;
                           AV72GXV6 = AV42cacheProcessInstanceOrganizationalUnits.getorganizationalunits(AV39WFRstCod);
                           // One matching value is enough. For example, if the instance allows
                           // Region values North and South and the user holds Region South,
                           // matchUnit becomes true on South and the loop stops.
                           while ( AV73GXV7 <= AV72GXV6.Count )
                           {
                              AV40WFRstValue = ((string)AV72GXV6.Item(AV73GXV7));
                              new GeneXus.Core.genexus.common.SdtLog(context).debug( "Process Organizational Unit: "+StringUtil.Trim( AV40WFRstValue), "GXFLOW.WORKLIST_MANAGER");
                              if ( AV46cacheUserOrganizationalUnits.containsorganizationalunit(AV32WFUsrCod, AV39WFRstCod, AV40WFRstValue) || AV47cacheUserRoleOrganizationalUnits.containsorganizationalunit(AV32WFUsrCod, AV30WFRolCod, AV39WFRstCod, AV40WFRstValue) )
                              {
                                 AV53matchUnit = true;
                                 if (true) break;
                              }
                              AV73GXV7 = (int)(AV73GXV7+1);
                           }
                           // None of the instance's values for this definition belong to the user,
                           // so this role fails.
                           if ( ! AV53matchUnit )
                           {
                              AV18match = false;
                              if (true) break;
                           }
                        }
                        else
                        {
                           AV18match = false;
                           if (true) break;
                        }
                        AV71GXV5 = (int)(AV71GXV5+1);
                     }
                     if ( AV18match )
                     {
                        new GeneXus.Core.genexus.common.SdtLog(context).debug( "Match: True", "GXFLOW.WORKLIST_MANAGER");
                        // Records the item under the role that matched and stops trying the
                        // remaining roles. Each ready item is therefore recorded at most once
                        // here.
                        AV50cacheUserWorklist.add(AV32WFUsrCod, A81WFItemId, AV30WFRolCod);
                        if (true) break;
                     }
                  }
                  AV69GXV3 = (int)(AV69GXV3+1);
               }
            }
            else
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Process instance does not have assigned Organizational Units", "GXFLOW.WORKLIST_MANAGER");
               AV74GXV8 = 1;
               // With no unit restrictions, the first role that contains the user adds the item.
               // An empty role list adds nothing.
               while ( AV74GXV8 <= AV54roles.Count )
               {
                  AV30WFRolCod = AV54roles.GetNumeric(AV74GXV8);
                  if ( AV44cacheRoleUsers.containsuser(AV30WFRolCod, AV32WFUsrCod) )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "Match: True", "GXFLOW.WORKLIST_MANAGER");
                     AV50cacheUserWorklist.add(AV32WFUsrCod, A81WFItemId, AV30WFRolCod);
                     if (true) break;
                  }
                  AV74GXV8 = (int)(AV74GXV8+1);
               }
            }
            // Advances to the next ready workitem. The role and unit checks above run once per
            // row.
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // Cursor 3 (P00GC5) reads items whose WFItemUsrCod is this user and whose status is not
         // one of the seven excluded codes. Each is added with its own item role and no role or
         // unit test.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Process Assigned Workitems", "GXFLOW.WORKLIST_MANAGER");
         /* Using cursor P00GC5 */
         pr_default.execute(3, new Object[] {AV32WFUsrCod});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A249WFItemUsrCod = P00GC5_A249WFItemUsrCod[0];
            n249WFItemUsrCod = P00GC5_n249WFItemUsrCod[0];
            A251WFStsCod = P00GC5_A251WFStsCod[0];
            A81WFItemId = P00GC5_A81WFItemId[0];
            A250WFItemRolCod = P00GC5_A250WFItemRolCod[0];
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)), "GXFLOW.WORKLIST_MANAGER");
            AV50cacheUserWorklist.add(AV32WFUsrCod, A81WFItemId, A250WFItemRolCod);
            pr_default.readNext(3);
         }
         pr_default.close(3);
         /* Using cursor P00GC6 */
         pr_default.execute(4, new Object[] {AV32WFUsrCod});
         // Cursor 4 (P00GC6) reads active WFTHREAD rows joined to WFUSERS, with status START,
         // WFItemSta below 9 and WFItemStsAct outside 2 to 3. Each resulting item id is added with
         // role -1.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A258WFItemStsAct = P00GC6_A258WFItemStsAct[0];
            n258WFItemStsAct = P00GC6_n258WFItemStsAct[0];
            A392WFWrkUsrCod = P00GC6_A392WFWrkUsrCod[0];
            A391WFWrkUsrItemId = P00GC6_A391WFWrkUsrItemId[0];
            A258WFItemStsAct = P00GC6_A258WFItemStsAct[0];
            n258WFItemStsAct = P00GC6_n258WFItemStsAct[0];
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(A391WFWrkUsrItemId), 10, 0)), "GXFLOW.WORKLIST_MANAGER");
            AV50cacheUserWorklist.add(AV32WFUsrCod, A391WFWrkUsrItemId, -1);
            pr_default.readNext(4);
         }
         pr_default.close(4);
         // For each substitute of the user, pwfcopyworklist is called with the user code and the
         // substitute. The substitute is passed by reference.
         if ( AV49cacheUserSubstitutes.containsuser(AV32WFUsrCod) )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "User has substitution active", "GXFLOW.WORKLIST_MANAGER");
            AV78GXV10 = 1;
            AV77GXV9 = AV49cacheUserSubstitutes.getsubstitutes(AV32WFUsrCod);
            while ( AV78GXV10 <= AV77GXV9.Count )
            {
               AV55substitute = ((string)AV77GXV9.Item(AV78GXV10));
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "User substitute: "+AV55substitute, "GXFLOW.WORKLIST_MANAGER");
               new GXflow.Programs.pwfcopyworklist(context ).execute( AV32WFUsrCod,  ref  AV55substitute) ;
               AV78GXV10 = (int)(AV78GXV10+1);
            }
         }
         new GeneXus.Core.genexus.common.SdtLog(context).debug( context.GetMessage( "Updating worklist...", ""), "GXFLOW.WORKLIST_MANAGER");
         // The inserted rows come only from AV50cacheUserWorklist, so anything not added above is
         // left out of the rebuilt worklist.
         AV57WFItemIds = AV50cacheUserWorklist.getworkitems(AV32WFUsrCod);
         AV79GXV11 = 1;
         while ( AV79GXV11 <= AV57WFItemIds.Count )
         {
            AV27WFItemId = AV57WFItemIds.GetNumeric(AV79GXV11);
            /*
               INSERT RECORD ON TABLE WFWORKLIST

            */
            A384WFWrkLstItemId = AV27WFItemId;
            A385WFWrkLstUsrCod = AV32WFUsrCod;
            // The role of the row comes from the cache, as the value recorded when the item was
            // added for this user.
            A386WFWrkLstRolCod = AV50cacheUserWorklist.getrole(AV32WFUsrCod, AV27WFItemId);
            // Flushes happen every 5000 rows. initializeBatch receives this object and the name
            // Executebatchp00gc7, which is the method that sends a full batch.
            BatchSize = 5000;
            pr_default.initializeBatch( 5, BatchSize, this, "Executebatchp00gc7");
            /* Using cursor P00GC7 */
            pr_default.addRecord(5, new Object[] {A384WFWrkLstItemId, A385WFWrkLstUsrCod, A386WFWrkLstRolCod});
            // The explicit flush runs only when the pending count reaches the batch size. For
            // example, 12000 items flush at 5000 and 10000, and the last 2000 are not sent by this
            // loop.
            if ( pr_default.recordCount(5) == pr_default.getBatchSize(5) )
            {
               Executebatchp00gc7();
            }
            dsDefault.SmartCacheProvider.SetUpdated("WFWorklist") ;
            AV79GXV11 = (int)(AV79GXV11+1);
         }
         // The first commit covers the worklist delete and inserts, before the WFUSERS rows are
         // touched.
         context.CommitDataStores("pwfinternalupdateuserworklistcommit", pr_default);
         /* Using cursor P00GC8 */
         pr_default.execute(6, new Object[] {AV32WFUsrCod});
         // Cursor 6 (P00GC8) deletes the user's WFUSERS rows. It runs after P00GC6 has already
         // read through the WFUSERS join.
         pr_default.close(6);
         dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
         // The second commit makes the WFUSERS delete durable. cleanup then closes the batch
         // cursor and, when IsMain is true, the connections.
         context.CommitDataStores("pwfinternalupdateuserworklistcommit", pr_default);
         cleanup();
      }

      /// <summary>
      /// Returning true tells the procedure base that this class keeps batch cursors. That is why
      /// initializeBatch can take this object and the flush method name.
      /// </summary>
      protected override bool BatchCursorHolder( )
      {
         return true ;
      }

      /// <summary>
      /// Sends the pending inserts as one batch. If the batch reports status 1, each failing record
      /// is read back from the error buffers and retried singly through cursor 7 (P00GC9).
      /// </summary>
      protected void Executebatchp00gc7( )
      {
         /* Using cursor P00GC7 */
         pr_default.setErrorBuffers(5, new Object[] {P00GC7_A384WFWrkLstItemId, P00GC7_A385WFWrkLstUsrCod, P00GC7_A386WFWrkLstRolCod});
         pr_default.executeBatch( 5 );
         // Status 1 from the batch is the only case that triggers the per-record retry loop.
         if ( pr_default.getStatus(5) == 1 )
         {
            // readNextErrorRecord returns 1 while failing records remain. Each call fills the
            // P00GC7 buffers that were registered by setErrorBuffers just above.
            while ( pr_default.readNextErrorRecord(5) == 1 )
            {
               A384WFWrkLstItemId = P00GC7_A384WFWrkLstItemId[0];
               A385WFWrkLstUsrCod = P00GC7_A385WFWrkLstUsrCod[0];
               A386WFWrkLstRolCod = P00GC7_A386WFWrkLstRolCod[0];
               /* Using cursor P00GC9 */
               pr_default.execute(7, new Object[] {A384WFWrkLstItemId, A385WFWrkLstUsrCod, A386WFWrkLstRolCod});
               pr_default.close(7);
               dsDefault.SmartCacheProvider.SetUpdated("WFWorklist") ;
               // Gx_err and Gx_emsg are overwritten for each retried record, so only the outcome
               // of the last retry stays visible after the loop.
               if ( (pr_default.getStatus(7) == 1) )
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
         }
         // Closes the batch cursor after every flush. CloseOpenCursors closes the same cursor
         // index again.
         pr_default.close(5);
      }

      /// <summary>
      /// Shared exit path used both by the WFENGINE early return and by the normal end of
      /// executePrivate.
      /// </summary>
      public override void cleanup( )
      {
         // Closes the batch cursor, which is the only cursor that stays open across steps. Every
         // read cursor was already closed right after its loop.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
         pr_default.close(5);
      }

      /// <summary>
      /// Must run before executePrivate. It creates each buffer, cache and collection and builds
      /// pr_default, which executePrivate uses without any null checks.
      /// </summary>
      public override void initialize( )
      {
         AV63Pgmname = "";
         scmdbuf = "";
         // The one-element arrays are shared by reference with the provider below, and getResults
         // writes each row into element 0.
         P00GC3_A261WFInsPrcOSta = new short[1] ;
         P00GC3_A443WFRstValue = new string[] {""} ;
         P00GC3_A442WFRstCod = new string[] {""} ;
         P00GC3_A242WFInsPrcId = new long[1] ;
         A443WFRstValue = "";
         A442WFRstCod = "";
         // Fresh caches are created for every run. The loader calls later replace most of them
         // with the instances they return.
         AV43cacheProcessInstancesOrganizationalUnits = new GXflow.Programs.SdtWFCacheProcessInstancesOrganizationalUnits(context);
         AV41cacheActivityRoles = new GXflow.Programs.SdtWFCacheActivityRoles(context);
         GXt_SdtWFCacheActivityRoles2 = new GXflow.Programs.SdtWFCacheActivityRoles(context);
         AV44cacheRoleUsers = new GXflow.Programs.SdtWFCacheRoleUsers(context);
         GXt_SdtWFCacheRoleUsers3 = new GXflow.Programs.SdtWFCacheRoleUsers(context);
         AV60emptyRoles = new GxSimpleCollection<int>();
         AV56users = new GxSimpleCollection<string>();
         AV46cacheUserOrganizationalUnits = new GXflow.Programs.SdtWFCacheUserOrganizationalUnits(context);
         GXt_SdtWFCacheUserOrganizationalUnits4 = new GXflow.Programs.SdtWFCacheUserOrganizationalUnits(context);
         AV45cacheUserOrganizationalUnitDefinitions = new GXflow.Programs.SdtWFCacheOrganizationalUnitDefinitions(context);
         AV66GXV1 = new GxSimpleCollection<string>();
         AV39WFRstCod = "";
         AV47cacheUserRoleOrganizationalUnits = new GXflow.Programs.SdtWFCacheUserRoleOrganizationalUnits(context);
         GXt_SdtWFCacheUserRoleOrganizationalUnits5 = new GXflow.Programs.SdtWFCacheUserRoleOrganizationalUnits(context);
         AV49cacheUserSubstitutes = new GXflow.Programs.SdtWFCacheUserSubstitutes(context);
         GXt_SdtWFCacheUserSubstitutes6 = new GXflow.Programs.SdtWFCacheUserSubstitutes(context);
         P00GC4_A344WFItemRscAsgType = new string[] {""} ;
         P00GC4_n344WFItemRscAsgType = new bool[] {false} ;
         P00GC4_A251WFStsCod = new string[] {""} ;
         P00GC4_A81WFItemId = new long[1] ;
         P00GC4_A241WFTaskCod = new short[1] ;
         P00GC4_A243WFPrcId = new int[1] ;
         P00GC4_A250WFItemRolCod = new int[1] ;
         P00GC4_A242WFInsPrcId = new long[1] ;
         A344WFItemRscAsgType = "";
         A251WFStsCod = "";
         AV54roles = new GxSimpleCollection<int>();
         AV42cacheProcessInstanceOrganizationalUnits = new GXflow.Programs.SdtWFCacheOrganizationalUnitDefinitions(context);
         AV70GXV4 = new GxSimpleCollection<string>();
         AV72GXV6 = new GxSimpleCollection<string>();
         AV40WFRstValue = "";
         AV50cacheUserWorklist = new GXflow.Programs.SdtWFCacheUserWorklist(context);
         P00GC5_A249WFItemUsrCod = new string[] {""} ;
         P00GC5_n249WFItemUsrCod = new bool[] {false} ;
         P00GC5_A251WFStsCod = new string[] {""} ;
         P00GC5_A81WFItemId = new long[1] ;
         P00GC5_A250WFItemRolCod = new int[1] ;
         A249WFItemUsrCod = "";
         P00GC6_A258WFItemStsAct = new short[1] ;
         P00GC6_n258WFItemStsAct = new bool[] {false} ;
         P00GC6_A392WFWrkUsrCod = new string[] {""} ;
         P00GC6_A391WFWrkUsrItemId = new long[1] ;
         A392WFWrkUsrCod = "";
         AV77GXV9 = new GxSimpleCollection<string>();
         AV55substitute = "";
         AV57WFItemIds = new GxSimpleCollection<long>();
         A385WFWrkLstUsrCod = "";
         P00GC7_A384WFWrkLstItemId = new long[1] ;
         P00GC7_A385WFWrkLstUsrCod = new string[] {""} ;
         P00GC7_A386WFWrkLstRolCod = new int[1] ;
         Gx_emsg = "";
         // The GAM provider is built with no cursors, so nothing in this class queries the GAM
         // data store.
         pr_gam = new DataStoreProvider(context, new GXflow.Programs.pwfinternalupdateuserworklistcommit__gam(),
            new Object[][]{
            }
         );
         // Buffer groups are listed by cursor index. Index 0 and indices 5 to 7 are write cursors
         // with no result buffers, and indices 1 to 4 match P00GC3 to P00GC6.
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfinternalupdateuserworklistcommit__default(),
            new Object[][]{
                new Object[]{
               }
               , new Object[] {
               P00GC3_A261WFInsPrcOSta, P00GC3_A443WFRstValue, P00GC3_A442WFRstCod, P00GC3_A242WFInsPrcId
               }
               , new Object[] {
               P00GC4_A344WFItemRscAsgType, P00GC4_n344WFItemRscAsgType, P00GC4_A251WFStsCod, P00GC4_A81WFItemId, P00GC4_A241WFTaskCod, P00GC4_A243WFPrcId, P00GC4_A250WFItemRolCod, P00GC4_A242WFInsPrcId
               }
               , new Object[] {
               P00GC5_A249WFItemUsrCod, P00GC5_n249WFItemUsrCod, P00GC5_A251WFStsCod, P00GC5_A81WFItemId, P00GC5_A250WFItemRolCod
               }
               , new Object[] {
               P00GC6_A258WFItemStsAct, P00GC6_n258WFItemStsAct, P00GC6_A392WFWrkUsrCod, P00GC6_A391WFWrkUsrItemId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Sets the name that prefixes the first debug line of executePrivate.
         AV63Pgmname = "PWFInternalUpdateUserWorklistCommit";
         /* GeneXus formulas. */
         AV63Pgmname = "PWFInternalUpdateUserWorklistCommit";
         // Resets the context error code before a run, so only errors from this run are reported.
         context.Gx_err = 0;
      }

      private short A261WFInsPrcOSta ;
      private short A241WFTaskCod ;
      private short A258WFItemStsAct ;
      private int AV67GXV2 ;
      private int A243WFPrcId ;
      private int A250WFItemRolCod ;
      private int AV69GXV3 ;
      private int AV30WFRolCod ;
      private int AV71GXV5 ;
      private int AV73GXV7 ;
      private int AV74GXV8 ;
      private int AV78GXV10 ;
      private int AV79GXV11 ;
      private int GX_INS168 ;
      private int A386WFWrkLstRolCod ;
      /// <summary>
      /// Set to 5000 before each batch initialization, and used to decide when a full batch is
      /// flushed.
      /// </summary>
      private int BatchSize ;
      private long A242WFInsPrcId ;
      private long A81WFItemId ;
      private long A391WFWrkUsrItemId ;
      private long AV27WFItemId ;
      private long A384WFWrkLstItemId ;
      private string AV63Pgmname ;
      private string scmdbuf ;
      private string A344WFItemRscAsgType ;
      private string A251WFStsCod ;
      private string Gx_emsg ;
      private bool AV52ignoreCache ;
      private bool AV51enableOMCache ;
      private bool GXt_boolean1 ;
      private bool n344WFItemRscAsgType ;
      private bool AV18match ;
      private bool AV53matchUnit ;
      private bool n249WFItemUsrCod ;
      private bool n258WFItemStsAct ;
      /// <summary>
      /// Code of the user whose worklist is rebuilt. It is passed as the parameter of cursors
      /// P00GC2, P00GC5, P00GC6 and P00GC8.
      /// </summary>
      private string AV32WFUsrCod ;
      private string A443WFRstValue ;
      private string A442WFRstCod ;
      private string AV39WFRstCod ;
      private string AV40WFRstValue ;
      private string A249WFItemUsrCod ;
      private string A392WFWrkUsrCod ;
      private string AV55substitute ;
      private string A385WFWrkLstUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Gives access to every SQL cursor of __default by index. Cursors 1 to 4 fill the P00GC3 to
      /// P00GC6 buffers.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private short[] P00GC3_A261WFInsPrcOSta ;
      private string[] P00GC3_A443WFRstValue ;
      private string[] P00GC3_A442WFRstCod ;
      private long[] P00GC3_A242WFInsPrcId ;
      private string[] P00GC4_A344WFItemRscAsgType ;
      private bool[] P00GC4_n344WFItemRscAsgType ;
      private string[] P00GC4_A251WFStsCod ;
      private long[] P00GC4_A81WFItemId ;
      private short[] P00GC4_A241WFTaskCod ;
      private int[] P00GC4_A243WFPrcId ;
      private int[] P00GC4_A250WFItemRolCod ;
      private long[] P00GC4_A242WFInsPrcId ;
      private string[] P00GC5_A249WFItemUsrCod ;
      private bool[] P00GC5_n249WFItemUsrCod ;
      private string[] P00GC5_A251WFStsCod ;
      private long[] P00GC5_A81WFItemId ;
      private int[] P00GC5_A250WFItemRolCod ;
      private short[] P00GC6_A258WFItemStsAct ;
      private bool[] P00GC6_n258WFItemStsAct ;
      private string[] P00GC6_A392WFWrkUsrCod ;
      private long[] P00GC6_A391WFWrkUsrItemId ;
      /// <summary>
      /// Error buffers for the batch insert, filled for each failed record before it is retried
      /// with P00GC9.
      /// </summary>
      private long[] P00GC7_A384WFWrkLstItemId ;
      private string[] P00GC7_A385WFWrkLstUsrCod ;
      private int[] P00GC7_A386WFWrkLstRolCod ;
      private IDataStoreProvider pr_gam ;
      private GxSimpleCollection<string> AV56users ;
      private GxSimpleCollection<string> AV66GXV1 ;
      private GxSimpleCollection<string> AV70GXV4 ;
      private GxSimpleCollection<string> AV72GXV6 ;
      private GxSimpleCollection<string> AV77GXV9 ;
      private GxSimpleCollection<int> AV60emptyRoles ;
      private GxSimpleCollection<int> AV54roles ;
      private GxSimpleCollection<long> AV57WFItemIds ;
      private GXflow.Programs.SdtWFCacheActivityRoles AV41cacheActivityRoles ;
      private GXflow.Programs.SdtWFCacheActivityRoles GXt_SdtWFCacheActivityRoles2 ;
      private GXflow.Programs.SdtWFCacheOrganizationalUnitDefinitions AV45cacheUserOrganizationalUnitDefinitions ;
      private GXflow.Programs.SdtWFCacheOrganizationalUnitDefinitions AV42cacheProcessInstanceOrganizationalUnits ;
      private GXflow.Programs.SdtWFCacheProcessInstancesOrganizationalUnits AV43cacheProcessInstancesOrganizationalUnits ;
      private GXflow.Programs.SdtWFCacheRoleUsers AV44cacheRoleUsers ;
      private GXflow.Programs.SdtWFCacheRoleUsers GXt_SdtWFCacheRoleUsers3 ;
      private GXflow.Programs.SdtWFCacheUserOrganizationalUnits AV46cacheUserOrganizationalUnits ;
      private GXflow.Programs.SdtWFCacheUserOrganizationalUnits GXt_SdtWFCacheUserOrganizationalUnits4 ;
      private GXflow.Programs.SdtWFCacheUserRoleOrganizationalUnits AV47cacheUserRoleOrganizationalUnits ;
      private GXflow.Programs.SdtWFCacheUserRoleOrganizationalUnits GXt_SdtWFCacheUserRoleOrganizationalUnits5 ;
      private GXflow.Programs.SdtWFCacheUserSubstitutes AV49cacheUserSubstitutes ;
      private GXflow.Programs.SdtWFCacheUserSubstitutes GXt_SdtWFCacheUserSubstitutes6 ;
      /// <summary>
      /// Collects every item id with its role for this user from the ready, assigned and thread
      /// steps. It is the only source of the inserted rows.
      /// </summary>
      private GXflow.Programs.SdtWFCacheUserWorklist AV50cacheUserWorklist ;
   }

   /// <summary>
   /// Holds the SQL for the default data store. Its cursor order has to match the numbers passed to
   /// pr_default and the buffer groups in initialize.
   /// </summary>
   public class pwfinternalupdateuserworklistcommit__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The cursor kind depends on the index: 0, 6 and 7 are plain updates, 1 to 4 are reads, and
      /// 5 is the batched insert.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new UpdateCursor(def[0])
        ,new ForEachCursor(def[1])
        ,new ForEachCursor(def[2])
        ,new ForEachCursor(def[3])
        ,new ForEachCursor(def[4])
        ,new BatchUpdateCursor(def[5])
        ,new UpdateCursor(def[6])
        ,new UpdateCursor(def[7])
      };
   }

   /// <summary>
   /// Static, so the definitions are built once and then shared by every helper instance.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      // Builds the definitions only on the first call, and later calls reuse them.
      if ( def == null )
      {
         Object[] prmP00GC3;
         prmP00GC3 = new Object[] {
         };
         Object[] prmP00GC4;
         prmP00GC4 = new Object[] {
         };
         // The user code parameter is a VarChar of length 40, the same as in the other
         // user-filtered cursors.
         Object[] prmP00GC5;
         prmP00GC5 = new Object[] {
         new ParDef("AV32WFUsrCod",GXType.VarChar,40,0)
         };
         Object[] prmP00GC6;
         prmP00GC6 = new Object[] {
         new ParDef("AV32WFUsrCod",GXType.VarChar,40,0)
         };
         // The three insert parameters follow the column order of the INSERT statement and the
         // addRecord argument order.
         Object[] prmP00GC7;
         prmP00GC7 = new Object[] {
         new ParDef("WFWrkLstItemId",GXType.Int64,10,0) ,
         new ParDef("WFWrkLstUsrCod",GXType.VarChar,40,0) ,
         new ParDef("WFWrkLstRolCod",GXType.Int32,9,0)
         };
         // Same parameters as P00GC7, so a failed batch record can be inserted again on its own.
         Object[] prmP00GC9;
         prmP00GC9 = new Object[] {
         new ParDef("WFWrkLstItemId",GXType.Int64,10,0) ,
         new ParDef("WFWrkLstUsrCod",GXType.VarChar,40,0) ,
         new ParDef("WFWrkLstRolCod",GXType.Int32,9,0)
         };
         Object[] prmP00GC2;
         prmP00GC2 = new Object[] {
         new ParDef("AV32WFUsrCod",GXType.VarChar,40,0)
         };
         Object[] prmP00GC8;
         prmP00GC8 = new Object[] {
         new ParDef("AV32WFUsrCod",GXType.VarChar,40,0)
         };
         // P00GC2 comes first, so index 0 is the worklist delete and the P numbers are not the
         // indices. P00GC8 is index 6, and P00GC9 is index 7, right after P00GC8.
         def= new CursorDef[] {
             new CursorDef("P00GC2", "DELETE FROM [WFWORKLIST]  WHERE [WFWrkLstUsrCod] = @AV32WFUsrCod ", GxErrorMask.GX_NOMASK,prmP00GC2)
            ,new CursorDef("P00GC3", "SELECT [WFInsPrcOSta], [WFRstValue], [WFRstCod], [WFInsPrcId] FROM [WFPROCESSINSTANCE] WITH (NOLOCK) WHERE [WFInsPrcOSta] < 9 ORDER BY [WFInsPrcId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00GC3,100, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00GC4", "SELECT T1.[WFItemRscAsgType], T2.[WFStsCod], T1.[WFItemId], T1.[WFTaskCod], T1.[WFPrcId], T1.[WFItemRolCod], T1.[WFInsPrcId] FROM ([WFWORKITEM] T1 WITH (NOLOCK) INNER JOIN [WFSTATUS] T2 WITH (NOLOCK) ON T2.[WFSTSTyp] = 'Item' AND T2.[WFStsCod] = T1.[WFStsCod]) WHERE T2.[WFSTSVal] = 1 ORDER BY T1.[WFItemOrdId] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP00GC4,100, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00GC5", "SELECT [WFItemUsrCod], [WFStsCod], [WFItemId], [WFItemRolCod] FROM [WFWORKITEM] WITH (NOLOCK) WHERE ([WFItemUsrCod] = @AV32WFUsrCod) AND (Not (([WFStsCod] = ( 'NEW') or [WFStsCod] = ( 'AHOLD') or [WFStsCod] = ( 'COMEND') or [WFStsCod] = ( 'CRENO') or [WFStsCod] = ( 'OUTREAS') or [WFStsCod] = ( 'INATOUT') or [WFStsCod] = ( 'CLOSED')))) ORDER BY [WFItemOrdId] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP00GC5,100, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00GC6", "SELECT T1.[WFItemStsAct], T2.[WFWrkUsrCod], T1.[WFItemId] FROM [WFUSERS] T2 WITH (NOLOCK) INNER JOIN (SELECT [WFItemStsAct], [WFItemId], [WFItemSta], [WFItemSts], CASE  WHEN @AV32WFUsrCod = [WFItemUsrCod] THEN @AV32WFUsrCod ELSE [WFItemUsrCod] END AS WFEffectiveUserCode FROM [WFTHREAD] WITH (NOLOCK) ) T1 ON T2.[WFWrkUsrCod] = T1.[WFEffectiveUserCode] WHERE T1.[WFItemSta] < 9 AND T1.[WFItemSts] = 'START' AND (T1.[WFItemStsAct] < 2 or T1.[WFItemStsAct] > 3) ORDER BY T1.[WFItemId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00GC6,100, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00GC7", "INSERT INTO [WFWORKLIST] ([WFWrkLstItemId], [WFWrkLstUsrCod], [WFWrkLstRolCod]) VALUES (@WFWrkLstItemId, @WFWrkLstUsrCod, @WFWrkLstRolCod)", GxErrorMask.GX_NOMASK,prmP00GC7)
            ,new CursorDef("P00GC8", "DELETE FROM [WFUSERS]  WHERE [WFWrkUsrCod] = @AV32WFUsrCod ", GxErrorMask.GX_NOMASK,prmP00GC8)
            ,new CursorDef("P00GC9", "INSERT INTO [WFWORKLIST] ([WFWrkLstItemId], [WFWrkLstUsrCod], [WFWrkLstRolCod]) VALUES (@WFWrkLstItemId, @WFWrkLstUsrCod, @WFWrkLstRolCod)", GxErrorMask.GX_NOMASK,prmP00GC9)
         };
      }
   }

   /// <summary>
   /// Copies the current row of a read cursor into element 0 of each buffer. The columns are read
   /// in SELECT order, starting at 1.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // The case numbers are cursor indices. Indices 0, 6 and 7 return no rows, so they have no
      // case.
      switch ( cursor )
      {
            // P00GC3 columns: state, restriction value, restriction code, instance id.
            case 1 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               return;
            // P00GC4: the null flag is read right after column 1, so n344WFItemRscAsgType reflects
            // the assignment type column.
            case 2 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((string[]) buf[2])[0] = rslt.getVarchar(2);
               ((long[]) buf[3])[0] = rslt.getLong(3);
               ((short[]) buf[4])[0] = rslt.getShort(4);
               ((int[]) buf[5])[0] = rslt.getInt(5);
               ((int[]) buf[6])[0] = rslt.getInt(6);
               ((long[]) buf[7])[0] = rslt.getLong(7);
               return;
            // P00GC5: the user code and its null flag come first, followed by status, item id and
            // role.
            case 3 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((string[]) buf[2])[0] = rslt.getVarchar(2);
               ((long[]) buf[3])[0] = rslt.getLong(3);
               ((int[]) buf[4])[0] = rslt.getInt(4);
               return;
            // P00GC6: the status-action value and its null flag come first, followed by the
            // WFUSERS user code and the thread item id.
            case 4 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((string[]) buf[2])[0] = rslt.getVarchar(2);
               ((long[]) buf[3])[0] = rslt.getLong(3);
               return;
            // Index 5 is the batch insert. Its three values are read in the same order as the
            // insert parameters and the P00GC7 error buffers.
            case 5 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               return;
      }
   }

}

/// <summary>
/// Helper for the GAM data store. It defines no cursors and returns no results.
/// </summary>
public class pwfinternalupdateuserworklistcommit__gam : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Returns an empty array, which matches the empty buffer list that initialize gives pr_gam.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
   };
}

/// <summary>
/// Never assigned, because cursorDefinitions here has an empty body.
/// </summary>
private static CursorDef[] def;
private void cursorDefinitions( )
{
}

/// <summary>
/// Empty, since the GAM helper has no cursor whose rows could be read.
/// </summary>
public void getResults( int cursor ,
                        IFieldGetter rslt ,
                        Object[] buf )
{
}

}

}
