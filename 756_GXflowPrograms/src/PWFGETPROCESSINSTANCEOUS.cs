/*
 * Groups the restriction codes and values stored for one process instance into a collection of
 * restriction objects. The caller supplies an instance id, and the
 * pwfgetprocessinstanceous__default helper queries WFPrcIns for rows with that id, ordered by id,
 * code and value. executePrivate walks the cursor with a control break: each run of consecutive
 * rows that share a code becomes one SdtWFSDTRestriction holding all of that code's values.
 * initialize must run before executePrivate, because it creates the data store provider and the
 * one-element row buffers that the helper's getResults fills.
 */
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class pwfgetprocessinstanceous : GXProcedure
   {
      /// <summary>
      /// Creates its own GxContext and loads the data stores, so IsMain is true and cleanup later
      /// closes this context's connections.
      /// </summary>
      public pwfgetprocessinstanceous( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs inside the caller's context; with IsMain false, closing the connections is left to
      /// whoever owns that context.
      /// </summary>
      public pwfgetprocessinstanceous( IGxContext context )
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
      /// Builds a fresh result collection on each call; initialize has to run before executePrivate
      /// because it creates pr_default and the buffers the cursor writes into.
      /// </summary>
      public void execute( long aP0_WFInsPrcId ,
                           out GXBaseCollection<SdtWFSDTRestriction> aP1_OUs )
      {
         this.AV10WFInsPrcId = aP0_WFInsPrcId;
         this.AV9OUs = new GXBaseCollection<SdtWFSDTRestriction>( context, "WFSDTRestriction", "kbaux") ;
         initialize();
         executePrivate();
         aP1_OUs=this.AV9OUs;
      }

      /// <summary>
      /// The aP1_OUs field only receives execute's out argument; the value returned is AV9OUs,
      /// which execute has just filled.
      /// </summary>
      public GXBaseCollection<SdtWFSDTRestriction> executeUdp( long aP0_WFInsPrcId )
      {
         execute(aP0_WFInsPrcId, out aP1_OUs);
         return AV9OUs ;
      }

      /// <summary>
      /// Runs the query on the thread pool against a new instance whose own context is seeded from
      /// this one by SetSubmitInitialConfig. It returns without waiting, and aP1_OUs receives this
      /// instance's AV9OUs rather than the worker's collection.
      /// </summary>
      public void executeSubmit( long aP0_WFInsPrcId ,
                                 out GXBaseCollection<SdtWFSDTRestriction> aP1_OUs )
      {
         pwfgetprocessinstanceous objpwfgetprocessinstanceous;
         objpwfgetprocessinstanceous = new pwfgetprocessinstanceous();
         objpwfgetprocessinstanceous.AV10WFInsPrcId = aP0_WFInsPrcId;
         objpwfgetprocessinstanceous.AV9OUs = new GXBaseCollection<SdtWFSDTRestriction>( context, "WFSDTRestriction", "kbaux") ;
         objpwfgetprocessinstanceous.context.SetSubmitInitialConfig(context);
         objpwfgetprocessinstanceous.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfgetprocessinstanceous);
         aP1_OUs=this.AV9OUs;
      }

      /// <summary>
      /// Entry point for the thread pool: any exception from executePrivate is written to the event
      /// log and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetprocessinstanceous)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable",e);
            throw e ;
         }
      }

      /// <summary>
      /// Read from configuration on first access and cached in a static field that every instance
      /// shares; falls back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }

      }

      /// <summary>
      /// Uses the same lazy, static caching; an absent key yields an empty string.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = string.Empty;
            }
            return _GXflowDBSchema;
         }

      }

      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = string.Empty;
            }
            return _GXFlowDeclareRI;
         }

      }

      /// <summary>
      /// Example: a schema of "wf" gives "wf.", and an empty schema gives an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema  + ".";
            return String.Empty;
         }

      }

      private void executePrivate( )
      {
         /* Using cursor P00E72 */
         pr_default.execute(0, new Object[] {AV10WFInsPrcId});
         // Status 101 is treated as the end of the rows; when nothing matches, the loop never runs
         // and AV9OUs stays empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            BRKE72 = false;
            A442WFRstCod = P00E72_A442WFRstCod[0];
            A242WFInsPrcId = P00E72_A242WFInsPrcId[0];
            A443WFRstValue = P00E72_A443WFRstValue[0];
            // Each new restriction code starts a new restriction object, whose Code is the trimmed
            // code.
            AV8OU = new SdtWFSDTRestriction(context);
            AV8OU.gxTpr_Code = StringUtil.Trim( A442WFRstCod);
            // Control break: rows arrive ordered by instance id, code and value, so this loop
            // consumes every consecutive row with the current id and code. Example: rows (5,A,x),
            // (5,A,y), (5,B,z) yield restriction A with values x and y, then restriction B with z.
            while ( (pr_default.getStatus(0) != 101) && ( P00E72_A242WFInsPrcId[0] == A242WFInsPrcId ) && ( StringUtil.StrCmp(P00E72_A442WFRstCod[0], A442WFRstCod) == 0 ) )
            {
               BRKE72 = false;
               A443WFRstValue = P00E72_A443WFRstValue[0];
               AV8OU.gxTpr_Values.Add(StringUtil.Trim( A443WFRstValue), 0);
               // Records that this row was consumed and the cursor has moved on, so the outer loop
               // must not read ahead again.
               BRKE72 = true;
               pr_default.readNext(0);
            }
            AV9OUs.Add(AV8OU, 0);
            // Advances only if the inner loop consumed nothing. The inner condition always matches
            // the row just read, so the inner loop consumes at least one row each time the outer
            // loop runs.
            if ( ! BRKE72 )
            {
               BRKE72 = true;
               pr_default.readNext(0);
            }
         }
         // Closes the cursor before cleanup, which ends this procedure's run.
         pr_default.close(0);
         this.cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context, then calls
      /// exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
         // These three one-element arrays are the row buffers: getResults writes columns 1 to 3
         // into buf[0..2], so their order here must match those indexes.
         P00E72_A442WFRstCod = new string[] {""} ;
         P00E72_A242WFInsPrcId = new long[1] ;
         P00E72_A443WFRstValue = new string[] {""} ;
         A442WFRstCod = "";
         A443WFRstValue = "";
         AV8OU = new SdtWFSDTRestriction(context);
         pr_default = new DataStoreProvider(context, new pwfgetprocessinstanceous__default(),
            new Object[][] {
                new Object[] {
               P00E72_A442WFRstCod, P00E72_A242WFInsPrcId, P00E72_A443WFRstValue
               }
            }
         );
         context.Gx_err = 0;
      }

      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private string scmdbuf ;
      private long AV10WFInsPrcId ;
      private long A242WFInsPrcId ;
      private bool BRKE72 ;
      private string A442WFRstCod ;
      private string A443WFRstValue ;
      private IDataStoreProvider pr_default ;
      private string[] P00E72_A442WFRstCod ;
      private long[] P00E72_A242WFInsPrcId ;
      private string[] P00E72_A443WFRstValue ;
      private GXBaseCollection<SdtWFSDTRestriction> aP1_OUs ;
      private GXBaseCollection<SdtWFSDTRestriction> AV9OUs ;
      private SdtWFSDTRestriction AV8OU ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Supplies the SQL, the parameter binding and the row mapping that pr_default uses for cursor
   /// 0.
   /// </summary>
   public class pwfgetprocessinstanceous__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      public override string getDataStoreName( )
      {
         // Sends the query to the configured data store, the same one the procedure's constructors
         // look up.
         return GXflowDataStore;
      }

      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }

      }

      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = string.Empty;
            }
            return _GXflowDBSchema;
         }

      }

      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = string.Empty;
            }
            return _GXFlowDeclareRI;
         }

      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema  + ".";
            return String.Empty;
         }

      }

      /// <summary>
      /// Builds the definition only once; def is static, so all instances share it. The single
      /// placeholder takes the instance id as a 64-bit integer.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def != null )
            return  ;
         def = new CursorDef[] {
          new CursorDef("P00E72", "SELECT WFRstCod, WFInsPrcId, WFRstValue FROM WFPrcIns WHERE WFInsPrcId = ? ORDER BY WFInsPrcId, WFRstCod, WFRstValue  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
          new Object[] {"AV10WFInsPrcId",GXType.Int64,10,0}} , 100, GxCacheFrequency.OFF, true, false )
         };
      }

      /// <summary>
      /// Copies the current row into the buffers registered in initialize: column 1 is the code,
      /// column 2 the instance id and column 3 the value.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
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
                  // parms[0] is the id passed to pr_default.execute; it must be boxed as a long
                  // for this cast to succeed.
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
         }
      }

      private static string _GXflowDataStore = null;

      private static string _GXflowDBSchema = null;

      private static string _GXFlowDeclareRI = null;

      private static CursorDef[] def;
   }

}
