/*
 * Runs one workflow action against a work item, chosen by an action code such as T, R, G, Z or CO,
 * and reports the result through out and ref parameters plus a numeric error code. A caller
 * invokes execute, executeUdp or executeSubmit; each copies its arguments into instance fields,
 * calls initialize, and runs executePrivate either inline or on a thread-pool thread.
 * executePrivate maps those fields onto its working variables and calls S411 and S171. It then
 * repeats a dispatch to one handler per action while AV59empty is zero and no error is set. The
 * handlers S111, S121 and S131 read and update work item rows through numbered pr_default cursors,
 * fire event procedures, and stop the run by setting AV105WFError and returnInSub.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GXflow.Programs
{
	public partial class pwfstatemachine : GXProcedure
	{
      /// <summary>
      /// Reads the GXflowDataStore setting once and caches it in _GXflowDataStore; when the setting
      /// is absent the name falls back to "Default". Both constructors pass this name to
      /// GetDataStore to obtain dsDefault.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Cached GXflowDBSchema setting, read only while the backing field is still null; an absent
      /// setting becomes an empty string, and from then on that empty string is what stays cached.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Cached GXflowDeclareRI setting, read from configuration on first access and defaulting to
      /// an empty string.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Builds the prefix that qualifies table names in raw SQL: a schema "wf" gives "wf.", and an
      /// empty schema gives no prefix, so the statement uses the bare table name.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Standalone entry: creates its own context, loads every configured data store into it, and
      /// resolves the GAM store and the configured default store before any cursor runs. IsMain is
      /// set true and the default theme is applied.
      /// </summary>
      public pwfstatemachine( )
		{
			context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, so the work shares its data stores, and
		/// IsMain is false; unlike the parameterless constructor it neither loads data stores nor
		/// sets a theme.
		/// </summary>
		public pwfstatemachine( IGxContext context )
		{
			this.context = context;
			IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry. aP0_parmItemId is ref because the Z and G actions replace it with
		/// AV75newWFItemId, so the caller may receive a different item id than it passed in.
		/// aP9_WFError is 0 unless a handler set an error code.
		/// </summary>
		public void execute( ref long aP0_parmItemId ,
                           String aP1_parmAction ,
                           String aP2_parmChar ,
                           String aP3_parmState ,
                           out String aP4_parmApp ,
                           out String aP5_parmHtmlApp ,
                           ref int aP6_parmPrcId ,
                           short aP7_parmNum4 ,
                           ref long aP8_parmInst ,
                           out short aP9_WFError )
		{
         this.AV87parmItemId = aP0_parmItemId;
         this.AV82parmAction = aP1_parmAction;
         this.AV84parmChar = aP2_parmChar;
         this.AV90parmState = aP3_parmState;
         // Outputs start empty and the error starts at zero on every call, so nothing from an
         // earlier execution on this instance leaks into the results.
         this.AV83parmApp = "" ;
         this.AV85parmHtmlApp = "" ;
         this.AV89parmPrcId = aP6_parmPrcId;
         this.AV88parmNum4 = aP7_parmNum4;
         this.AV86parmInst = aP8_parmInst;
         this.AV105WFError = 0 ;
         // initialize must run before executePrivate, because the handlers use pr_default and the
         // cursor buffers.
         initialize();
         executePrivate();
         // Copies the working fields back to the out and ref parameters after the run, including
         // any item id replaced by the Z or G actions.
         aP0_parmItemId=this.AV87parmItemId;
         aP4_parmApp=this.AV83parmApp;
         aP5_parmHtmlApp=this.AV85parmHtmlApp;
         aP6_parmPrcId=this.AV89parmPrcId;
         aP8_parmInst=this.AV86parmInst;
         aP9_WFError=this.AV105WFError;
      }

      /// <summary>
      /// Same flow as execute, but it also returns the final AV105WFError value so the caller can
      /// test the outcome directly.
      /// </summary>
      public short executeUdp( ref long aP0_parmItemId ,
                              String aP1_parmAction ,
                              String aP2_parmChar ,
                              String aP3_parmState ,
                              out String aP4_parmApp ,
                              out String aP5_parmHtmlApp ,
                              ref int aP6_parmPrcId ,
                              short aP7_parmNum4 ,
                              ref long aP8_parmInst )
      {
         this.AV87parmItemId = aP0_parmItemId;
         this.AV82parmAction = aP1_parmAction;
         this.AV84parmChar = aP2_parmChar;
         this.AV90parmState = aP3_parmState;
         this.AV83parmApp = "" ;
         this.AV85parmHtmlApp = "" ;
         this.AV89parmPrcId = aP6_parmPrcId;
         this.AV88parmNum4 = aP7_parmNum4;
         this.AV86parmInst = aP8_parmInst;
         this.AV105WFError = 0 ;
         initialize();
         executePrivate();
         aP0_parmItemId=this.AV87parmItemId;
         aP4_parmApp=this.AV83parmApp;
         aP5_parmHtmlApp=this.AV85parmHtmlApp;
         aP6_parmPrcId=this.AV89parmPrcId;
         aP8_parmInst=this.AV86parmInst;
         aP9_WFError=this.AV105WFError;
         return AV105WFError ;
      }

      /// <summary>
      /// Asynchronous entry: it prepares a fresh instance with the inputs and queues that
      /// instance's executePrivate on the thread pool, then returns without waiting for it.
      /// </summary>
      public void executeSubmit( ref long aP0_parmItemId ,
                                 String aP1_parmAction ,
                                 String aP2_parmChar ,
                                 String aP3_parmState ,
                                 out String aP4_parmApp ,
                                 out String aP5_parmHtmlApp ,
                                 ref int aP6_parmPrcId ,
                                 short aP7_parmNum4 ,
                                 ref long aP8_parmInst ,
                                 out short aP9_WFError )
      {
         pwfstatemachine objpwfstatemachine;
         // A separate instance with its own context keeps the queued work independent of this
         // object's fields.
         objpwfstatemachine = new pwfstatemachine();
         objpwfstatemachine.AV87parmItemId = aP0_parmItemId;
         objpwfstatemachine.AV82parmAction = aP1_parmAction;
         objpwfstatemachine.AV84parmChar = aP2_parmChar;
         objpwfstatemachine.AV90parmState = aP3_parmState;
         objpwfstatemachine.AV83parmApp = "" ;
         objpwfstatemachine.AV85parmHtmlApp = "" ;
         objpwfstatemachine.AV89parmPrcId = aP6_parmPrcId;
         objpwfstatemachine.AV88parmNum4 = aP7_parmNum4;
         objpwfstatemachine.AV86parmInst = aP8_parmInst;
         objpwfstatemachine.AV105WFError = 0 ;
         // Gives the new instance's context the submit configuration taken from the caller's
         // context before initialize runs.
         objpwfstatemachine.context.SetSubmitInitialConfig(context);
         objpwfstatemachine.initialize();
         // PropagateCulture wraps the callback so the worker thread runs with the submitting
         // thread's culture; the instance itself is the callback's state object.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfstatemachine);
         aP0_parmItemId=this.AV87parmItemId;
         aP4_parmApp=this.AV83parmApp;
         aP5_parmHtmlApp=this.AV85parmHtmlApp;
         aP6_parmPrcId=this.AV89parmPrcId;
         aP8_parmInst=this.AV86parmInst;
         aP9_WFError=this.AV105WFError;
      }

      /// <summary>
      /// Thread-pool body for executeSubmit: runs executePrivate on the queued instance, writes any
      /// exception to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfstatemachine)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      /// <summary>
      /// Main state-machine driver. Each handler call is followed by a returnInSub check, so a
      /// handler that sets returnInSub ends the run at once through cleanup.
      /// </summary>
      private void executePrivate( )
      {
         AV105WFError = 0 ;
         // parmChar serves as the acting user code and, trimmed, as AV17WFItemError. parmNum4
         // fills both the task code and the role code, so a caller passing 12 for action G gives
         // role 12.
         AV141WFUsrCod = AV84parmChar ;
         AV104WFAction = AV82parmAction ;
         AV109WFItemId = AV87parmItemId ;
         AV122WFState = AV90parmState ;
         AV119WFPrcId = AV89parmPrcId ;
         AV127WFTaskCod = AV88parmNum4 ;
         AV121WFRolCod = AV88parmNum4 ;
         AV107WFInsPrcId = AV86parmInst ;
         AV17WFItemError = StringUtil.Trim( AV84parmChar) ;
         // S411 and then S171 run once before the loop, and either can end the run early through
         // returnInSub.
         S411( ) ;
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         S171( ) ;
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Repeats while AV59empty stays zero and no error code is set. S421 runs at the start of
         // every pass, before the action dispatch.
         while ( ( AV59empty == 0 ) && ( AV105WFError == 0 ) )
         {
            S421( ) ;
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // String comparison on the action code picks exactly one handler per pass; an unknown
            // code runs no handler and goes straight to the user switch below.
            if ( StringUtil.StrCmp(AV104WFAction, "T") == 0 )
            {
               S111( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV104WFAction, "R") == 0 )
            {
               S121( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV104WFAction, "E") == 0 )
            {
               S151( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV104WFAction, "C") == 0 )
            {
               S261( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV104WFAction, "K") == 0 )
            {
               S211( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV104WFAction, "U") == 0 )
            {
               S241( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV104WFAction, "D") == 0 )
            {
               S331( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV104WFAction, "G") == 0 )
            {
               S131( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV104WFAction, "Z") == 0 )
            {
               S251( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               // After action Z the new item id produced in AV75newWFItemId becomes the item id
               // returned to the caller.
               AV87parmItemId = AV75newWFItemId ;
            }
            else if ( StringUtil.StrCmp(AV104WFAction, "S") == 0 )
            {
               S181( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV104WFAction, "SO") == 0 )
            {
               S341( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV104WFAction, "B") == 0 )
            {
               S351( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV104WFAction, "A") == 0 )
            {
               S361( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV104WFAction, "F") == 0 )
            {
               S371( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV104WFAction, "H") == 0 )
            {
               S381( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV104WFAction, "I") == 0 )
            {
               S391( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV104WFAction, "V") == 0 )
            {
               S401( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV104WFAction, "SU") == 0 )
            {
               S191( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(AV104WFAction, "CO") == 0 )
            {
               S2021( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            // From the second pass onward every action runs as the user WFENGINE rather than the
            // original caller.
            AV141WFUsrCod = "WFENGINE" ;
         }
         cleanup();
      }

      /// <summary>
      /// Action T: assigns a work item to the acting user. It reads the item through cursor 0 by
      /// AV109WFItemId and takes only the first row. When the status is R it rewrites the item as
      /// status A owned by this user; any other status produces a status-specific error. On success
      /// it runs cursor 5 with the item and user and fires two events.
      /// </summary>
      protected void S111( )
      {
         // AV147GXLvl123 records whether cursor 0 returned a row; it stays 0 when the item id does
         // not exist, which leads to error 102 below.
         AV147GXLvl123 = 0 ;
         /* Using cursor P001L2 */
         pr_default.execute(0, new Object[] {AV109WFItemId});
         // The loop runs until getStatus reports 101, but every path inside it returns or breaks
         // after the first row, so it acts as a single-row lookup.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A81WFItemId = P001L2_A81WFItemId[0] ;
            A249WFItemUsrCod = P001L2_A249WFItemUsrCod[0] ;
            n249WFItemUsrCod = P001L2_n249WFItemUsrCod[0] ;
            A251WFStsCod = P001L2_A251WFStsCod[0] ;
            n251WFStsCod = P001L2_n251WFStsCod[0] ;
            AV147GXLvl123 = 1 ;
            // Items owned by WFENGINE cannot be taken; this gives error 150, closes the cursor and
            // aborts.
            if ( StringUtil.StrCmp(A249WFItemUsrCod, "WFENGINE") == 0 )
            {
               AV105WFError = 150 ;
               pr_default.close(0);
               returnInSub = true;
               return;
            }
            // Only status R can be taken; the worklist entry for this item and the acting user
            // must exist, found through cursor 1.
            if ( StringUtil.StrCmp(A251WFStsCod, "R") == 0 )
            {
               AV148GXLvl136 = 0 ;
               /* Using cursor P001L3 */
               pr_default.execute(1, new Object[] {A81WFItemId, AV141WFUsrCod});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A384WFWrkLstItemId = P001L3_A384WFWrkLstItemId[0] ;
                  A385WFWrkLstUsrCod = P001L3_A385WFWrkLstUsrCod[0] ;
                  A386WFWrkLstRolCod = P001L3_A386WFWrkLstRolCod[0] ;
                  /* Using cursor P001L4 */
                  pr_default.execute(2, new Object[] {A384WFWrkLstItemId});
                  A251WFStsCod = P001L4_A251WFStsCod[0] ;
                  n251WFStsCod = P001L4_n251WFStsCod[0] ;
                  A350WFItemPrvSta = P001L4_A350WFItemPrvSta[0] ;
                  n350WFItemPrvSta = P001L4_n350WFItemPrvSta[0] ;
                  A249WFItemUsrCod = P001L4_A249WFItemUsrCod[0] ;
                  n249WFItemUsrCod = P001L4_n249WFItemUsrCod[0] ;
                  A250WFItemRolCod = P001L4_A250WFItemRolCod[0] ;
                  n250WFItemRolCod = P001L4_n250WFItemRolCod[0] ;
                  A344WFItemRscAsgType = P001L4_A344WFItemRscAsgType[0] ;
                  n344WFItemRscAsgType = P001L4_n344WFItemRscAsgType[0] ;
                  AV148GXLvl136 = 1 ;
                  // The current status is saved as the previous status before the status becomes
                  // A. The acting user becomes the owner, and the role comes from the worklist
                  // entry, not from the parameters.
                  A350WFItemPrvSta = A251WFStsCod ;
                  n350WFItemPrvSta = false ;
                  A251WFStsCod = "A" ;
                  n251WFStsCod = false ;
                  A249WFItemUsrCod = AV141WFUsrCod ;
                  n249WFItemUsrCod = false ;
                  A250WFItemRolCod = A386WFWrkLstRolCod ;
                  n250WFItemRolCod = false ;
                  // For assignment type L the WFWrkUsers table is locked in exclusive mode with
                  // raw SQL before cursor 3 runs, so other sessions wait while it executes. For
                  // example, schema "wf" gives "LOCK TABLE wf.WFWrkUsers IN EXCLUSIVE MODE".
                  if ( StringUtil.StrCmp(A344WFItemRscAsgType, "L") == 0 )
                  {
                     // GX_MASKLOOPLOCK in the error mask applies to this lock statement only; the
                     // command is dropped right after it executes.
                     cmdBuffer=" LOCK TABLE "+GXflowDBSchemaPrefix+"WFWrkUsers IN EXCLUSIVE MODE " ;
                     RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                     /* Using cursor P001L5 */
                     pr_default.execute(3);
                     pr_default.close(3);
                     dsDefault.SmartCacheProvider.SetUpdated("WFWrkUsers") ;
                  }
                  // The assignment type becomes U whatever it was before. Cursor 4 then writes all
                  // five changed columns with their null flags, keyed by the worklist entry's item
                  // id.
                  A344WFItemRscAsgType = "U" ;
                  n344WFItemRscAsgType = false ;
                  /* Using cursor P001L6 */
                  pr_default.execute(4, new Object[] {n251WFStsCod, A251WFStsCod, n350WFItemPrvSta, A350WFItemPrvSta, n249WFItemUsrCod, A249WFItemUsrCod, n250WFItemRolCod, A250WFItemRolCod, n344WFItemRscAsgType, A344WFItemRscAsgType, A384WFWrkLstItemId});
                  pr_default.close(4);
                  dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
                  /* Exiting from a For First loop. */
                  break;
               }
               // Cursors 1 and 2 are closed on both outcomes. If no worklist row matched, the user
               // cannot take the item, and that yields error 150.
               pr_default.close(1);
               pr_default.close(2);
               if ( AV148GXLvl136 == 0 )
               {
                  AV105WFError = 150 ;
                  pr_default.close(0);
                  returnInSub = true;
                  return;
               }
            }
            else
            {
               // For statuses other than R each case maps to its own error code, checked in this
               // order: A with another owner 203, A with the same owner 205, P same 200, P other
               // 207, L 208, E 206, C same 200, C other 209, S 210, B 211, T 212.
               if ( ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 ) )
               {
                  AV105WFError = 203 ;
                  pr_default.close(0);
                  returnInSub = true;
                  return;
               }
               if ( ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 ) )
               {
                  AV105WFError = 205 ;
                  pr_default.close(0);
                  returnInSub = true;
                  return;
               }
               if ( ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 ) )
               {
                  AV105WFError = 200 ;
                  pr_default.close(0);
                  returnInSub = true;
                  return;
               }
               if ( ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 ) )
               {
                  AV105WFError = 207 ;
                  pr_default.close(0);
                  returnInSub = true;
                  return;
               }
               if ( StringUtil.StrCmp(A251WFStsCod, "L") == 0 )
               {
                  AV105WFError = 208 ;
                  pr_default.close(0);
                  returnInSub = true;
                  return;
               }
               if ( StringUtil.StrCmp(A251WFStsCod, "E") == 0 )
               {
                  AV105WFError = 206 ;
                  pr_default.close(0);
                  returnInSub = true;
                  return;
               }
               if ( ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 ) )
               {
                  AV105WFError = 200 ;
                  pr_default.close(0);
                  returnInSub = true;
                  return;
               }
               if ( ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 ) )
               {
                  AV105WFError = 209 ;
                  pr_default.close(0);
                  returnInSub = true;
                  return;
               }
               if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
               {
                  AV105WFError = 210 ;
                  pr_default.close(0);
                  returnInSub = true;
                  return;
               }
               if ( StringUtil.StrCmp(A251WFStsCod, "B") == 0 )
               {
                  AV105WFError = 211 ;
                  pr_default.close(0);
                  returnInSub = true;
                  return;
               }
               if ( StringUtil.StrCmp(A251WFStsCod, "T") == 0 )
               {
                  AV105WFError = 212 ;
                  pr_default.close(0);
                  returnInSub = true;
                  return;
               }
               // Any status not listed above ends with the generic error 200.
               AV105WFError = 200 ;
               pr_default.close(0);
               returnInSub = true;
               return;
            }
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
         // Reaching the else branch means the item existed and was moved to status A, because
         // every other path inside the loop has already returned.
         if ( AV147GXLvl123 == 0 )
         {
            AV105WFError = 102 ;
            returnInSub = true;
         }
         else
         {
            /* Using cursor P001L7 */
            pr_default.execute(5, new Object[] {AV109WFItemId, AV141WFUsrCod});
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("WFWorklist") ;
            // The state-change event is called with R and then A, matching the transition just
            // written. The activity event receives code 7, the old user "N/A" and the new user.
            new pwffirewiscevent(context ).execute(  AV109WFItemId,  "R",  "A") ;
            new pwffirewiacevent(context ).execute(  AV109WFItemId,  7,  "N/A",  AV141WFUsrCod) ;
         }
      }

      /// <summary>
      /// Action R: the reverse of T. It returns an item the acting user holds in status A back to
      /// status R with no owner. It reads the first row of cursor 6 by item id and writes the
      /// change through cursor 7.
      /// </summary>
      protected void S121( )
      {
         AV151GXLvl254 = 0 ;
         /* Using cursor P001L8 */
         pr_default.execute(6, new Object[] {AV109WFItemId});
         // Single-row lookup: every path inside the loop returns or breaks after the first row.
         while ( (pr_default.getStatus(6) != 101) )
         {
            A81WFItemId = P001L8_A81WFItemId[0] ;
            A249WFItemUsrCod = P001L8_A249WFItemUsrCod[0] ;
            n249WFItemUsrCod = P001L8_n249WFItemUsrCod[0] ;
            A251WFStsCod = P001L8_A251WFStsCod[0] ;
            n251WFStsCod = P001L8_n251WFStsCod[0] ;
            A350WFItemPrvSta = P001L8_A350WFItemPrvSta[0] ;
            n350WFItemPrvSta = P001L8_n350WFItemPrvSta[0] ;
            A250WFItemRolCod = P001L8_A250WFItemRolCod[0] ;
            n250WFItemRolCod = P001L8_n250WFItemRolCod[0] ;
            A344WFItemRscAsgType = P001L8_A344WFItemRscAsgType[0] ;
            n344WFItemRscAsgType = P001L8_n344WFItemRscAsgType[0] ;
            AV151GXLvl254 = 1 ;
            // A WFENGINE-owned item cannot be released and gives error 150.
            if ( StringUtil.StrCmp(A249WFItemUsrCod, "WFENGINE") == 0 )
            {
               AV105WFError = 150 ;
               pr_default.close(6);
               returnInSub = true;
               if (true) return;
            }
            // Only the current owner of an A item may release it. The previous status becomes A,
            // the owner becomes "N/A", the role becomes -1 and the assignment type becomes N.
            if ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 )
            {
               if ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 )
               {
                  A350WFItemPrvSta = A251WFStsCod ;
                  n350WFItemPrvSta = false ;
                  A251WFStsCod = "R" ;
                  n251WFStsCod = false ;
                  A249WFItemUsrCod = "N/A" ;
                  n249WFItemUsrCod = false ;
                  A250WFItemRolCod = -1 ;
                  n250WFItemRolCod = false ;
                  A344WFItemRscAsgType = "N" ;
                  n344WFItemRscAsgType = false ;
               }
               else
               {
                  // Status A held by a different user gives error 203; any status other than A
                  // gives error 200.
                  AV105WFError = 203 ;
                  pr_default.close(6);
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               AV105WFError = 200 ;
               pr_default.close(6);
               returnInSub = true;
               if (true) return;
            }
            /* Using cursor P001L9 */
            pr_default.execute(7, new Object[] {n249WFItemUsrCod, A249WFItemUsrCod, n251WFStsCod, A251WFStsCod, n350WFItemPrvSta, A350WFItemPrvSta, n250WFItemRolCod, A250WFItemRolCod, n344WFItemRscAsgType, A344WFItemRscAsgType, A81WFItemId});
            pr_default.close(7);
            dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems") ;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(6);
         // A missing item gives error 102. Otherwise three steps run in order: the worklist is
         // refreshed for the item, the state-change event fires with A and then R, and the
         // activity event fires with code 3, passing the releasing user as old owner and "N/A" as
         // new.
         if ( AV151GXLvl254 == 0 )
         {
            AV105WFError = 102 ;
            returnInSub = true;
         }
         else
         {
            new pwfupdwrklstitem(context ).execute(  AV109WFItemId) ;
            new pwffirewiscevent(context ).execute(  AV109WFItemId,  "A",  "R") ;
            new pwffirewiacevent(context ).execute(  AV109WFItemId,  3,  AV141WFUsrCod,  "N/A") ;
         }
      }

      /// <summary>
      /// Action G: reassigns an item to a role or a user. It validates the target first, then the
      /// item and its status. It collects task data from the item, builds the assignee code, and
      /// calls S141; the item id that S141 leaves in AV75newWFItemId is returned to the caller.
      /// </summary>
      protected void S131( )
      {
         // AV121WFRolCod holds parmNum4. A positive value means the target is that role, checked
         // through cursor 8, and a missing role gives error 109. Zero or a negative value means
         // the target is the acting user, checked through cursor 9, and a missing user gives error
         // 108.
         if ( AV121WFRolCod > 0 )
         {
            AV152GXLvl351 = 0 ;
            /* Using cursor P001L10 */
            pr_default.execute(8, new Object[] {AV121WFRolCod});
            while ( (pr_default.getStatus(8) != 101) )
            {
               A86WFRolCod = P001L10_A86WFRolCod[0] ;
               AV152GXLvl351 = 1 ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(8);
            if ( AV152GXLvl351 == 0 )
            {
               AV105WFError = 109 ;
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            AV153GXLvl360 = 0 ;
            /* Using cursor P001L11 */
            pr_default.execute(9, new Object[] {AV141WFUsrCod});
            while ( (pr_default.getStatus(9) != 101) )
            {
               A80WFUsrCod = P001L11_A80WFUsrCod[0] ;
               AV153GXLvl360 = 1 ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(9);
            if ( AV153GXLvl360 == 0 )
            {
               AV105WFError = 108 ;
               returnInSub = true;
               if (true) return;
            }
         }
         // AV154GXLvl369 flags whether cursor 10 found the item, and it drives error 102 below.
         AV154GXLvl369 = 0 ;
         /* Using cursor P001L12 */
         pr_default.execute(10, new Object[] {AV109WFItemId});
         while ( (pr_default.getStatus(10) != 101) )
         {
            A81WFItemId = P001L12_A81WFItemId[0] ;
            A249WFItemUsrCod = P001L12_A249WFItemUsrCod[0] ;
            n249WFItemUsrCod = P001L12_n249WFItemUsrCod[0] ;
            A251WFStsCod = P001L12_A251WFStsCod[0] ;
            n251WFStsCod = P001L12_n251WFStsCod[0] ;
            A243WFPrcId = P001L12_A243WFPrcId[0] ;
            A241WFTaskCod = P001L12_A241WFTaskCod[0] ;
            n241WFTaskCod = P001L12_n241WFTaskCod[0] ;
            A242WFInsPrcId = P001L12_A242WFInsPrcId[0] ;
            n242WFInsPrcId = P001L12_n242WFInsPrcId[0] ;
            A355WFTaskDim = P001L12_A355WFTaskDim[0] ;
            n355WFTaskDim = P001L12_n355WFTaskDim[0] ;
            A395WFTaskLopType = P001L12_A395WFTaskLopType[0] ;
            A394WFTaskParentId = P001L12_A394WFTaskParentId[0] ;
            A366WFTaskEMail = P001L12_A366WFTaskEMail[0] ;
            A250WFItemRolCod = P001L12_A250WFItemRolCod[0] ;
            n250WFItemRolCod = P001L12_n250WFItemRolCod[0] ;
            A342WFItemMIIndex = P001L12_A342WFItemMIIndex[0] ;
            n342WFItemMIIndex = P001L12_n342WFItemMIIndex[0] ;
            A355WFTaskDim = P001L12_A355WFTaskDim[0] ;
            n355WFTaskDim = P001L12_n355WFTaskDim[0] ;
            A395WFTaskLopType = P001L12_A395WFTaskLopType[0] ;
            A394WFTaskParentId = P001L12_A394WFTaskParentId[0] ;
            A366WFTaskEMail = P001L12_A366WFTaskEMail[0] ;
            // The task loop type held before this item's value is saved in OV136WFTaskLopType
            // ahead of the overwrite further down.
            OV136WFTaskLopType = AV136WFTaskLopType;
            AV154GXLvl369 = 1 ;
            if ( StringUtil.StrCmp(A249WFItemUsrCod, "WFENGINE") == 0 )
            {
               AV105WFError = 150 ;
               pr_default.close(10);
               returnInSub = true;
               if (true) return;
            }
            // Only items in status R, A or P can be reassigned. The item's process id, task code
            // and instance id replace the values that came from the parameters, so S141 works from
            // the stored item.
            if ( ( StringUtil.StrCmp(A251WFStsCod, "R") == 0 ) || ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 ) || ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 ) )
            {
               AV119WFPrcId = A243WFPrcId ;
               AV127WFTaskCod = A241WFTaskCod ;
               AV107WFInsPrcId = A242WFInsPrcId ;
               // pwfintchgwrkstate is called for this item with code D before the new assignment
               // is created.
               new pwfintchgwrkstate(context ).execute(  A81WFItemId,  "D") ;
            }
            else
            {
               AV105WFError = 200 ;
               pr_default.close(10);
               returnInSub = true;
               if (true) return;
            }
            // These task and item attributes are copied into working variables so they remain
            // available after cursor 10 is closed.
            AV132WFTaskDim = A355WFTaskDim ;
            AV136WFTaskLopType = A395WFTaskLopType ;
            AV138WFTaskParentId = A394WFTaskParentId ;
            AV133WFTaskEMail = A366WFTaskEMail ;
            AV115WFItemRolCod = A250WFItemRolCod ;
            AV20WFItemMIIndex = A342WFItemMIIndex ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(10);
         // The item was not found, so the action fails with error 102 and S141 does not run.
         if ( AV154GXLvl369 == 0 )
         {
            AV105WFError = 102 ;
            returnInSub = true;
         }
         else
         {
            if ( AV121WFRolCod > 0 )
            {
               // A role target is encoded as "ROLE:" followed by the trimmed role number, so role
               // 12 gives "ROLE:12". A user target uses the acting user code unchanged.
               AV142WFUsrCodToAssign = "ROLE:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV121WFRolCod), 10, 0)) ;
            }
            else
            {
               AV142WFUsrCodToAssign = AV141WFUsrCod ;
            }
            // The task code read from the item is stored in AV129WFTaskCodPre before S141 is
            // called.
            AV129WFTaskCodPre = AV127WFTaskCod ;
            S141( ) ;
            if (returnInSub) return;
            // Runs only if S141 did not set returnInSub; the caller then receives the item id from
            // AV75newWFItemId instead of the one passed in.
            AV87parmItemId = AV75newWFItemId ;
         }
      }

	}
}
