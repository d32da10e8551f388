/*
 * Records an assignment-change event for a work item and notifies its listeners. It first reads a
 * preference through cursor 0 and stops without writing anything if that value is 0. Otherwise it
 * writes an event row stamped with the current user, reads back the event id, and writes the
 * assignment details under that id. It then looks up the item's process and task and calls
 * pwfcalllistener once for each listener row found for them. initialize must run before
 * executePrivate because it creates the data provider and the buffers each cursor fills.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
public class pwffirewiacevent : GXProcedure
{
   /// <summary>
   /// Standalone entry point: it builds a fresh context and loads the data stores, so IsMain is
   /// true and cleanup closes this context's connections.
   /// </summary>
   public pwffirewiacevent( )
   {
      context = new GxContext();
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
   }

   /// <summary>
   /// Used when another program calls this one. It shares the caller's context, so cleanup leaves
   /// the caller's connections open.
   /// </summary>
   public pwffirewiacevent( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
   }

   public void release( )
   {
   }

   public void execute( long aP0_WFItemId ,
                        short aP1_assType ,
                        string aP2_oldassign ,
                        string aP3_newassign )
   {
      this.AV14WFItemId = aP0_WFItemId;
      this.AV15assType = aP1_assType;
      this.AV16oldassign = aP2_oldassign;
      this.AV17newassign = aP3_newassign;
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Copies the arguments into a new instance configured from this context and runs it on a
   /// thread-pool thread. The method returns at once, and failures show up only through
   /// executePrivateCatch.
   /// </summary>
   public void executeSubmit( long aP0_WFItemId ,
                              short aP1_assType ,
                              string aP2_oldassign ,
                              string aP3_newassign )
   {
      pwffirewiacevent objpwffirewiacevent;
      objpwffirewiacevent = new pwffirewiacevent();
      objpwffirewiacevent.AV14WFItemId = aP0_WFItemId;
      objpwffirewiacevent.AV15assType = aP1_assType;
      objpwffirewiacevent.AV16oldassign = aP2_oldassign;
      objpwffirewiacevent.AV17newassign = aP3_newassign;
      objpwffirewiacevent.context.SetSubmitInitialConfig(context);
      objpwffirewiacevent.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwffirewiacevent);
   }

   /// <summary>
   /// Writes the exception to the event log and rethrows it on the pool thread.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((pwffirewiacevent)stateInfo).executePrivate();
      }
      catch ( System.Exception e )
      {
         GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
         throw e;
      }
   }

   private void executePrivate( )
   {
      /* Using cursor P00D32 */
      pr_default.execute(0);
      // The loop ends when the provider reports status 101 for the cursor, or earlier through the
      // return below.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A85WFPrefId = P00D32_A85WFPrefId[0] ;
         A83WFPrefValue = P00D32_A83WFPrefValue[0] ;
         // When the preference value reads as the number 0, the cursor is closed, cleanup runs and
         // the method returns. No event is written and no listener is called.
         if ( NumberUtil.Val( A83WFPrefValue, ".") == 0 )
         {
            pr_default.close(0);
            cleanup();
            return;
         }
         pr_default.readNext(0);
      }
      pr_default.close(0);
      // The user comes from the GXFlowUsrCod cookie. A blank or all-space value falls back to
      // WFENGINE.
      AV18WFEvnUser = context.GetCookie( "GXFlowUsrCod") ;
      if ( StringUtil.StrCmp(StringUtil.RTrim( AV18WFEvnUser), "") == 0 )
      {
         AV18WFEvnUser = "WFENGINE" ;
      }
      A315WFEvnType = 4 ;
      A307WFEvnTime = DateTimeUtil.Now( context) ;
      A305WFEvnSource = "Workflow Resource Manager" ;
      A306WFEvnTarType = 1 ;
      // The item id becomes the event argument as trimmed text, so item 4711 gives "4711".
      A303WFEvnArg = StringUtil.Trim( StringUtil.Str( (decimal)(AV14WFItemId), 10, 0)) ;
      A308WFEvnUser = AV18WFEvnUser ;
      /* Using cursor P00D34 */
      pr_default.execute(1, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
      pr_default.close(1);
      /* Using cursor P00D36 */
      pr_default.execute(2);
      // Cursor 2 fills the buffer P00D34_A302WFEvnId. Its value is taken as the event id and
      // reused below as the assignment row's key and as the listeners' argument.
      A302WFEvnId = P00D34_A302WFEvnId[0] ;
      pr_default.close(2);
      dsDefault.SmartCacheProvider.SetUpdated("WFEvents") ;
      // Status 1 from the write sets Gx_err to 1 with the GXM_noupdate message. Execution
      // continues either way, so the next write's check overwrites these values.
      if ( (pr_default.getStatus(1) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", "")) ;
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      AV13WFEvnId = A302WFEvnId ;
      A490WFAssEvnId = AV13WFEvnId ;
      A487WFAssEvnType = AV15assType ;
      A488WFAssEvnOldAss = AV16oldassign ;
      A489WFAssEvnNewAss = AV17newassign ;
      /* Using cursor P00D37 */
      pr_default.execute(3, new Object[] {A490WFAssEvnId, A487WFAssEvnType, A488WFAssEvnOldAss, A489WFAssEvnNewAss});
      pr_default.close(3);
      // Marks the WFEvnAss cache entry as updated, as was done for WFEvents above.
      dsDefault.SmartCacheProvider.SetUpdated("WFEvnAss") ;
      if ( (pr_default.getStatus(3) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", "")) ;
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      /* Using cursor P00D39 */
      pr_default.execute(4, new Object[] {AV14WFItemId});
      // The break means only the first row is used. If no row is found, both listener keys stay as
      // the empty strings set by initialize.
      while ( (pr_default.getStatus(4) != 101) )
      {
         A81WFItemId = P00D36_A81WFItemId[0] ;
         A243WFPrcId = P00D36_A243WFPrcId[0] ;
         A241WFTaskCod = P00D36_A241WFTaskCod[0] ;
         AV21WFEvnLisPrc = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0)) ;
         // For example, process 12 and task 3 give the process key "12" and the activity key
         // "12@3".
         AV20WFEvnLisAct = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0)) + "@" + StringUtil.Trim( StringUtil.Str( (decimal)(A241WFTaskCod), 10, 0)) ;
         break;
      }
      pr_default.close(4);
      /* Using cursor P00D3A */
      pr_default.execute(5, new Object[] {AV21WFEvnLisPrc, AV20WFEvnLisAct});
      while ( (pr_default.getStatus(5) != 101) )
      {
         A313WFEvnLisArg = P00D37_A313WFEvnLisArg[0] ;
         A312WFEvnLisScope = P00D37_A312WFEvnLisScope[0] ;
         A315WFEvnType = P00D37_A315WFEvnType[0] ;
         A314WFEvnLisApp = P00D37_A314WFEvnLisApp[0] ;
         // Both arguments are passed by ref, so the called procedure may change A314WFEvnLisApp
         // and AV13WFEvnId before the next listener's call.
         new pwfcalllistener(context ).execute( ref  A314WFEvnLisApp, ref  AV13WFEvnId) ;
         pr_default.readNext(5);
      }
      pr_default.close(5);
      cleanup();
   }

   public override void cleanup( )
   {
      CloseOpenCursors();
      // Only a standalone instance closes the connections; a nested call leaves them to the
      // caller.
      if ( IsMain )
      {
         context.CloseConnections() ;
      }
      exitApplication();
   }

   protected void CloseOpenCursors()
   {
   }

   public override void initialize( )
   {
      AV18WFEvnUser = "" ;
      A307WFEvnTime = (DateTime)(DateTime.MinValue) ;
      A305WFEvnSource = "" ;
      A303WFEvnArg = "" ;
      A83WFPrefValue = "" ;
      Gx_emsg = "" ;
      scmdbuf = "" ;
      P00D32_A85WFPrefId = new short[1] ;
      P00D32_A83WFPrefValue = new string[] {""} ;
      A308WFEvnUser = "" ;
      P00D34_A302WFEvnId = new long[1] ;
      A488WFAssEvnOldAss = "" ;
      A489WFAssEvnNewAss = "" ;
      P00D36_A81WFItemId = new long[1] ;
      P00D36_A243WFPrcId = new int[1] ;
      P00D36_A241WFTaskCod = new short[1] ;
      AV21WFEvnLisPrc = "" ;
      AV20WFEvnLisAct = "" ;
      P00D37_A313WFEvnLisArg = new string[] {""} ;
      P00D37_A312WFEvnLisScope = new short[1] ;
      P00D37_A315WFEvnType = new short[1] ;
      P00D37_A314WFEvnLisApp = new string[] {""} ;
      A313WFEvnLisArg = "" ;
      A314WFEvnLisApp = "" ;
      // Each inner array lists, in cursor index order, the buffers that cursor's results fill. The
      // empty arrays belong to cursors 1 and 3, which return no columns.
      pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pwffirewiacevent__default(),
         new Object[][] {
             new Object[] {
            P00D32_A85WFPrefId, P00D32_A83WFPrefValue
            }
            , new Object[] {
            }
            , new Object[] {
            P00D34_A302WFEvnId
            }
            , new Object[] {
            }
            , new Object[] {
            P00D36_A81WFItemId, P00D36_A243WFPrcId, P00D36_A241WFTaskCod
            }
            , new Object[] {
            P00D37_A313WFEvnLisArg, P00D37_A312WFEvnLisScope, P00D37_A315WFEvnType, P00D37_A314WFEvnLisApp
            }
         }
      );
      /* GeneXus formulas. */
      context.Gx_err = 0;
   }

   private static string _GXflowDataStore=null ;
   private string GXflowDataStore { get {
      if ( _GXflowDataStore == null) { if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default" ;} return _GXflowDataStore ;} }
   private static string _GXflowDBSchema=null ;
   private string GXflowDBSchema { get {
      if ( _GXflowDBSchema == null) { if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema="" ;} return _GXflowDBSchema ;} }
   private static string _GXFlowDeclareRI=null ;
   private string GXFlowDeclareRI { get {
      if ( _GXFlowDeclareRI == null) { if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI="" ;} return _GXFlowDeclareRI ;} }
   private string GXflowDBSchemaPrefix { get {
      if ( GXflowDBSchema!=String.Empty) return GXflowDBSchema+"."; else return(string.Empty) ;} }
   private short AV15assType ;
   private short A85WFPrefId ;
   private short A315WFEvnType ;
   private short A306WFEvnTarType ;
   private short A487WFAssEvnType ;
   private short A241WFTaskCod ;
   private short A312WFEvnLisScope ;
   private int GX_INS91 ;
   private int GX_INS93 ;
   private int A243WFPrcId ;
   private long AV14WFItemId ;
   private long A302WFEvnId ;
   private long AV13WFEvnId ;
   private long A490WFAssEvnId ;
   private long A81WFItemId ;
   private string AV16oldassign ;
   private string AV17newassign ;
   private string scmdbuf ;
   private string A83WFPrefValue ;
   private string AV18WFEvnUser ;
   private string A305WFEvnSource ;
   private string A303WFEvnArg ;
   private string A308WFEvnUser ;
   private string Gx_emsg ;
   private string A488WFAssEvnOldAss ;
   private string A489WFAssEvnNewAss ;
   private string AV21WFEvnLisPrc ;
   private string AV20WFEvnLisAct ;
   private string A313WFEvnLisArg ;
   private string A314WFEvnLisApp ;
   private DateTime A307WFEvnTime ;
   private IDataStoreProvider pr_default ;
   private short[] P00D32_A85WFPrefId ;
   private string[] P00D32_A83WFPrefValue ;
   private long[] P00D34_A302WFEvnId ;
   private long[] P00D36_A81WFItemId ;
   private int[] P00D36_A243WFPrcId ;
   private short[] P00D36_A241WFTaskCod ;
   private string[] P00D37_A313WFEvnLisArg ;
   private short[] P00D37_A312WFEvnLisScope ;
   private short[] P00D37_A315WFEvnType ;
   private string[] P00D37_A314WFEvnLisApp ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
}

}
