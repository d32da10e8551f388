/*
 * Reports whether a process instance has any work item with WFItemStsAct equal to 1, answering "Y"
 * or "N". execute and executeUdp run the count on the calling thread, while executeSubmit queues
 * it on the thread pool. The companion helper class holds the single COUNT(*) cursor. It binds the
 * instance id as a BIGINT and reads the count as a short into the buffer that initialize registers
 * with the provider.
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
public class pwfexiinsact : GXProcedure
{
   /// <summary>
   /// Standalone constructor: it creates a new context and loads the data stores, and IsMain is
   /// true so cleanup closes its connections.
   /// </summary>
   public pwfexiinsact( )
   {
      context = new GxContext();
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
   }

   /// <summary>
   /// Constructor for nested calls. It shares the caller's context, so cleanup leaves the caller's
   /// connections open.
   /// </summary>
   public pwfexiinsact( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
   }

   public void release( )
   {
   }

   public void execute( long aP0_WFInsPrcId ,
                        out string aP1_exist )
   {
      this.AV8WFInsPrcId = aP0_WFInsPrcId;
      this.AV9exist = "" ;
      initialize();
      executePrivate();
      aP1_exist=this.AV9exist;
   }

   /// <summary>
   /// Works like execute but returns the flag, and also stores it in the aP1_exist field.
   /// </summary>
   public string executeUdp( long aP0_WFInsPrcId )
   {
      this.AV8WFInsPrcId = aP0_WFInsPrcId;
      this.AV9exist = "" ;
      initialize();
      executePrivate();
      aP1_exist=this.AV9exist;
      return AV9exist ;
   }

   public void executeSubmit( long aP0_WFInsPrcId ,
                              out string aP1_exist )
   {
      pwfexiinsact objpwfexiinsact;
      objpwfexiinsact = new pwfexiinsact();
      objpwfexiinsact.AV8WFInsPrcId = aP0_WFInsPrcId;
      objpwfexiinsact.AV9exist = "" ;
      objpwfexiinsact.context.SetSubmitInitialConfig(context);
      objpwfexiinsact.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfexiinsact);
      // The queued instance runs later, so this assigns the calling instance's current AV9exist,
      // not the result of the queued count.
      aP1_exist=this.AV9exist;
   }

   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((pwfexiinsact)stateInfo).executePrivate();
      }
      catch ( System.Exception e )
      {
         // Writes the failure from the pool thread to the event log and rethrows it.
         GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
         throw e;
      }
   }

   private void executePrivate( )
   {
      AV10numitems = 0 ;
      /* Using cursor P00DK2 */
      pr_default.execute(0, new Object[] {AV8WFInsPrcId});
      // The count is read as a short from cursor 0's only row.
      cV10numitems = P00DK2_AV10numitems[0] ;
      pr_default.close(0);
      // Because the sum starts from 0, it equals the count. Three active items give 3 and the flag
      // "Y"; none gives 0 and "N".
      AV10numitems = (short)(AV10numitems+cV10numitems) ;
      if ( AV10numitems == 0 )
      {
         AV9exist = "N" ;
      }
      else
      {
         AV9exist = "Y" ;
      }
      cleanup();
   }

   public override void cleanup( )
   {
      CloseOpenCursors();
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
      scmdbuf = "" ;
      // A one-element buffer that getResults fills for cursor 0. It must exist before pr_default
      // is built because the provider receives it on the next line.
      P00DK2_AV10numitems = new short[1] ;
      pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pwfexiinsact__default(),
         new Object[][] {
             new Object[] {
            P00DK2_AV10numitems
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
   private short AV10numitems ;
   private short cV10numitems ;
   private long AV8WFInsPrcId ;
   private string AV9exist ;
   private string scmdbuf ;
   private IDataStoreProvider pr_default ;
   private short[] P00DK2_AV10numitems ;
   private string aP1_exist ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
}

/// <summary>
/// Supplies the SQL for the COUNT(*) cursor, binds the instance id, and copies the count into the
/// procedure's buffer.
/// </summary>
public class pwfexiinsact__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   /// <summary>
   /// Built once and shared by all instances, so the SQL keeps the schema prefix in effect when it
   /// was first built.
   /// </summary>
   private static GeneXus.Data.NTier.ADO.CursorDef[] def;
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
   public override string getDataStoreName( )
   {
      return GXflowDataStore ;
   }

   public GeneXus.Data.NTier.ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new GeneXus.Data.NTier.ADO.Cursor[]{ new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
       };
   }

   private void cursorDefinitions( )
   {
      if ( def == null )
      {
        Object[] prmP00DK2;
prmP00DK2 = new Object[] {
new Object[] {"AV8WFInsPrcId",IBM.Data.DB2.DB2Type.BigInt,10,0}
};
        def = new GeneXus.Data.NTier.ADO.CursorDef[] {
            new GeneXus.Data.NTier.ADO.CursorDef("P00DK2", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "WFWrkItems WHERE (WFInsPrcId = ?) AND (WFItemStsAct = 1)  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true,this, prmP00DK2,1,0,true,false )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
                  // parms[0] must be a boxed long to match the BIGINT parameter; any other type
                  // throws on this cast.
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
      }
   }

}

}
