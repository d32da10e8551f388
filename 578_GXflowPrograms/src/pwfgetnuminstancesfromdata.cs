/*
 * Looks up one attribute value of a workflow process instance and returns it as a count. The
 * cursor selects rows of [WFAttSValues] matching the instance id and the attribute id. Only the
 * first row is used, and its text value is parsed with "." as decimal separator and cast to short.
 * When no row matches, the result stays at its initial 0. initialize must run before
 * executePrivate, since it creates the cursor buffers and the provider.
 */
using System;
using System.Threading;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GXflow.Programs {
   /// <summary>
   /// Keeps one call's inputs, result and cursor buffers in fields, so an instance serves one run
   /// at a time.
   /// </summary>
   public class pwfgetnuminstancesfromdata : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Standalone use creates and owns its context, so cleanup closes its connections.
      /// </summary>
      public pwfgetnuminstancesfromdata( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use shares the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public pwfgetnuminstancesfromdata( GeneXus.Application.IGxContext context )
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
      /// Copies the instance id and attribute id into fields, resets the count to 0 and runs the
      /// lookup. The count comes back through the out parameter.
      /// </summary>
      public void execute( long aP0_WFInsPrcId ,
                           string aP1_WFAttId ,
                           out short aP2_instances )
      {
         this.AV10WFInsPrcId = aP0_WFInsPrcId;
         this.AV11WFAttId = aP1_WFAttId;
         this.AV9instances = 0 ;
         initialize();
         executePrivate();
         aP2_instances=this.AV9instances;
      }

      /// <summary>
      /// Performs the same lookup, with the count returned as the function value.
      /// </summary>
      public short executeUdp( long aP0_WFInsPrcId ,
                               string aP1_WFAttId )
      {
         this.AV10WFInsPrcId = aP0_WFInsPrcId;
         this.AV11WFAttId = aP1_WFAttId;
         this.AV9instances = 0 ;
         initialize();
         executePrivate();
         aP2_instances=this.AV9instances;
         return AV9instances ;
      }

      /// <summary>
      /// Queues the lookup on a thread-pool thread, using a fresh instance that carries the
      /// caller's submit configuration, and returns without waiting for it.
      /// </summary>
      public void executeSubmit( long aP0_WFInsPrcId ,
                                 string aP1_WFAttId ,
                                 out short aP2_instances )
      {
         pwfgetnuminstancesfromdata objpwfgetnuminstancesfromdata;
         objpwfgetnuminstancesfromdata = new pwfgetnuminstancesfromdata();
         objpwfgetnuminstancesfromdata.AV10WFInsPrcId = aP0_WFInsPrcId;
         objpwfgetnuminstancesfromdata.AV11WFAttId = aP1_WFAttId;
         objpwfgetnuminstancesfromdata.AV9instances = 0 ;
         objpwfgetnuminstancesfromdata.context.SetSubmitInitialConfig(context);
         objpwfgetnuminstancesfromdata.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetnuminstancesfromdata);
         aP2_instances=this.AV9instances;
      }

      /// <summary>
      /// Thread-pool callback: logs any exception to the event log under a fixed source label and
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfgetnuminstancesfromdata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      /// <summary>
      /// Opens the cursor with the parameters in the order setParameters binds them: instance id
      /// first, then attribute id.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00DJ2 */
         pr_default.execute(0, new Object[] {AV10WFInsPrcId, AV11WFAttId});
         // The break after the first row means at most one row is processed. An empty result
         // leaves the count at 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A300WFAttSId = P00DJ2_A300WFAttSId[0] ;
            A242WFInsPrcId = P00DJ2_A242WFInsPrcId[0] ;
            A299WFAttSVal = P00DJ2_A299WFAttSVal[0] ;
            // Example: a stored value "4" yields 4 instances. The value column is read as text of
            // length 50.
            AV9instances = (short)(NumberUtil.Val( A299WFAttSVal, "."));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed whether or not a row was found, before cleanup releases the
         // context.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context. exitApplication
      /// runs in every case.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The buffers are single-element arrays because the cursor writes the current row into slot
      /// 0. Their order in the provider's row matches getResults.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00DJ2_A300WFAttSId = new string[] {""} ;
         P00DJ2_A242WFInsPrcId = new long[1] ;
         P00DJ2_A299WFAttSVal = new string[] {""} ;
         A300WFAttSId = "";
         A299WFAttSVal = "";
         pr_default = new DataStoreProvider(context, new pwfgetnuminstancesfromdata__default(),
            new Object[][] {
                new Object[] {
               P00DJ2_A300WFAttSId, P00DJ2_A242WFInsPrcId, P00DJ2_A299WFAttSVal
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Configuration is read once per class and cached in static fields. A missing
      /// GXflowDataStore key falls back to "Default"; missing schema or RI keys fall back to an
      /// empty string.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// A non-empty schema name becomes a "schema." prefix on [WFAttSValues]; an empty one leaves
      /// the table name unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private short AV9instances ;
      private long AV10WFInsPrcId ;
      private long A242WFInsPrcId ;
      private string AV11WFAttId ;
      private string scmdbuf ;
      private string A300WFAttSId ;
      private string A299WFAttSVal ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private string[] P00DJ2_A300WFAttSId ;
      private long[] P00DJ2_A242WFInsPrcId ;
      private string[] P00DJ2_A299WFAttSVal ;
      private short aP2_instances ;
   }

   /// <summary>
   /// Data-store helper for the configured workflow store. It defines the fixed cursor P00DJ2,
   /// binds its two parameters and copies each row into the procedure's buffers.
   /// </summary>
   public class pwfgetnuminstancesfromdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Wraps def[0] in a ForEachCursor, so cursor index 0 used by the procedure means P00DJ2.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
        };
      }

      /// <summary>
      /// Built once and kept statically for all instances of this helper.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00DJ2;
            // Declares @AV10WFInsPrcId as Decimal and @AV11WFAttId as Char of length 50, in the
            // order setParameters binds them.
            prmP00DJ2 = new Object[] {
            new Object[] {"@AV10WFInsPrcId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV11WFAttId",SqlDbType.Char,50,0}
            };
            // The statement filters on both key columns and orders by them. Apart from the schema
            // prefix, it is fixed text, and that prefix is captured when def is first built.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00DJ2", "SELECT [WFAttSId], [WFInsPrcId], [WFAttSVal] FROM " + this.GXflowDBSchemaPrefix + "[WFAttSValues] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV10WFInsPrcId and [WFAttSId] = @AV11WFAttId ORDER BY [WFInsPrcId], [WFAttSId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DJ2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      /// <summary>
      /// Fills buffer slots 0 to 2 from result columns 1 to 3, reading both string columns with
      /// length 50.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 50) ;
                  break;
         }
      }

      /// <summary>
      /// Binds the instance id at position 1 and the attribute id at position 2, matching the
      /// parameter list in cursorDefinitions.
      /// </summary>
      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter( 1, (long)parms[0] );
                  stmt.SetParameter( 2, (string)parms[1] );
                  break;
         }
      }
   }

}
