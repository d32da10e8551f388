/*
 * Looks up a date and time stored as text among the attribute values of one process instance, and
 * returns it only if it lies after the current time. executePrivate runs cursor P00EH2 through
 * pr_default. The helper class pwfgetdlnfromdata__default supplies that SQL and binds the
 * parameters, and it copies each row's columns into the P00EH2_ arrays. Each row's value is parsed
 * with the current language's date format. A value later than now replaces the result. execute,
 * executeUdp and executeSubmit set the inputs and then call initialize before executePrivate,
 * because initialize creates the provider and its buffers.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Configuration;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Controller;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Core.genexus.common;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwfgetdlnfromdata : GXProcedure
   {
      /// <summary>
      /// Reads the "GXflowDataStore" setting once and caches it in a static field shared by every
      /// instance, falling back to "Default" when the setting is absent; the constructors use it to
      /// pick dsDefault.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null) {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Cached "GXflowDBSchema" setting, empty when unset; an empty value means tables are used
      /// without a schema prefix.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null) {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null) {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Returns the schema followed by a dot, so a schema of "wf" turns a table name into
      /// "wf.[Table]"; with no schema configured the table names stay bare.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
            else return string.Empty;
         }
      }

      /// <summary>
      /// Standalone entry: creates its own context, loads the data stores and marks itself main, so
      /// cleanup closes the connections it opened.
      /// </summary>
      public pwfgetdlnfromdata( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested call: reuses the caller's context and is not main, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pwfgetdlnfromdata(IGxContext context)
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
      /// Synchronous call; the out value stays DateTime.MinValue when no row holds a future date.
      /// </summary>
      public void execute( long aP0_WFInsPrcId ,
                           string aP1_WFAttId ,
                           out DateTime aP2_deadline )
      {
         this.AV16WFInsPrcId = aP0_WFInsPrcId;
         this.AV19WFAttId = aP1_WFAttId;
         this.AV20deadline = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP2_deadline=this.AV20deadline;
      }

      /// <summary>
      /// Same run as execute, but hands the result back as the return value.
      /// </summary>
      public DateTime executeUdp( long aP0_WFInsPrcId ,
                                  string aP1_WFAttId )
      {
         this.AV16WFInsPrcId = aP0_WFInsPrcId;
         this.AV19WFAttId = aP1_WFAttId;
         this.AV20deadline = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP2_deadline=this.AV20deadline;
         return AV20deadline ;
      }

      /// <summary>
      /// Queues the lookup on a thread-pool thread using a fresh instance whose context copies this
      /// one's submit configuration; aP2_deadline is read from this instance's own field, which the
      /// queued work does not write.
      /// </summary>
      public void executeSubmit( long aP0_WFInsPrcId ,
                                 string aP1_WFAttId ,
                                 out DateTime aP2_deadline )
      {
         pwfgetdlnfromdata objpwfgetdlnfromdata;
         objpwfgetdlnfromdata = new pwfgetdlnfromdata();
         objpwfgetdlnfromdata.AV16WFInsPrcId = aP0_WFInsPrcId;
         objpwfgetdlnfromdata.AV19WFAttId = aP1_WFAttId;
         objpwfgetdlnfromdata.AV20deadline = DateTime.MinValue ;
         objpwfgetdlnfromdata.context.SetSubmitInitialConfig(context);
         objpwfgetdlnfromdata.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfgetdlnfromdata);
         aP2_deadline=this.AV20deadline;
      }

      /// <summary>
      /// Thread-pool body for executeSubmit: writes any exception to the event log and then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetdlnfromdata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Reset so that a second run on the same instance does not keep an earlier result.
         AV20deadline = (DateTime)(DateTime.MinValue) ;
         /* Using cursor P00EH2 */
         pr_default.execute(0, new Object[] {AV16WFInsPrcId, AV19WFAttId});
         // The provider reports status 101 once no row is left; with no matching rows the body
         // never runs and the result stays MinValue.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A300WFAttSId = P00EH2_A300WFAttSId[0];
            A242WFInsPrcId = P00EH2_A242WFInsPrcId[0];
            A299WFAttSVal = P00EH2_A299WFAttSVal[0];
            // Parses the stored text with the date format of the current language, so the same
            // text can be read differently under another language setting.
            AV21datetime = context.localUtil.CToT( A299WFAttSVal, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))) ;
            // Only values later than now are kept, and each later qualifying row overwrites the
            // previous one; if rows A and B, read in that order, both hold future dates, the
            // result is B's value.
            if ( AV21datetime > DateTimeUtil.Now( context) )
            {
               AV20deadline = AV21datetime;
            }
            pr_default.readNext(0);
         }
         // Closes cursor 0 before cleanup releases the connections.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes the connections only when this instance owns its context, then ends the procedure
      /// through exitApplication.
      /// </summary>
      public override void cleanup()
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
      /// Must run before executePrivate: it allocates one-element buffers and builds pr_default,
      /// whose single cursor writes each fetched row into the three P00EH2_ arrays in column order.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P00EH2_A300WFAttSId = new string[] {""} ;
         P00EH2_A242WFInsPrcId = new long[1] ;
         P00EH2_A299WFAttSVal = new string[] {""} ;
         A300WFAttSId = "" ;
         A299WFAttSVal = "" ;
         AV21datetime = (DateTime)(DateTime.MinValue) ;
         this.pr_default = new DataStoreProvider(context, new pwfgetdlnfromdata__default(),
            new Object[][] {
                new Object[] {
               P00EH2_A300WFAttSId, P00EH2_A242WFInsPrcId, P00EH2_A299WFAttSVal
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private long AV16WFInsPrcId ;
      private long A242WFInsPrcId ;
      private string AV19WFAttId ;
      private string scmdbuf ;
      private string A300WFAttSId ;
      private string A299WFAttSVal ;
      private DateTime AV20deadline ;
      private DateTime AV21datetime ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00EH2_A300WFAttSId ;
      private long[] P00EH2_A242WFInsPrcId ;
      private string[] P00EH2_A299WFAttSVal ;
      private DateTime aP2_deadline ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Holds the SQL for the lookup and moves values between the statement and the procedure's
   /// buffers.
   /// </summary>
   public class pwfgetdlnfromdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null) {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null) {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null) {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
            else return string.Empty;
         }
      }

      /// <summary>
      /// The cursor runs on the data store named by the GXflowDataStore setting.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Cursor 0 is the read-only loop that executePrivate iterates.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

 /// <summary>
 /// Static and built only once, so the schema prefix baked into the SQL is fixed at first use for
 /// the lifetime of the process.
 /// </summary>
 private static CursorDef[] def;
 private void cursorDefinitions( )
 {
    if ( def == null )
    {
       Object[] prmP00EH2;
       prmP00EH2 = new Object[] {
       new Object[] {"@AV16WFInsPrcId",SqlDbType.Decimal,10,0} ,
       new Object[] {"@AV19WFAttId",SqlDbType.Char,50,0}
       } ;
       // Matches the instance id exactly and the attribute id case-insensitively by upper-casing
       // both sides; WITH (NOLOCK) lets the read see rows that are not yet committed.
       def= new CursorDef[] {
           new CursorDef("P00EH2", "SELECT [WFAttSId], [WFInsPrcId], [WFAttSVal] FROM " + GXflowDBSchemaPrefix + "[WFAttSValues] WITH (NOLOCK) WHERE ([WFInsPrcId] = @AV16WFInsPrcId) AND (UPPER([WFAttSId]) = UPPER(@AV19WFAttId)) ORDER BY [WFInsPrcId], [WFAttSId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EH2,100, 0,false,false )
       };
    }
 }

 /// <summary>
 /// Copies columns 1 to 3 of the current row into the buffers in the order the arrays were passed
 /// in initialize, reading the strings with a length of 50.
 /// </summary>
 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
    switch ( cursor )
    {
          case 0 :
             ((string[]) buf[0])[0] = rslt.getString(1, 50);
             ((long[]) buf[1])[0] = rslt.getLong(2);
             ((string[]) buf[2])[0] = rslt.getString(3, 50);
             return;
    }
 }

 /// <summary>
 /// Binds the instance id and the attribute id in the order of the @ placeholders in the SQL.
 /// </summary>
 public void setParameters( int cursor ,
                            IFieldSetter stmt ,
                            Object[] parms )
 {
    switch ( cursor )
    {
          case 0 :
             stmt.SetParameter(1, (long)parms[0]);
             stmt.SetParameter(2, (string)parms[1]);
             return;
    }
 }

 private static string _GXflowDataStore = null;
 private static string _GXflowDBSchema = null;
 private static string _GXFlowDeclareRI = null;
}

}
