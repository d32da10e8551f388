/*
 * Changes the state of one workflow work item for one user, through three routines: take, release
 * and delegate. The configuration properties read the data store and schema names once per process
 * and cache them in static fields, and the constructors use them to bind the "GAM" and workflow
 * data stores. execute copies its arguments into AV fields, runs initialize and ExecutePrivate,
 * then copies the ref and out values back. The routines read the item through numbered cursors,
 * put a code in AV105WFError when they refuse, write the new row state, flag cache tables as
 * updated and fire change events. They share returnInSub, AV109WFItemId, AV141WFUsrCod and the A*
 * row fields, so each caller checks returnInSub after every nested routine.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GXflow.Programs {
   public partial class pwfstatemachine : GXProcedure
   {
      /// <summary>
      /// Reads the data store name from the "GXflowDataStore" configuration key on first use and
      /// falls back to "Default" when the key is absent; later reads return the cached value
      /// without another lookup.
      /// </summary>
      string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      /// <summary>
      /// Static, so one value is shared by every instance in the process; null means the key has
      /// not been read yet.
      /// </summary>
      static string _GXflowDataStore;
      /// <summary>
      /// Same lazy lookup for the schema name, which falls back to an empty string when the key is
      /// missing.
      /// </summary>
      string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      static string _GXflowDBSchema;
      /// <summary>
      /// Same lazy lookup for the "GXflowDeclareRI" key, with an empty-string fallback.
      /// </summary>
      string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      static string _GXFlowDeclareRI;
      /// <summary>
      /// Builds the prefix that qualifies object names: a schema of "WF" gives "WF.", and an empty
      /// schema gives an empty prefix so names stay unqualified.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
         get{
            if ( GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }
      /// <summary>
      /// Standalone constructor: it creates its own context, marks the procedure as the main
      /// program and sets the "GXflowDS" default theme.
      /// </summary>
      public pwfstatemachine( )
      {
         context = new GxContext( ) ;
         // The data stores must be loaded before the GetDataStore calls below can find "GAM" or
         // the configured store.
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore( "GAM");
         // The store name comes from the configuration property, so "Default" is used when nothing
         // is configured.
         dsDefault = context.GetDataStore( GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Constructor for calls from another program: it reuses the caller's context instead of
      /// creating one and leaves IsMain false.
      /// </summary>
      public pwfstatemachine( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore( "GAM");
         dsDefault = context.GetDataStore( GXflowDataStore);
      }

      /// <summary>
      /// Copies the inputs into instance fields, clears the two app outputs and sets the error to
      /// 0, then runs initialize before ExecutePrivate. The ref and out values are copied back only
      /// after ExecutePrivate returns.
      /// </summary>
      public void execute( ref long aP0_parmItemId ,
                           string aP1_parmAction ,
                           string aP2_parmChar ,
                           string aP3_parmState ,
                           out string aP4_parmApp ,
                           out string aP5_parmHtmlApp ,
                           ref int aP6_parmPrcId ,
                           int aP7_parmNum ,
                           ref long aP8_parmInst ,
                           out short aP9_WFError )
      {
         this.AV87parmItemId = aP0_parmItemId;
         this.AV82parmAction = aP1_parmAction;
         this.AV84parmChar = aP2_parmChar;
         this.AV90parmState = aP3_parmState;
         this.AV83parmApp = "" ;
         this.AV85parmHtmlApp = "" ;
         this.AV89parmPrcId = aP6_parmPrcId;
         this.AV164parmNum = aP7_parmNum;
         this.AV86parmInst = aP8_parmInst;
         // The error starts at 0; the routines below replace it with codes such as 102, 150, 200
         // or 203 when they refuse an action.
         this.AV105WFError = 0 ;
         initialize();
         ExecutePrivate();
         // The ref values can come back changed; for example, delegation writes AV75newWFItemId
         // into AV87parmItemId, which reaches the caller here.
         aP0_parmItemId=this.AV87parmItemId;
         aP4_parmApp=this.AV83parmApp;
         aP5_parmHtmlApp=this.AV85parmHtmlApp;
         aP6_parmPrcId=this.AV89parmPrcId;
         aP8_parmInst=this.AV86parmInst;
         aP9_WFError=this.AV105WFError;
      }

      /// <summary>
      /// Runs the same work as execute and also returns AV105WFError as the method result.
      /// </summary>
      public short executeUdp( ref long aP0_parmItemId ,
                               string aP1_parmAction ,
                               string aP2_parmChar ,
                               string aP3_parmState ,
                               out string aP4_parmApp ,
                               out string aP5_parmHtmlApp ,
                               ref int aP6_parmPrcId ,
                               int aP7_parmNum ,
                               ref long aP8_parmInst )
      {
         execute(ref aP0_parmItemId, aP1_parmAction, aP2_parmChar, aP3_parmState, out aP4_parmApp, out aP5_parmHtmlApp, ref aP6_parmPrcId, aP7_parmNum, ref aP8_parmInst, out aP9_WFError);
         return AV105WFError ;
      }

      /// <summary>
      /// Same argument copy as execute, but the work runs through SubmitImpl; the outputs are
      /// copied back as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( ref long aP0_parmItemId ,
                                 string aP1_parmAction ,
                                 string aP2_parmChar ,
                                 string aP3_parmState ,
                                 out string aP4_parmApp ,
                                 out string aP5_parmHtmlApp ,
                                 ref int aP6_parmPrcId ,
                                 int aP7_parmNum ,
                                 ref long aP8_parmInst ,
                                 out short aP9_WFError )
      {
         this.AV87parmItemId = aP0_parmItemId;
         this.AV82parmAction = aP1_parmAction;
         this.AV84parmChar = aP2_parmChar;
         this.AV90parmState = aP3_parmState;
         this.AV83parmApp = "" ;
         this.AV85parmHtmlApp = "" ;
         this.AV89parmPrcId = aP6_parmPrcId;
         this.AV164parmNum = aP7_parmNum;
         this.AV86parmInst = aP8_parmInst;
         this.AV105WFError = 0 ;
         SubmitImpl();
         aP0_parmItemId=this.AV87parmItemId;
         aP4_parmApp=this.AV83parmApp;
         aP5_parmHtmlApp=this.AV85parmHtmlApp;
         aP6_parmPrcId=this.AV89parmPrcId;
         aP8_parmInst=this.AV86parmInst;
         aP9_WFError=this.AV105WFError;
      }

      /// <summary>
      /// TAKEWORKITEM: only an item in status "R" that has a worklist row for AV141WFUsrCod can be
      /// taken. Taking it saves the old status, sets status "A", the user, the worklist role and
      /// assignment type "U". Cursor 4 then runs with the item and user, WFWorklist is flagged as
      /// updated, and the "R" to "A" state event and the assignment event are fired.
      /// </summary>
      protected void S111( )
      {
         /* 'TAKEWORKITEM' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Take Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE") ;
         // Stays 0 when cursor 0 returns no row, which gives error 102 after the loop.
         AV166GXLvl111 = 0;
         /* Using cursor P001L2 */
         pr_default.execute(0, new Object[] {AV109WFItemId});
         // Status 101 means no more rows; the loop is a for-first and always breaks after the
         // first row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A81WFItemId = P001L2_A81WFItemId[0];
            A249WFItemUsrCod = P001L2_A249WFItemUsrCod[0];
            n249WFItemUsrCod = P001L2_n249WFItemUsrCod[0];
            A251WFStsCod = P001L2_A251WFStsCod[0];
            n251WFStsCod = P001L2_n251WFStsCod[0];
            AV166GXLvl111 = 1;
            // An item held by "WFENGINE" is refused with 150 and the routine leaves at once,
            // without calling S122 as the other refusals do.
            if ( StringUtil.StrCmp(A249WFItemUsrCod, "WFENGINE") == 0 )
            {
               AV105WFError = 150;
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            // "R" is the only status that leads to an assignment; every other branch below only
            // sets an error.
            if ( StringUtil.StrCmp(A251WFStsCod, "R") == 0 )
            {
               AV167GXLvl124 = 0;
               /* Using cursor P001L3 */
               pr_default.execute(1, new Object[] {A81WFItemId, AV141WFUsrCod});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A384WFWrkLstItemId = P001L3_A384WFWrkLstItemId[0];
                  A385WFWrkLstUsrCod = P001L3_A385WFWrkLstUsrCod[0];
                  A251WFStsCod = P001L3_A251WFStsCod[0];
                  n251WFStsCod = P001L3_n251WFStsCod[0];
                  A350WFItemPrvSta = P001L3_A350WFItemPrvSta[0];
                  n350WFItemPrvSta = P001L3_n350WFItemPrvSta[0];
                  A249WFItemUsrCod = P001L3_A249WFItemUsrCod[0];
                  n249WFItemUsrCod = P001L3_n249WFItemUsrCod[0];
                  A386WFWrkLstRolCod = P001L3_A386WFWrkLstRolCod[0];
                  A250WFItemRolCod = P001L3_A250WFItemRolCod[0];
                  n250WFItemRolCod = P001L3_n250WFItemRolCod[0];
                  A344WFItemRscAsgType = P001L3_A344WFItemRscAsgType[0];
                  n344WFItemRscAsgType = P001L3_n344WFItemRscAsgType[0];
                  AV167GXLvl124 = 1;
                  // The previous status is saved before the overwrite; for example, an item in "R"
                  // ends with previous status "R" and status "A".
                  A350WFItemPrvSta = A251WFStsCod;
                  n350WFItemPrvSta = false;
                  A251WFStsCod = "A";
                  n251WFStsCod = false;
                  A249WFItemUsrCod = AV141WFUsrCod;
                  n249WFItemUsrCod = false;
                  // The role comes from the matching worklist row, not from a parameter.
                  A250WFItemRolCod = A386WFWrkLstRolCod;
                  n250WFItemRolCod = false;
                  // When the assignment type was "L", cursor 2 runs first without parameters and
                  // WFWrkUsers is flagged as updated; the type then becomes "U" in every case.
                  if ( StringUtil.StrCmp(A344WFItemRscAsgType, "L") == 0 )
                  {
                     /* Using cursor P001L4 */
                     pr_default.execute(2);
                     pr_default.close(2);
                     pr_default.SmartCacheProvider.SetUpdated("WFWrkUsers");
                  }
                  A344WFItemRscAsgType = "U";
                  n344WFItemRscAsgType = false;
                  /* Using cursor P001L5 */
                  pr_default.execute(3, new Object[] {n251WFStsCod, A251WFStsCod, n350WFItemPrvSta, A350WFItemPrvSta, n249WFItemUsrCod, A249WFItemUsrCod, n250WFItemRolCod, A250WFItemRolCod, n344WFItemRscAsgType, A344WFItemRscAsgType, A384WFWrkLstItemId});
                  pr_default.close(3);
                  // Flags WFWrkItems as updated in the smart cache, so later cached reads of that
                  // table are not served stale.
                  pr_default.SmartCacheProvider.SetUpdated("WFWrkItems");
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(1);
               // The item is in "R", but the user has no worklist entry for it.
               if ( AV167GXLvl124 == 0 )
               {
                  AV105WFError = 150;
                  S122( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 && StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 )
            {
               AV105WFError = 203;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 && StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 )
            {
               AV105WFError = 205;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 && StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 )
            {
               AV105WFError = 200;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 && StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 )
            {
               AV105WFError = 207;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "L") == 0 )
            {
               AV105WFError = 208;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "E") == 0 )
            {
               AV105WFError = 206;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 && StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 )
            {
               AV105WFError = 200;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 && StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 )
            {
               AV105WFError = 209;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
            {
               AV105WFError = 210;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "B") == 0 )
            {
               AV105WFError = 211;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  if (true) return;
               }
            }
            else if ( StringUtil.StrCmp(A251WFStsCod, "T") == 0 )
            {
               AV105WFError = 212;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               AV105WFError = 200;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  if (true) return;
               }
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // This close covers both the break after a row and the case where no row was found.
         pr_default.close(0);
         // A missing item gives 102.
         if ( AV166GXLvl111 == 0 )
         {
            AV105WFError = 102;
            S122( ) ;
            if (returnInSub) return;
         }
         /* Using cursor P001L6 */
         pr_default.execute(4, new Object[] {AV109WFItemId, AV141WFUsrCod});
         pr_default.close(4);
         pr_default.SmartCacheProvider.SetUpdated("WFWorklist");
         // The events report the "R" to "A" transition and an assignment of kind 7 from "N/A" to
         // the user.
         new GXflow.Programs.pwffireworkitemstatechangeevent(context ).execute(  AV109WFItemId,  "R",  "A") ;
         new GXflow.Programs.pwffireworkitemassignmentchangeevent(context ).execute(  AV109WFItemId,  7,  "N/A",  AV141WFUsrCod) ;
      }

      /// <summary>
      /// RELEASEWORKITEM: undoes a take. Only an item in "A" owned by AV141WFUsrCod is changed: its
      /// previous status becomes "A", its status "R", its user "N/A", its role -1 and its
      /// assignment type "N". The worklist is then refreshed for the item, and the "A" to "R" state
      /// event and the kind 3 assignment event from the user to "N/A" are fired.
      /// </summary>
      protected void S131( )
      {
         /* 'RELEASEWORKITEM' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Release Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE") ;
         AV170GXLvl229 = 0;
         /* Using cursor P001L7 */
         pr_default.execute(5, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A81WFItemId = P001L7_A81WFItemId[0];
            A249WFItemUsrCod = P001L7_A249WFItemUsrCod[0];
            n249WFItemUsrCod = P001L7_n249WFItemUsrCod[0];
            A251WFStsCod = P001L7_A251WFStsCod[0];
            n251WFStsCod = P001L7_n251WFStsCod[0];
            A350WFItemPrvSta = P001L7_A350WFItemPrvSta[0];
            n350WFItemPrvSta = P001L7_n350WFItemPrvSta[0];
            A250WFItemRolCod = P001L7_A250WFItemRolCod[0];
            n250WFItemRolCod = P001L7_n250WFItemRolCod[0];
            A344WFItemRscAsgType = P001L7_A344WFItemRscAsgType[0];
            n344WFItemRscAsgType = P001L7_n344WFItemRscAsgType[0];
            AV170GXLvl229 = 1;
            // Here a "WFENGINE" owner goes through S122, and the routine leaves only when
            // returnInSub is set.
            if ( StringUtil.StrCmp(A249WFItemUsrCod, "WFENGINE") == 0 )
            {
               AV105WFError = 150;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(5);
                  returnInSub = true;
                  if (true) return;
               }
            }
            // For example, user "u1" releasing an item in status "A" held by "u1" leaves the row
            // as "R", owned by "N/A", with role -1.
            if ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 )
            {
               if ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 )
               {
                  A350WFItemPrvSta = A251WFStsCod;
                  n350WFItemPrvSta = false;
                  A251WFStsCod = "R";
                  n251WFStsCod = false;
                  A249WFItemUsrCod = "N/A";
                  n249WFItemUsrCod = false;
                  A250WFItemRolCod = -1;
                  n250WFItemRolCod = false;
                  A344WFItemRscAsgType = "N";
                  n344WFItemRscAsgType = false;
               }
               else
               {
                  // The item is taken by someone else, so 203.
                  AV105WFError = 203;
                  S122( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(5);
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
            else
            {
               // Any status other than "A" gives 200.
               AV105WFError = 200;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(5);
                  returnInSub = true;
                  if (true) return;
               }
            }
            /* Using cursor P001L8 */
            pr_default.execute(6, new Object[] {n249WFItemUsrCod, A249WFItemUsrCod, n251WFStsCod, A251WFStsCod, n350WFItemPrvSta, A350WFItemPrvSta, n250WFItemRolCod, A250WFItemRolCod, n344WFItemRscAsgType, A344WFItemRscAsgType, A81WFItemId});
            pr_default.close(6);
            pr_default.SmartCacheProvider.SetUpdated("WFWrkItems");
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(5);
         // A missing item gives 102.
         if ( AV170GXLvl229 == 0 )
         {
            AV105WFError = 102;
            S122( ) ;
            if (returnInSub) return;
         }
         // The worklist is refreshed for the item before the state and assignment events are
         // fired.
         new GXflow.Programs.pwfupdateworklistworkitem(context ).execute(  AV109WFItemId) ;
         new GXflow.Programs.pwffireworkitemstatechangeevent(context ).execute(  AV109WFItemId,  "A",  "R") ;
         new GXflow.Programs.pwffireworkitemassignmentchangeevent(context ).execute(  AV109WFItemId,  3,  AV141WFUsrCod,  "N/A") ;
      }

      /// <summary>
      /// DELEGATEWORKITEM: the target is a role when AV121WFRolCod is positive, otherwise the user
      /// AV141WFUsrCod, and the target must exist (109 for a missing role, 108 for a missing user).
      /// Items in "R", "A" or "P" are moved through pwfinternalchangeworkitemstate with "D". The
      /// task data is kept in AV fields, the assignee string is built, and S151 runs; afterwards
      /// AV75newWFItemId is copied into the item id that is returned.
      /// </summary>
      protected void S141( )
      {
         /* 'DELEGATEWORKITEM' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Delegate Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE") ;
         // A positive role code selects a role; zero or a negative value means delegation to a
         // user.
         if ( AV121WFRolCod > 0 )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Role: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV121WFRolCod), 10, 0)), "GXFLOW.STATE_MACHINE") ;
            AV171GXLvl329 = 0;
            /* Using cursor P001L9 */
            pr_default.execute(7, new Object[] {AV121WFRolCod});
            // Only the existence of the role is checked; the row is read and the loop breaks.
            while ( (pr_default.getStatus(7) != 101) )
            {
               A86WFRolCod = P001L9_A86WFRolCod[0];
               AV171GXLvl329 = 1;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(7);
            if ( AV171GXLvl329 == 0 )
            {
               AV105WFError = 109;
               S122( ) ;
               if (returnInSub) return;
            }
         }
         else
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "User: "+AV141WFUsrCod, "GXFLOW.STATE_MACHINE") ;
            AV172GXLvl340 = 0;
            /* Using cursor P001L10 */
            pr_default.execute(8, new Object[] {AV141WFUsrCod});
            // Checks that the user code exists in the same way.
            while ( (pr_default.getStatus(8) != 101) )
            {
               A80WFUsrCod = P001L10_A80WFUsrCod[0];
               AV172GXLvl340 = 1;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(8);
            if ( AV172GXLvl340 == 0 )
            {
               AV105WFError = 108;
               S122( ) ;
               if (returnInSub) return;
            }
         }
         AV173GXLvl349 = 0;
         /* Using cursor P001L11 */
         pr_default.execute(9, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(9) != 101) )
         {
            A81WFItemId = P001L11_A81WFItemId[0];
            A249WFItemUsrCod = P001L11_A249WFItemUsrCod[0];
            n249WFItemUsrCod = P001L11_n249WFItemUsrCod[0];
            A251WFStsCod = P001L11_A251WFStsCod[0];
            n251WFStsCod = P001L11_n251WFStsCod[0];
            A243WFPrcId = P001L11_A243WFPrcId[0];
            A241WFTaskCod = P001L11_A241WFTaskCod[0];
            A242WFInsPrcId = P001L11_A242WFInsPrcId[0];
            A355WFTaskDim = P001L11_A355WFTaskDim[0];
            n355WFTaskDim = P001L11_n355WFTaskDim[0];
            A395WFTaskLopType = P001L11_A395WFTaskLopType[0];
            A394WFTaskParentId = P001L11_A394WFTaskParentId[0];
            A366WFTaskEMail = P001L11_A366WFTaskEMail[0];
            A250WFItemRolCod = P001L11_A250WFItemRolCod[0];
            n250WFItemRolCod = P001L11_n250WFItemRolCod[0];
            A342WFItemMIIndex = P001L11_A342WFItemMIIndex[0];
            n342WFItemMIIndex = P001L11_n342WFItemMIIndex[0];
            A355WFTaskDim = P001L11_A355WFTaskDim[0];
            n355WFTaskDim = P001L11_n355WFTaskDim[0];
            A395WFTaskLopType = P001L11_A395WFTaskLopType[0];
            A394WFTaskParentId = P001L11_A394WFTaskParentId[0];
            A366WFTaskEMail = P001L11_A366WFTaskEMail[0];
            OV136WFTaskLopType = AV136WFTaskLopType;
            AV173GXLvl349 = 1;
            // A "WFENGINE" owner gives 150; the routine leaves only if S122 sets returnInSub.
            if ( StringUtil.StrCmp(A249WFItemUsrCod, "WFENGINE") == 0 )
            {
               AV105WFError = 150;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(9);
                  returnInSub = true;
                  if (true) return;
               }
            }
            // The only statuses that can be delegated are "R", "A" and "P".
            if ( ( StringUtil.StrCmp(A251WFStsCod, "R") == 0 ) || ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 ) || ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 ) )
            {
               AV119WFPrcId = A243WFPrcId;
               AV127WFTaskCod = A241WFTaskCod;
               AV107WFInsPrcId = A242WFInsPrcId;
               // The error passes through the GXt_int1 temporary because an out argument must be a
               // variable; the internal state change replaces AV105WFError with its own result.
               GXt_int1 = AV105WFError;
               new GXflow.Programs.pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  "D",  false, out  GXt_int1) ;
               AV105WFError = GXt_int1;
            }
            else
            {
               // Any other status gives 200.
               AV105WFError = 200;
               S122( ) ;
               if ( returnInSub )
               {
                  pr_default.close(9);
                  returnInSub = true;
                  if (true) return;
               }
            }
            // Task and item values are copied into AV fields so that S151 can use them after the
            // cursor is closed.
            AV132WFTaskDim = A355WFTaskDim;
            AV136WFTaskLopType = A395WFTaskLopType;
            AV138WFTaskParentId = A394WFTaskParentId;
            AV133WFTaskEMail = A366WFTaskEMail;
            AV115WFItemRolCod = A250WFItemRolCod;
            AV20WFItemMIIndex = A342WFItemMIIndex;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(9);
         // A missing item gives 102.
         if ( AV173GXLvl349 == 0 )
         {
            AV105WFError = 102;
            S122( ) ;
            if (returnInSub) return;
         }
         if ( AV121WFRolCod > 0 )
         {
            // For example, role 12 gives "ROLE:12": Str pads the number to width 10 with no
            // decimals, and Trim removes the padding.
            AV142WFUsrCodToAssign = "ROLE:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV121WFRolCod), 10, 0));
         }
         else
         {
            // For delegation to a user, the assignee is the plain user code.
            AV142WFUsrCodToAssign = AV141WFUsrCod;
         }
         // The current task code is stored as the previous task before S151 runs.
         AV129WFTaskCodPre = AV127WFTaskCod;
         // An early exit from S151 also ends this routine, so the item id below is left unchanged
         // in that case.
         S151 ();
         if (returnInSub) return;
         // The caller's ref item id becomes AV75newWFItemId, which this routine does not set
         // itself.
         AV87parmItemId = AV75newWFItemId;
      }

   }

}
