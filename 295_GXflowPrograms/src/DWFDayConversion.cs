/*
 * Copies every row of the DWFDay table into the GXA0001 table, one insert per row, in year, month
 * and day order. The dwfdayconversion procedure drives the copy, and the dwfdayconversion__default
 * helper supplies its two SQL statements: a read cursor over DWFDay and a parameterized insert
 * into GXA0001. initialize must run before executePrivate because it builds the data store
 * provider and binds the single-slot result arrays that the read cursor fills. executePrivate
 * reads each row, inserts it, and then calls cleanup, which commits all inserts at once.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class dwfdayconversion : GXProcedure
   {
      /// <summary>
      /// Reads the GXflowDataStore setting on first use and caches it in a static field shared by
      /// every instance; when the key is absent it falls back to "Default".
      /// </summary>
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Cached like GXflowDataStore, but an absent key yields an empty string, which means no
      /// schema qualification.
      /// </summary>
      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Turns a schema such as "wf" into "wf." so that table names become "wf.DWFDay"; an empty
      /// schema leaves table names unqualified.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Builds a standalone run with its own context and loaded data stores; IsMain is true, so
      /// cleanup closes the connections.
      /// </summary>
      public dwfdayconversion( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain is false, so cleanup leaves the shared connections
      /// open for the caller.
      /// </summary>
      public dwfdayconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the copy in the background on a fresh instance that has its own context, seeded with
      /// this context's submit settings and initialized before it is queued on the thread pool.
      /// </summary>
      public void executeSubmit( )
      {
         dwfdayconversion objdwfdayconversion;
         objdwfdayconversion = new dwfdayconversion();
         objdwfdayconversion.context.SetSubmitInitialConfig(context);
         objdwfdayconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objdwfdayconversion);
      }

      /// <summary>
      /// Any failure in the background run is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dwfdayconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Loops until the read cursor's status reaches 101, inserting one GXA0001 row for each
      /// DWFDay row, with the five column values passed straight through.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor DWFDAYCONV2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A130DWDayWeekId = DWFDAYCONV2_A130DWDayWeekId[0];
            A129DWYearMonthDay = DWFDAYCONV2_A129DWYearMonthDay[0];
            A128DWDayId = DWFDAYCONV2_A128DWDayId[0];
            A127DWMonthId = DWFDAYCONV2_A127DWMonthId[0];
            A126DWYearId = DWFDAYCONV2_A126DWYearId[0];
            AV2DWFYearId = A126DWYearId;
            AV3DWFMonthId = A127DWMonthId;
            AV4DWFDayId = A128DWDayId;
            AV5DWFYearMonthDay = A129DWYearMonthDay;
            AV6DWFDayWeekId = A130DWDayWeekId;
            /* Using cursor DWFDAYCONV3 */
            pr_default.execute(1, new Object[] {AV2DWFYearId, AV3DWFMonthId, AV4DWFDayId, AV5DWFYearMonthDay, AV6DWFDayWeekId});
            // The insert cursor is closed after each row, so the next row can execute it again.
            pr_default.close(1);
            // Marks GXA0001 as changed in the smart cache after each insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0001");
            // Status 1 from the insert sets Gx_err to 1 and the no-update message; a later
            // successful row resets both, so only the last row's outcome remains after the loop.
            if ( pr_default.getStatus(1) == 1 )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // Advances the read cursor, which refills the DWFDAYCONV2_ arrays for the next pass.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Commits once, after all rows are inserted.
         cleanup();
      }

      /// <summary>
      /// Commits under the name "DWFDayConversion" before any connection is closed; connections are
      /// closed only when this instance owns its context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "DWFDayConversion");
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
      /// Resets the fields and creates pr_default, whose first buffer group lists the five
      /// one-element arrays in the same order that getResults writes buf[0] to buf[4].
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         DWFDAYCONV2_A130DWDayWeekId = new short[1] ;
         DWFDAYCONV2_A129DWYearMonthDay = new String[] {""} ;
         A129DWYearMonthDay = "";
         DWFDAYCONV2_A128DWDayId = new short[1] ;
         DWFDAYCONV2_A127DWMonthId = new short[1] ;
         DWFDAYCONV2_A126DWYearId = new short[1] ;
         AV5DWFYearMonthDay = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new dwfdayconversion__default(),
            new Object[][] {
                new Object[] {
               DWFDAYCONV2_A130DWDayWeekId, DWFDAYCONV2_A129DWYearMonthDay, DWFDAYCONV2_A128DWDayId, DWFDAYCONV2_A127DWMonthId, DWFDAYCONV2_A126DWYearId
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A130DWDayWeekId ;
      private short A128DWDayId ;
      private short A127DWMonthId ;
      private short A126DWYearId ;
      private short AV2DWFYearId ;
      private short AV3DWFMonthId ;
      private short AV4DWFDayId ;
      private short AV6DWFDayWeekId ;
      private int GIGXA0001 ;
      private string scmdbuf ;
      private string A129DWYearMonthDay ;
      private string AV5DWFYearMonthDay ;
      private string Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] DWFDAYCONV2_A130DWDayWeekId ;
      private String[] DWFDAYCONV2_A129DWYearMonthDay ;
      private short[] DWFDAYCONV2_A128DWDayId ;
      private short[] DWFDAYCONV2_A127DWMonthId ;
      private short[] DWFDAYCONV2_A126DWYearId ;
      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;
   }

   /// <summary>
   /// Supplies the cursor definitions and the column and parameter mapping used by
   /// dwfdayconversion's data store provider.
   /// </summary>
   public class dwfdayconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Index 0 is the reading ForEachCursor and index 1 is the insert UpdateCursor; these match
      /// execute(0) and execute(1) in the procedure.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      private static CursorDef[] def;
      /// <summary>
      /// Builds the static definitions once and shares them across instances, so the schema prefix
      /// in effect on first call is fixed into the SQL.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmDWFDAYCONV2;
            prmDWFDAYCONV2 = new Object[] {
            } ;
            Object[] prmDWFDAYCONV3;
            // Declares the five insert parameters with Informix types and lengths, in the order of
            // the VALUES placeholders.
            prmDWFDAYCONV3 = new Object[] {
            new Object[] {"AV2DWFYearId",IBM.Data.Informix.IfxType.SmallInt,4,0} ,
            new Object[] {"AV3DWFMonthId",IBM.Data.Informix.IfxType.SmallInt,2,0} ,
            new Object[] {"AV4DWFDayId",IBM.Data.Informix.IfxType.SmallInt,2,0} ,
            new Object[] {"AV5DWFYearMonthDay",IBM.Data.Informix.IfxType.Char,20,0} ,
            new Object[] {"AV6DWFDayWeekId",IBM.Data.Informix.IfxType.SmallInt,1,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("DWFDAYCONV2", "SELECT DWDayWeekId, DWYearMonthDay, DWDayId, DWMonthId, DWYearId FROM " + GXflowDBSchemaPrefix+ "DWFDay ORDER BY DWYearId, DWMonthId, DWDayId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmDWFDAYCONV2 , 100,0,true,false )
               ,new CursorDef("DWFDAYCONV3", "INSERT INTO " + GXflowDBSchemaPrefix+ "GXA0001 (DWFYearId, DWFMonthId, DWFDayId, DWFYearMonthDay, DWFDayWeekId) VALUES (?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmDWFDAYCONV3)
             };
         }
      }

      /// <summary>
      /// Copies cursor 0's columns 1 to 5 into slot 0 of each bound array, following the SELECT
      /// column order; column 2 is read as a string of up to 20 characters.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
      }
   }

   /// <summary>
   /// For cursor 1, binds the parms array positions 0 to 4 to the placeholders 1 to 5, in the order
   /// that executePrivate builds them.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 1 :
               stmt.SetParameter(1, (short)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (short)parms[2]);
               stmt.SetParameter(4, (string)parms[3]);
               stmt.SetParameter(5, (short)parms[4]);
               return;
      }
   }

   private static String _GXflowDataStore = null ;
   private static String _GXflowDBSchema = null ;
   private static String _GXFlowDeclareRI = null ;
}

}
