/*
 * Sets the determinant flag of one restriction row in WFRestrictions and, when the stored value
 * actually changes, passes the new value to pwfinternalsynchronizeprocessinstancesoudet. Each
 * entry point stores the restriction code and flag in fields, calls initialize to build pr_default
 * over the two cursors defined in pwfdtrstdefsetdet__default, and then runs executePrivate.
 * executePrivate locks and reads the row with cursor 0, writes the new flag with cursor 1, and
 * marks the table as updated in the smart cache. It reports 107 in the error output when no row
 * matches the code. The helper class supplies the SQL text, binds parameters by position and
 * copies fetched columns into the buffers that initialize registers.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Search;
using System.Data.Common;
using System.Threading;
namespace GXflow.Programs
{
   public class pwfdtrstdefsetdet : GXProcedure
   {
      /// <summary>
      /// Reads the data store name from configuration on first use and keeps it in a static field
      /// shared by every instance. A missing key falls back to "Default". The two settings below
      /// are read the same way.
      /// </summary>
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Builds the qualifier placed before table names in the SQL. A schema of "WF" yields "WF.",
      /// so the query reads WF.WFRestrictions; an empty schema yields no prefix and leaves the
      /// table name unqualified.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return String.Empty ;
            }
         }
      }

      /// <summary>
      /// Standalone constructor: creates its own context, loads the data stores and sets IsMain, so
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public pwfdtrstdefsetdet( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Constructor for calls from another program: reuses the caller's context and its
      /// connections, and leaves IsMain false so cleanup does not close them.
      /// </summary>
      public pwfdtrstdefsetdet( IGxContext context )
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
      /// Runs synchronously. The error output stays 0 unless executePrivate sets it to 107 for an
      /// unknown code, or to the value returned by the synchronization call.
      /// </summary>
      public void execute( String aP0_WFRstCod ,
                           bool aP1_determinant ,
                           out short aP2_WFError )
      {
         this.A442WFRstCod = aP0_WFRstCod;
         this.AV9determinant = aP1_determinant;
         this.AV8WFError = 0 ;
         // initialize must run before executePrivate because it creates pr_default and the buffers
         // the cursors fill.
         initialize();
         executePrivate();
         aP2_WFError=this.AV8WFError;
      }

      /// <summary>
      /// Same flow as execute, but returns the error code as the method result.
      /// </summary>
      public short executeUdp( String aP0_WFRstCod ,
                               bool aP1_determinant )
      {
         this.A442WFRstCod = aP0_WFRstCod;
         this.AV9determinant = aP1_determinant;
         this.AV8WFError = 0 ;
         initialize();
         executePrivate();
         aP2_WFError=this.AV8WFError;
         return AV8WFError ;
      }

      /// <summary>
      /// Builds a fresh instance whose context takes the caller's submit configuration, then queues
      /// that instance on the thread pool and returns without waiting for the update.
      /// </summary>
      public void executeSubmit( String aP0_WFRstCod ,
                                 bool aP1_determinant ,
                                 out short aP2_WFError )
      {
         pwfdtrstdefsetdet objpwfdtrstdefsetdet;
         objpwfdtrstdefsetdet = new pwfdtrstdefsetdet();
         objpwfdtrstdefsetdet.A442WFRstCod = aP0_WFRstCod;
         objpwfdtrstdefsetdet.AV9determinant = aP1_determinant;
         objpwfdtrstdefsetdet.AV8WFError = 0 ;
         objpwfdtrstdefsetdet.context.SetSubmitInitialConfig(context);
         objpwfdtrstdefsetdet.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfdtrstdefsetdet);
         aP2_WFError=this.AV8WFError;
      }

      /// <summary>
      /// Thread-pool entry point: runs the queued instance, writes any exception to the event log
      /// and then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfdtrstdefsetdet)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Records whether cursor 0 returned a row; it stays 0 when the code matches nothing, and
         // that selects the 107 branch below.
         AV25GXLvl2 = 0;
         /* Using cursor P00O92 */
         pr_default.execute(0, new Object[] {A442WFRstCod, A442WFRstCod});
         // Status 101 means no further row. The body ends with break, so at most the first
         // matching row is updated.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1015WFRstDet = P00O92_A1015WFRstDet[0] ;
            AV25GXLvl2 = 1;
            // Keeps the stored flag so it can be compared with the new value after the write.
            AV22oldWFRstDet = A1015WFRstDet ;
            // Maps the bool input to the stored short: true gives 1, false gives 0.
            AV18WFRstDet = (short)((AV9determinant ? 1 : 0)) ;
            A1015WFRstDet = AV18WFRstDet ;
            /* Using cursor P00O93 */
            pr_default.execute(1, new Object[] {A1015WFRstDet, A442WFRstCod});
            pr_default.close(1);
            // Marks WFRestrictions as updated in the smart cache after the write.
            dsDefault.SmartCacheProvider.SetUpdated("WFRestrictions") ;
            break;
         }
         // Closes the select cursor whether or not a row was found.
         pr_default.close(0);
         if ( AV25GXLvl2 == 0 )
         {
            AV8WFError = 107 ;
            cleanup();
         }
         else
         {
            // Synchronization runs only on a real change. With old 0 and new 1 it is called with
            // 1, and its error output becomes this procedure's result. With old 1 and new 1 it is
            // skipped and the error stays 0.
            if ( ! ( AV18WFRstDet == AV22oldWFRstDet ) )
            {
               GXt_int1 = AV8WFError;
               // Passing context lets the called procedure share this procedure's connections.
               new pwfinternalsynchronizeprocessinstancesoudet(context ).execute( AV18WFRstDet, out  GXt_int1) ;
               AV8WFError = GXt_int1;
            }
            cleanup();
         }
      }

      /// <summary>
      /// Closes the connections only when this instance created its own context, then ends through
      /// exitApplication.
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
      /// Resets the fetch buffers and builds pr_default. The arrays listed for cursor 0 are the
      /// ones getResults fills, so P00O92_A1015WFRstDet[0] holds the fetched flag after each read.
      /// Cursor 1 is an update and gets an empty buffer list.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00O92_A442WFRstCod = new String[] {""} ;
         P00O92_A1015WFRstDet = new short[1] ;
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfdtrstdefsetdet__default(),
            new Object[][] {
                new Object[] {
               P00O92_A442WFRstCod, P00O92_A1015WFRstDet
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV8WFError ;
      private short AV25GXLvl2 ;
      private short A1015WFRstDet ;
      private short AV22oldWFRstDet ;
      private short AV18WFRstDet ;
      /// <summary>
      /// Temporary that receives the out parameter of the synchronization call before it is copied
      /// into AV8WFError.
      /// </summary>
      private short GXt_int1 ;
      private String A442WFRstCod ;
      private String scmdbuf ;
      private bool AV9determinant ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00O92_A442WFRstCod ;
      private short[] P00O92_A1015WFRstDet ;
      private short aP2_WFError ;
      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Holds the SQL for the procedure's two cursors. It binds their parameters by position and
   /// copies fetched columns into the buffers registered in initialize.
   /// </summary>
   public class pwfdtrstdefsetdet__default : DataStoreHelperBase, IDataStoreHelper
   {
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return String.Empty ;
            }
         }
      }

      /// <summary>
      /// Returns the same configured store name that the procedure uses for dsDefault.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore ;
      }

      /// <summary>
      /// The array order matters: pr_default.execute(0, …) runs def[0] as a ForEachCursor, and
      /// execute(1, …) runs def[1] as an UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// The definitions are static and built once, so the schema prefix read at first use stays in
    /// the SQL for the life of the process.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00O92;
          // Describes the two ? placeholders of the select, in order; the procedure binds the same
          // restriction code to both.
          prmP00O92 = new Object[] {
          new Object[] {"WFRstCod",DB2Type.Char,40,0} ,
          new Object[] {"WFRstCod",DB2Type.Char,40,0}
          };
          Object[] prmP00O93;
          prmP00O93 = new Object[] {
          new Object[] {"WFRstDet",DB2Type.SmallInt,1,0} ,
          new Object[] {"WFRstCod",DB2Type.Char,40,0}
          };
          // The select uses FOR UPDATE OF WFRstDet to lock the row that cursor 1 then changes. The
          // update writes WFRstDet for the row with the given code.
          def= new CursorDef[] {
              new CursorDef("P00O92", "SELECT WFRstCod, WFRstDet FROM " + GXflowDBSchemaPrefix + "WFRestrictions WHERE (WFRstCod = ?) AND (WFRstCod = ?)  FOR UPDATE OF WFRstDet", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00O92,1,1,true,false )
             ,new CursorDef("P00O93", "UPDATE " + GXflowDBSchemaPrefix + "WFRestrictions SET WFRstDet=?  WHERE WFRstCod = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00O93)
          };
       }
    }

    /// <summary>
    /// For cursor 0, copies column 1 (the code, up to 40 characters) and column 2 (the flag) into
    /// the buffers at indexes 0 and 1.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
          case 0 :
             ((String[]) buf[0])[0] = rslt.getString(1, 40) ;
             ((short[]) buf[1])[0] = rslt.getShort(2);
             return;
       }
    }

    /// <summary>
    /// Binds parms by position. Cursor 0 gets the code twice. Cursor 1 gets the flag, then the
    /// code, matching execute(1, {A1015WFRstDet, A442WFRstCod}).
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
          case 0 :
             stmt.SetParameter(1, (String)parms[0]);
             stmt.SetParameter(2, (String)parms[1]);
             return;
          case 1 :
             // The cast unboxes, so the object passed must be a boxed short. A1015WFRstDet is a
             // short, but a boxed int here would throw InvalidCastException.
             stmt.SetParameter(1, (short)parms[0]);
             stmt.SetParameter(2, (String)parms[1]);
             return;
       }
    }

    private static String _GXflowDataStore = null ;
    private static String _GXflowDBSchema = null ;
    private static String _GXFlowDeclareRI = null ;
 }

}
