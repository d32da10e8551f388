/*
 * Copies every row of the WFNet1 table into the GXA0068 table, with one insert per row read. The
 * wfnet1conversion procedure opens cursor 0, a read-only SELECT ordered by the key columns. It
 * copies each fetched row from one-element buffers into insert variables and runs cursor 1, an
 * INSERT, passing each nullable value together with its null flag. The wfnet1conversion__default
 * helper holds both SQL statements, fills the buffers and binds the insert parameters. initialize
 * must run before executePrivate, because it creates the buffers and the provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using System.Data;
using GeneXus.Utils;
namespace GXflow.Programs {
   /// <summary>
   /// Procedure that runs the conversion; its only result is the error state that the last insert
   /// leaves in context.Gx_err and Gx_emsg.
   /// </summary>
   public class wfnet1conversion : GXProcedure
   {
      /// <summary>
      /// Data store name read from the GXflowDataStore configuration key on first access. It is
      /// kept in a static field shared by all instances, and falls back to "Default" when the key
      /// is missing.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }

      }

      /// <summary>
      /// Schema name from the GXflowDBSchema key, cached the same way; a missing key yields an
      /// empty string, which GXflowDBSchemaPrefix treats as no schema.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }

      }

      /// <summary>
      /// Value of the GXflowDeclareRI key, cached like the others and empty when the key is absent.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }

      }

      /// <summary>
      /// Qualifier put before table names: a schema of WF gives "WF.", so the table becomes
      /// WF.WFNet1; an empty schema leaves table names unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty)
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return String.Empty;
            }
         }

      }

      /// <summary>
      /// Standalone entry: builds its own context and loads the configured data stores; IsMain true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public wfnet1conversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Called from another program: reuses the caller's context and connections, so IsMain is
      /// false and cleanup leaves those connections open.
      /// </summary>
      public wfnet1conversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run: initialize comes first because it creates the cursor buffers and
      /// pr_default that executePrivate reads.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the conversion in the background on a fresh instance, whose own context is seeded
      /// with this context's submit configuration; returns as soon as the work item is queued.
      /// </summary>
      public void executeSubmit( )
      {
         wfnet1conversion objwfnet1conversion;
         objwfnet1conversion = new wfnet1conversion();
         objwfnet1conversion.context.SetSubmitInitialConfig(context);
         objwfnet1conversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objwfnet1conversion);
      }

      /// <summary>
      /// Thread-pool callback: an exception is written to the event log under the Design source and
      /// then thrown again on the pool thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wfnet1conversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e;
         }
      }

      /// <summary>
      /// Each row read from WFNet1 becomes one insert into GXA0068; the loop stops when cursor 0
      /// reports status 101, so an empty source table produces no inserts.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor WFNET1CONV2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The buffers hold only the current row, and each fetch overwrites element 0, so
            // values are copied out before readNext.
            A318WFNSOptOrd = WFNET1CONV2_A318WFNSOptOrd[0];
            n318WFNSOptOrd = WFNET1CONV2_n318WFNSOptOrd[0];
            A317WFNSCndCode = WFNET1CONV2_A317WFNSCndCode[0];
            n317WFNSCndCode = WFNET1CONV2_n317WFNSCndCode[0];
            A303WFNSLab = WFNET1CONV2_A303WFNSLab[0];
            n303WFNSLab = WFNET1CONV2_n303WFNSLab[0];
            A119WFNSTaskCod = WFNET1CONV2_A119WFNSTaskCod[0];
            A118WFNSPrcId = WFNET1CONV2_A118WFNSPrcId[0];
            A117WFNSPty = WFNET1CONV2_A117WFNSPty[0];
            A115WFNetTaskCod = WFNET1CONV2_A115WFNetTaskCod[0];
            A114WFNetPrcId = WFNET1CONV2_A114WFNetPrcId[0];
            A316WFNSCndPrg = WFNET1CONV2_A316WFNSCndPrg[0];
            n316WFNSCndPrg = WFNET1CONV2_n316WFNSCndPrg[0];
            // Keeps characters 1 to 100 of the condition program, which is read up to 254
            // characters but bound as a 100-character parameter.
            A40000GXC1 = StringUtil.Substring( A316WFNSCndPrg, 1, 100);
            AV2WFNetPrcId = A114WFNetPrcId;
            AV3WFNetTaskCod = A115WFNetTaskCod;
            AV4WFNSPty = A117WFNSPty;
            AV5WFNSPrcId = A118WFNSPrcId;
            AV6WFNSTaskCod = A119WFNSTaskCod;
            // A null label empties the variable and leaves its null flag true, so setParameters
            // binds SQL NULL rather than an empty string.
            if ( WFNET1CONV2_n303WFNSLab[0] )
            {
               AV7WFNSLab = "";
               nV7WFNSLab = false;
               nV7WFNSLab = true;
            }
            else
            {
               AV7WFNSLab = A303WFNSLab;
               nV7WFNSLab = false;
            }
            // Same null handling for the condition program; a non-null value passes on the
            // 100-character substring, not the full column.
            if ( WFNET1CONV2_n316WFNSCndPrg[0] )
            {
               AV8WFNSCndPrg = "";
               nV8WFNSCndPrg = false;
               nV8WFNSCndPrg = true;
            }
            else
            {
               AV8WFNSCndPrg = A40000GXC1;
               nV8WFNSCndPrg = false;
            }
            // A null condition code is sent as SQL NULL; the 0 stored in the variable is not
            // bound.
            if ( WFNET1CONV2_n317WFNSCndCode[0] )
            {
               AV9WFNSCndCode = 0;
               nV9WFNSCndCode = false;
               nV9WFNSCndCode = true;
            }
            else
            {
               AV9WFNSCndCode = A317WFNSCndCode;
               nV9WFNSCndCode = false;
            }
            if ( WFNET1CONV2_n318WFNSOptOrd[0] )
            {
               AV10WFNSOptOrd = 0;
               nV10WFNSOptOrd = false;
               nV10WFNSOptOrd = true;
            }
            else
            {
               AV10WFNSOptOrd = A318WFNSOptOrd;
               nV10WFNSOptOrd = false;
            }
            /* Using cursor WFNET1CONV3 */
            pr_default.execute(1, new Object[] {AV2WFNetPrcId, AV3WFNetTaskCod, AV4WFNSPty, AV5WFNSPrcId, AV6WFNSTaskCod, nV7WFNSLab, AV7WFNSLab, nV8WFNSCndPrg, AV8WFNSCndPrg, nV9WFNSCndCode, AV9WFNSCndCode, nV10WFNSOptOrd, AV10WFNSOptOrd});
            // The insert cursor is closed right after each execution. The array order is what
            // setParameters expects: five key values, then flag and value pairs for label,
            // condition program, condition code and option order.
            pr_default.close(1);
            // Marks GXA0068 as updated in the data store's smart cache after every insert attempt,
            // successful or not.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0068") ;
            // Insert status 1 is treated as no row inserted: Gx_err becomes 1 with the
            // GXM_noupdate message, and any other status clears both. The loop continues after a
            // failure, so only the last row's outcome remains.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = GXResourceManager.GetMessage("GXM_noupdate");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Inserting */
            pr_default.readNext(0);
         }
         // After the loop, closes the read cursor and calls cleanup, which also ends the program
         // through exitApplication.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context; exitApplication
      /// runs in both cases.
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
      /// Creates a one-element buffer for each column of cursor 0. Their order in the
      /// DataStoreProvider array is the slot order getResults writes to, so adding or moving a
      /// column means changing both. Cursor 1 gets an empty set because the INSERT returns no rows.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         WFNET1CONV2_A318WFNSOptOrd = new short[1] ;
         WFNET1CONV2_n318WFNSOptOrd = new bool[] {false} ;
         WFNET1CONV2_A317WFNSCndCode = new short[1] ;
         WFNET1CONV2_n317WFNSCndCode = new bool[] {false} ;
         WFNET1CONV2_A303WFNSLab = new string[] {""} ;
         WFNET1CONV2_n303WFNSLab = new bool[] {false} ;
         WFNET1CONV2_A119WFNSTaskCod = new short[1] ;
         WFNET1CONV2_A118WFNSPrcId = new short[1] ;
         WFNET1CONV2_A117WFNSPty = new string[] {""} ;
         WFNET1CONV2_A115WFNetTaskCod = new short[1] ;
         WFNET1CONV2_A114WFNetPrcId = new short[1] ;
         WFNET1CONV2_A316WFNSCndPrg = new string[] {""} ;
         WFNET1CONV2_n316WFNSCndPrg = new bool[] {false} ;
         A303WFNSLab = "";
         A117WFNSPty = "";
         A316WFNSCndPrg = "";
         A40000GXC1 = "";
         AV4WFNSPty = "";
         AV7WFNSLab = "";
         AV8WFNSCndPrg = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new GXflow.Programs.wfnet1conversion__default(),
            new Object[][] {
                new Object[] {
               WFNET1CONV2_A318WFNSOptOrd, WFNET1CONV2_n318WFNSOptOrd, WFNET1CONV2_A317WFNSCndCode, WFNET1CONV2_n317WFNSCndCode, WFNET1CONV2_A303WFNSLab, WFNET1CONV2_n303WFNSLab, WFNET1CONV2_A119WFNSTaskCod, WFNET1CONV2_A118WFNSPrcId, WFNET1CONV2_A117WFNSPty, WFNET1CONV2_A115WFNetTaskCod,
               WFNET1CONV2_A114WFNetPrcId, WFNET1CONV2_A316WFNSCndPrg, WFNET1CONV2_n316WFNSCndPrg
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Static caches for the configuration properties; null means not yet read.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private short A318WFNSOptOrd ;
      private short A317WFNSCndCode ;
      private short A119WFNSTaskCod ;
      private short A118WFNSPrcId ;
      private short A115WFNetTaskCod ;
      private short A114WFNetPrcId ;
      private short AV2WFNetPrcId ;
      private short AV3WFNetTaskCod ;
      private short AV5WFNSPrcId ;
      private short AV6WFNSTaskCod ;
      private short AV9WFNSCndCode ;
      private short AV10WFNSOptOrd ;
      private int GIGXA0068 ;
      private String scmdbuf ;
      private String A303WFNSLab ;
      private String A117WFNSPty ;
      private String A316WFNSCndPrg ;
      private String A40000GXC1 ;
      private String AV4WFNSPty ;
      private String AV7WFNSLab ;
      private String AV8WFNSCndPrg ;
      private String Gx_emsg ;
      private bool n318WFNSOptOrd ;
      private bool n317WFNSCndCode ;
      private bool n303WFNSLab ;
      private bool n316WFNSCndPrg ;
      private bool nV7WFNSLab ;
      private bool nV8WFNSCndPrg ;
      private bool nV9WFNSCndCode ;
      private bool nV10WFNSOptOrd ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that getResults fills with the current row of cursor 0; each bool array
      /// is true when its column was NULL.
      /// </summary>
      private short[] WFNET1CONV2_A318WFNSOptOrd ;
      private bool[] WFNET1CONV2_n318WFNSOptOrd ;
      private short[] WFNET1CONV2_A317WFNSCndCode ;
      private bool[] WFNET1CONV2_n317WFNSCndCode ;
      private String[] WFNET1CONV2_A303WFNSLab ;
      private bool[] WFNET1CONV2_n303WFNSLab ;
      private short[] WFNET1CONV2_A119WFNSTaskCod ;
      private short[] WFNET1CONV2_A118WFNSPrcId ;
      private String[] WFNET1CONV2_A117WFNSPty ;
      private short[] WFNET1CONV2_A115WFNetTaskCod ;
      private short[] WFNET1CONV2_A114WFNetPrcId ;
      private String[] WFNET1CONV2_A316WFNSCndPrg ;
      private bool[] WFNET1CONV2_n316WFNSCndPrg ;
   }

   /// <summary>
   /// Data store helper for the procedure: holds the SQL for both cursors, copies fetched columns
   /// into buffers and binds insert parameters. It caches configuration in its own static fields,
   /// separate from those of wfnet1conversion.
   /// </summary>
   public class wfnet1conversion__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Tells the provider which configured data store these cursors run against.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Cursor definitions, built once by cursorDefinitions and shared by every helper instance.
      /// </summary>
      private static CursorDef[] def;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }

      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }

      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }

      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty)
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return String.Empty;
            }
         }

      }

      private static String  _GXflowDataStore = null;
      private static String  _GXflowDBSchema = null;
      private static String  _GXFlowDeclareRI = null;
      /// <summary>
      /// Index 0 is a fetch cursor for the SELECT and index 1 an update cursor for the INSERT;
      /// these indices are the cursor numbers used by execute, getResults and setParameters.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[2];
         cursors[0] = new ForEachCursor(def[0])
 ;
         cursors[1] = new UpdateCursor(def[1])
 ;
         return cursors ;
      }

      /// <summary>
      /// Copies the current row of cursor 0 into buffer slots 0 to 12, with a null flag right after
      /// each of the four nullable columns. Strings are read with fixed lengths: 50 for the label,
      /// 1 for the priority and 254 for the condition program.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((String[]) buf[4])[0] = rslt.getString(3, 50);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((short[]) buf[6])[0] = rslt.getShort(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((String[]) buf[8])[0] = rslt.getString(6, 1);
                  ((short[]) buf[9])[0] = rslt.getShort(7);
                  ((short[]) buf[10])[0] = rslt.getShort(8);
                  ((String[]) buf[11])[0] = rslt.getString(9, 254);
                  ((bool[]) buf[12])[0] = rslt.wasNull(9);
                  return;
         }
      }

      /// <summary>
      /// Binds the nine INSERT placeholders from the parms array built in executePrivate: slots 0
      /// to 4 are key columns, then four flag and value pairs. A true flag binds a typed NULL; for
      /// example, parms[5] true sets placeholder 6 to a Char NULL and parms[6] is ignored.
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
                  stmt.SetParameter(3, (String)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 6 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(6, (String)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 7 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(7, (String)parms[8]);
                  }
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 8 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(8, (short)parms[10]);
                  }
                  if ( (bool)parms[11] )
                  {
                     stmt.setNull( 9 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(9, (short)parms[12]);
                  }
                  return;
         }
      }

      /// <summary>
      /// Builds def only on the first call; since def is static, the schema prefix read then is
      /// fixed into the SQL text for the process. The SELECT takes no parameters; the INSERT
      /// declares nine DB2-typed ones.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmT000201 ;
            prmT000201 = new Object[] {
            } ;
            Object[] prmT000202 ;
            prmT000202 = new Object[] {
            new Object[] {"AV2WFNetPrcId",DB2Type.SmallInt,4,0} ,
            new Object[] {"AV3WFNetTaskCod",DB2Type.SmallInt,4,0} ,
            new Object[] {"AV4WFNSPty",DB2Type.Char,1,0} ,
            new Object[] {"AV5WFNSPrcId",DB2Type.SmallInt,4,0} ,
            new Object[] {"AV6WFNSTaskCod",DB2Type.SmallInt,4,0} ,
            new Object[] {"AV7WFNSLab",DB2Type.Char,50,0} ,
            new Object[] {"AV8WFNSCndPrg",DB2Type.Char,100,0} ,
            new Object[] {"AV9WFNSCndCode",DB2Type.SmallInt,4,0} ,
            new Object[] {"AV10WFNSOptOrd",DB2Type.SmallInt,4,0}
            } ;
            // The ORDER BY follows the key columns, so rows are inserted in key order; FOR FETCH
            // ONLY declares a read-only cursor.
            def= new CursorDef[] {
                new CursorDef("WFNET1CONV2", "SELECT WFNSOptOrd, WFNSCndCode, WFNSLab, WFNSTaskCod, WFNSPrcId, WFNSPty, WFNetTaskCod, WFNetPrcId, WFNSCndPrg FROM " + GXflowDBSchemaPrefix + "WFNet1 ORDER BY WFNetPrcId, WFNetTaskCod, WFNSPty, WFNSPrcId, WFNSTaskCod  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmT000201,100,2,true,false )
               ,new CursorDef("WFNET1CONV3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0068 (WFNetPrcId, WFNetTaskCod, WFNSPty, WFNSPrcId, WFNSTaskCod, WFNSLab, WFNSCndPrg, WFNSCndCode, WFNSOptOrd) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmT000202)
            };
         }
      }
   }

}
