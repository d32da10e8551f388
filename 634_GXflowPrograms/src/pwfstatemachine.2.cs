using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System.Threading;
namespace GXflow.Programs {
public partial class pwfstatemachine : GXProcedure {
/// <summary>
/// Standalone constructor: builds its own context and must load the data stores before either store
/// can be fetched by name. It marks itself as the main program and sets the default theme.
/// </summary>
public pwfstatemachine( )
{
   context = new GxContext( );
   DataStoreUtil.LoadDataStores( context);
   dsGAM = context.GetDataStore("GAM");
   dsDefault = context.GetDataStore(GXflowDataStore);
   IsMain = true;
   context.SetDefaultTheme("gxflow_default");
}

/// <summary>
/// Nested-call constructor: reuses the caller's context, so its data stores and transaction are
/// shared with the caller, and marks itself as not main.
/// </summary>
public pwfstatemachine( IGxContext context )
{
   this.context = context;
   IsMain = false;
   dsGAM = context.GetDataStore("GAM");
   dsDefault = context.GetDataStore(GXflowDataStore);
}

/// <summary>
/// Static, so the configuration value is read once and then shared by every instance in the
/// process.
/// </summary>
static protected string _GXflowDataStore ;
/// <summary>
/// Name of the data store that holds the workflow tables; it falls back to "Default" when the
/// configuration key is absent.
/// </summary>
string GXflowDataStore
{
	get {
		if ( _GXflowDataStore == null) {
			if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
		}
		return _GXflowDataStore;
	}
}

static protected string _GXflowDBSchema ;
string GXflowDBSchema
{
	get {
		// An empty string is stored when the key is missing, so later calls skip the configuration
		// lookup because the field is no longer null.
		if ( _GXflowDBSchema == null) {
			if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
		}
		return _GXflowDBSchema;
	}
}

static protected string _GXFlowDeclareRI ;
string GXFlowDeclareRI
{
	get {
		// Same lazy read-once pattern as the other settings, with an empty string as the fallback.
		if ( _GXFlowDeclareRI == null) {
			if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
		}
		return _GXFlowDeclareRI;
	}
}

/// <summary>
/// Qualifier for table names: a schema of "WF" gives "WF.", and an empty schema gives no prefix at
/// all.
/// </summary>
string GXflowDBSchemaPrefix
{
	get {
		if ( GXflowDBSchema != string.Empty)
			return GXflowDBSchema+"." ;
		else
			return string.Empty ;
	}
}

public void release( )
{
}

/// <summary>
/// Synchronous entry point: copies the arguments into fields, runs the procedure on this instance,
/// then copies the by-ref and out fields back to the caller.
/// </summary>
public void execute( ref long aP0_parmItemId ,
                        string aP1_parmAction ,
                        string aP2_parmChar ,
                        string aP3_parmState ,
                        out string aP4_parmApp ,
                        out string aP5_parmHtmlApp ,
                        ref int aP6_parmPrcId ,
                        short aP7_parmNum4 ,
                        ref long aP8_parmInst ,
                        out short aP9_WFError )
{
   this.AV87parmItemId = aP0_parmItemId;
   this.AV82parmAction = aP1_parmAction;
   this.AV84parmChar = aP2_parmChar;
   this.AV90parmState = aP3_parmState;
   // The output strings and the error code are reset on each call so that values from a previous
   // run on the same instance don't leak into the result.
   this.AV83parmApp = "" ;
   this.AV85parmHtmlApp = "" ;
   this.AV89parmPrcId = aP6_parmPrcId;
   this.AV88parmNum4 = aP7_parmNum4;
   this.AV86parmInst = aP8_parmInst;
   this.AV105WFError = 0 ;
   // initialize must run before executePrivate so that the cursors and buffers it uses exist.
   initialize();
   executePrivate();
   aP0_parmItemId=this.AV87parmItemId;
   aP4_parmApp=this.AV83parmApp;
   aP5_parmHtmlApp=this.AV85parmHtmlApp;
   aP6_parmPrcId=this.AV89parmPrcId;
   aP8_parmInst=this.AV86parmInst;
   aP9_WFError=this.AV105WFError;
}

/// <summary>
/// Same flow as execute, but the error code is also handed back as the return value.
/// </summary>
public short executeUdp( ref long aP0_parmItemId ,
                         string aP1_parmAction ,
                         string aP2_parmChar ,
                         string aP3_parmState ,
                         out string aP4_parmApp ,
                         out string aP5_parmHtmlApp ,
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
/// Asynchronous entry point: prepares a fresh instance with its own context and queues it on the
/// thread pool, so the call returns before the work runs.
/// </summary>
public void executeSubmit( ref long aP0_parmItemId ,
                           string aP1_parmAction ,
                           string aP2_parmChar ,
                           string aP3_parmState ,
                           out string aP4_parmApp ,
                           out string aP5_parmHtmlApp ,
                           ref int aP6_parmPrcId ,
                           short aP7_parmNum4 ,
                           ref long aP8_parmInst ,
                           out short aP9_WFError )
{
   pwfstatemachine objpwfstatemachine;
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
   // The new instance's context takes its initial configuration from the calling context before it
   // is initialized.
   objpwfstatemachine.context.SetSubmitInitialConfig(context);
   objpwfstatemachine.initialize();
   // PropagateCulture wraps the callback so the queued work runs with the caller's culture.
   ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfstatemachine);
   // The queued object's results are not read back; these out values come from this instance's
   // fields.
   aP0_parmItemId=this.AV87parmItemId;
   aP4_parmApp=this.AV83parmApp;
   aP5_parmHtmlApp=this.AV85parmHtmlApp;
   aP6_parmPrcId=this.AV89parmPrcId;
   aP8_parmInst=this.AV86parmInst;
   aP9_WFError=this.AV105WFError;
}

/// <summary>
/// Thread-pool callback: runs the queued instance, and if that throws, writes the exception to the
/// event log and throws it again.
/// </summary>
void executePrivateCatch( object stateInfo )
{
   try
   {
      ((pwfstatemachine)stateInfo).executePrivate();
   }
   catch ( Exception e )
   {
      GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
      throw e;
   }
}

/// <summary>
/// Moves the item to status "A" owned by AV141WFUsrCod when the item is in "R" and that user has a
/// worklist entry for it. Every other status sets an error code and calls S122.
/// </summary>
protected void S111( )
{
   /* 'TAKE WORKITEM' Routine */
   new GeneXus.Core.genexus.common.SdtLog(context).debug( "Take Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
   // Stays 0 unless cursor 0 returns a row, which is how a missing item is detected after the
   // loop.
   AV149GXLvl111 = 0;
   /* Using cursor P001L2 */
   pr_default.execute(0, new Object[] {AV109WFItemId});
   // The loop body ends in a break, so at most one item row is handled.
   while ( (pr_default.getStatus(0) != 101) )
   {
      A81WFItemId = P001L2_A81WFItemId[0];
      A249WFItemUsrCod = P001L2_A249WFItemUsrCod[0];
      n249WFItemUsrCod = P001L2_n249WFItemUsrCod[0];
      A251WFStsCod = P001L2_A251WFStsCod[0];
      n251WFStsCod = P001L2_n251WFStsCod[0];
      AV149GXLvl111 = 1;
      // Items owned by "WFENGINE" get error 150, and the routine leaves at once without calling
      // S122.
      if ( StringUtil.StrCmp(A249WFItemUsrCod, "WFENGINE") == 0 )
      {
         AV105WFError = 150;
         pr_default.close(0);
         returnInSub = true;
         return  ;
      }
      if ( StringUtil.StrCmp(A251WFStsCod, "R") == 0 )
      {
         AV150GXLvl124 = 0;
         /* Using cursor P001L3 */
         pr_default.execute(1, new Object[] {A81WFItemId, AV141WFUsrCod});
         // Looks up the worklist entry for this item and the current user; AV150GXLvl124 records
         // whether one exists.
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
            A251WFStsCod = P001L3_A251WFStsCod[0];
            n251WFStsCod = P001L3_n251WFStsCod[0];
            A350WFItemPrvSta = P001L3_A350WFItemPrvSta[0];
            n350WFItemPrvSta = P001L3_n350WFItemPrvSta[0];
            A249WFItemUsrCod = P001L3_A249WFItemUsrCod[0];
            n249WFItemUsrCod = P001L3_n249WFItemUsrCod[0];
            A250WFItemRolCod = P001L3_A250WFItemRolCod[0];
            n250WFItemRolCod = P001L3_n250WFItemRolCod[0];
            A344WFItemRscAsgType = P001L3_A344WFItemRscAsgType[0];
            n344WFItemRscAsgType = P001L3_n344WFItemRscAsgType[0];
            AV150GXLvl124 = 1;
            // The old status is kept as the previous status. The item then becomes "A", owned by
            // the current user, with the role taken from the worklist entry. Each n* flag is
            // cleared so the value is written rather than stored as null.
            A350WFItemPrvSta = A251WFStsCod;
            n350WFItemPrvSta = false;
            A251WFStsCod = "A";
            n251WFStsCod = false;
            A249WFItemUsrCod = AV141WFUsrCod;
            n249WFItemUsrCod = false;
            A250WFItemRolCod = A386WFWrkLstRolCod;
            n250WFItemRolCod = false;
            // When the assignment type is "L", cursor 2 runs before the item update, and
            // WFWrkUsers is marked as changed in the data store's cache.
            if ( StringUtil.StrCmp(A344WFItemRscAsgType, "L") == 0 )
            {
               /* Using cursor P001L4 */
               pr_default.execute(2);
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("WFWrkUsers");
            }
            // The assignment type is then forced to "U", and cursor 3 writes all five changed
            // columns, each with its null flag, for this item id.
            A344WFItemRscAsgType = "U";
            n344WFItemRscAsgType = false;
            /* Using cursor P001L5 */
            pr_default.execute(3, new Object[] {n251WFStsCod, A251WFStsCod, n350WFItemPrvSta, A350WFItemPrvSta, n249WFItemUsrCod, A249WFItemUsrCod, n250WFItemRolCod, A250WFItemRolCod, n344WFItemRscAsgType, A344WFItemRscAsgType, A384WFWrkLstItemId});
            pr_default.close(3);
            // Marks WFWrkItems as updated so cached reads of that table are refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems");
            if (true) break;
         }
         pr_default.close(1);
         // A "R" item with no worklist entry for this user gets error 150, and S122 is called with
         // it.
         if ( AV150GXLvl124 == 0 )
         {
            AV105WFError = 150;
            S122( ) ;
            if (returnInSub)
            {
               pr_default.close(0);
               returnInSub = true;
               return;
            }
         }
      }
      else if ( ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 ) )
      {
         // The remaining branches only set an error code by status and owner and call S122; for
         // example, "A" owned by someone else gives 203, while "A" owned by the current user gives
         // 205.
         AV105WFError = 203;
         S122( ) ;
         if (returnInSub)
         {
            pr_default.close(0);
            returnInSub = true;
            return;
         }
      }
      else if ( ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 ) )
      {
         AV105WFError = 205;
         S122( ) ;
         if (returnInSub)
         {
            pr_default.close(0);
            returnInSub = true;
            return;
         }
      }
      else if ( ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 ) )
      {
         AV105WFError = 200;
         S122( ) ;
         if (returnInSub)
         {
            pr_default.close(0);
            returnInSub = true;
            return;
         }
      }
      else if ( ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 ) )
      {
         AV105WFError = 207;
         S122( ) ;
         if (returnInSub)
         {
            pr_default.close(0);
            returnInSub = true;
            return;
         }
      }
      else if ( StringUtil.StrCmp(A251WFStsCod, "L") == 0 )
      {
         AV105WFError = 208;
         S122( ) ;
         if (returnInSub)
         {
            pr_default.close(0);
            returnInSub = true;
            return;
         }
      }
      else if ( StringUtil.StrCmp(A251WFStsCod, "E") == 0 )
      {
         AV105WFError = 206;
         S122( ) ;
         if (returnInSub)
         {
            pr_default.close(0);
            returnInSub = true;
            return;
         }
      }
      else if ( ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 ) )
      {
         AV105WFError = 200;
         S122( ) ;
         if (returnInSub)
         {
            pr_default.close(0);
            returnInSub = true;
            return;
         }
      }
      else if ( ( StringUtil.StrCmp(A251WFStsCod, "C") == 0 ) && ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) != 0 ) )
      {
         AV105WFError = 209;
         S122( ) ;
         if (returnInSub)
         {
            pr_default.close(0);
            returnInSub = true;
            return;
         }
      }
      else if ( StringUtil.StrCmp(A251WFStsCod, "S") == 0 )
      {
         AV105WFError = 210;
         S122( ) ;
         if (returnInSub)
         {
            pr_default.close(0);
            returnInSub = true;
            return;
         }
      }
      else if ( StringUtil.StrCmp(A251WFStsCod, "B") == 0 )
      {
         AV105WFError = 211;
         S122( ) ;
         if (returnInSub)
         {
            pr_default.close(0);
            returnInSub = true;
            return;
         }
      }
      else if ( StringUtil.StrCmp(A251WFStsCod, "T") == 0 )
      {
         AV105WFError = 212;
         S122( ) ;
         if (returnInSub)
         {
            pr_default.close(0);
            returnInSub = true;
            return;
         }
      }
      else
      {
         // Any status not listed above, including an empty one, gives error 200.
         AV105WFError = 200;
         S122( ) ;
         if (returnInSub)
         {
            pr_default.close(0);
            returnInSub = true;
            return;
         }
      }
      if (true) break;
   }
   pr_default.close(0);
   // No item row gives error 102.
   if ( AV149GXLvl111 == 0 )
   {
      AV105WFError = 102;
      S122( ) ;
      // If S122 leaves returnInSub false, execution goes on to the worklist write and the events
      // below even when an error code is set.
      if (returnInSub) return;
   }
   /* Using cursor P001L6 */
   pr_default.execute(4, new Object[] {AV109WFItemId, AV141WFUsrCod});
   pr_default.close(4);
   // Cursor 4 runs with the item id and user, and WFWorklist is marked as updated in the cache.
   dsDefault.SmartCacheProvider.SetUpdated("WFWorklist");
   // Fires a status-change event from "R" to "A", then an action event with code 7 whose user
   // arguments are "N/A" and the current user.
   new pwffirewiscevent(context ).execute(  AV109WFItemId,  "R",  "A") ;
   new pwffirewiacevent(context ).execute(  AV109WFItemId,  7,  "N/A",  AV141WFUsrCod) ;
}

/// <summary>
/// Returns an "A" item owned by the current user to status "R" with no owner, then refreshes the
/// worklist entry and fires events.
/// </summary>
protected void S131( )
{
   /* 'RELEASE WORKITEM' Routine */
   new GeneXus.Core.genexus.common.SdtLog(context).debug( "Release Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
   AV153GXLvl229 = 0;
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
      AV153GXLvl229 = 1;
      // Unlike S111, a "WFENGINE" owner here calls S122 after setting error 150, and only returns
      // if S122 sets returnInSub.
      if ( StringUtil.StrCmp(A249WFItemUsrCod, "WFENGINE") == 0 )
      {
         AV105WFError = 150;
         S122( ) ;
         if (returnInSub)
         {
            pr_default.close(5);
            returnInSub = true;
            return;
         }
      }
      // Only the owner can release: "A" owned by another user gives 203, and any other status
      // gives 200.
      if ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 )
      {
         if ( StringUtil.StrCmp(A249WFItemUsrCod, AV141WFUsrCod) == 0 )
         {
            // The previous status becomes "A" and the status becomes "R". The owner is reset to
            // "N/A", the role to -1 and the assignment type to "N".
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
            AV105WFError = 203;
            S122( ) ;
            if (returnInSub)
            {
               pr_default.close(5);
               returnInSub = true;
               return;
            }
         }
      }
      else
      {
         AV105WFError = 200;
         S122( ) ;
         if (returnInSub)
         {
            pr_default.close(5);
            returnInSub = true;
            return;
         }
      }
      /* Using cursor P001L8 */
      pr_default.execute(6, new Object[] {n249WFItemUsrCod, A249WFItemUsrCod, n251WFStsCod, A251WFStsCod, n350WFItemPrvSta, A350WFItemPrvSta, n250WFItemRolCod, A250WFItemRolCod, n344WFItemRscAsgType, A344WFItemRscAsgType, A81WFItemId});
      // Cursor 6 writes the row back in every branch that does not return, so on an error path it
      // stores the values just read.
      pr_default.close(6);
      dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems");
      if (true) break;
   }
   pr_default.close(5);
   // A missing item gives error 102.
   if ( AV153GXLvl229 == 0 )
   {
      AV105WFError = 102;
      S122( ) ;
      if (returnInSub) return;
   }
   // After the write, pwfupdwrklstitem runs for the item. Then the events fire: status "A" to "R",
   // and action 3 with the current user and "N/A".
   new pwfupdwrklstitem(context ).execute(  AV109WFItemId) ;
   new pwffirewiscevent(context ).execute(  AV109WFItemId,  "A",  "R") ;
   new pwffirewiacevent(context ).execute(  AV109WFItemId,  3,  AV141WFUsrCod,  "N/A") ;
}

/// <summary>
/// Hands an item to a role, when AV121WFRolCod is positive, or else to the user in AV141WFUsrCod.
/// The target is checked first, the item's status is changed through
/// pwfinternalchangeworkitemstate, and S151 is called with the target and task data gathered here.
/// </summary>
protected void S141( )
{
   /* 'DELEGATE WORKITEM' Routine */
   new GeneXus.Core.genexus.common.SdtLog(context).debug( "Delegate Workitem: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV109WFItemId), 10, 0)), "GXFLOW.STATE_MACHINE");
   // A positive role code takes precedence, and the user code is then not checked at all; zero or
   // negative means delegate to a user.
   if ( AV121WFRolCod > 0 )
   {
      new GeneXus.Core.genexus.common.SdtLog(context).debug( "Role: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV121WFRolCod), 10, 0)), "GXFLOW.STATE_MACHINE");
      AV154GXLvl331 = 0;
      /* Using cursor P001L9 */
      pr_default.execute(7, new Object[] {AV121WFRolCod});
      while ( (pr_default.getStatus(7) != 101) )
      {
         A86WFRolCod = P001L9_A86WFRolCod[0];
         AV154GXLvl331 = 1;
         if (true) break;
      }
      pr_default.close(7);
      // An unknown role gives error 109.
      if ( AV154GXLvl331 == 0 )
      {
         AV105WFError = 109;
         S122( ) ;
         if (returnInSub) return;
      }
   }
   else
   {
      new GeneXus.Core.genexus.common.SdtLog(context).debug( "User: "+AV141WFUsrCod, "GXFLOW.STATE_MACHINE");
      AV155GXLvl342 = 0;
      /* Using cursor P001L10 */
      pr_default.execute(8, new Object[] {AV141WFUsrCod});
      while ( (pr_default.getStatus(8) != 101) )
      {
         A80WFUsrCod = P001L10_A80WFUsrCod[0];
         AV155GXLvl342 = 1;
         if (true) break;
      }
      pr_default.close(8);
      // An unknown user gives error 108.
      if ( AV155GXLvl342 == 0 )
      {
         AV105WFError = 108;
         S122( ) ;
         if (returnInSub) return;
      }
   }
   AV156GXLvl351 = 0;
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
      n241WFTaskCod = P001L11_n241WFTaskCod[0];
      A242WFInsPrcId = P001L11_A242WFInsPrcId[0];
      n242WFInsPrcId = P001L11_n242WFInsPrcId[0];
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
      // The current task loop type is saved in OV136WFTaskLopType before this row's value replaces
      // it.
      OV136WFTaskLopType = AV136WFTaskLopType;
      AV156GXLvl351 = 1;
      if ( StringUtil.StrCmp(A249WFItemUsrCod, "WFENGINE") == 0 )
      {
         AV105WFError = 150;
         S122( ) ;
         if (returnInSub)
         {
            pr_default.close(9);
            returnInSub = true;
            return;
         }
      }
      // Only items in status "R", "A" or "P" can be delegated. Their process, task and instance
      // ids are captured, and the state change is requested with action "D".
      if ( ( StringUtil.StrCmp(A251WFStsCod, "R") == 0 ) || ( StringUtil.StrCmp(A251WFStsCod, "A") == 0 ) || ( StringUtil.StrCmp(A251WFStsCod, "P") == 0 ) )
      {
         AV119WFPrcId = A243WFPrcId;
         AV127WFTaskCod = A241WFTaskCod;
         AV107WFInsPrcId = A242WFInsPrcId;
         // GXt_int1 carries the error code through the out parameter, so the called procedure's
         // result replaces AV105WFError.
         GXt_int1 = AV105WFError;
         new pwfinternalchangeworkitemstate(context ).execute(  A81WFItemId,  "D",  false, out  GXt_int1) ;
         AV105WFError = GXt_int1;
      }
      else
      {
         // Items in any other status get error 200.
         AV105WFError = 200;
         S122( ) ;
         if (returnInSub)
         {
            pr_default.close(9);
            returnInSub = true;
            return;
         }
      }
      // These task and item attributes are copied in every branch that does not return, so S151
      // sees this item's dimension, loop type, parent, e-mail, role and multi-instance index.
      AV132WFTaskDim = A355WFTaskDim;
      AV136WFTaskLopType = A395WFTaskLopType;
      AV138WFTaskParentId = A394WFTaskParentId;
      AV133WFTaskEMail = A366WFTaskEMail;
      AV115WFItemRolCod = A250WFItemRolCod;
      AV20WFItemMIIndex = A342WFItemMIIndex;
      if (true) break;
   }
   pr_default.close(9);
   // A missing item gives error 102.
   if ( AV156GXLvl351 == 0 )
   {
      AV105WFError = 102;
      S122( ) ;
      if (returnInSub) return;
   }
   // A role target is encoded as text; for example, role 12 is formatted to ten digits with no
   // decimals, trimmed to "12", and becomes "ROLE:12".
   if ( AV121WFRolCod > 0 )
   {
      AV142WFUsrCodToAssign = "ROLE:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV121WFRolCod), 10, 0));
   }
   else
   {
      AV142WFUsrCodToAssign = AV141WFUsrCod;
   }
   // The item's own task code is passed on as AV129WFTaskCodPre before S151 runs.
   AV129WFTaskCodPre = AV127WFTaskCod;
   S151( ) ;
   if (returnInSub) return;
   // AV75newWFItemId replaces the item id, which execute then returns to the caller through its
   // by-ref first parameter.
   AV87parmItemId = AV75newWFItemId;
}

}
}
