/*
 * Copies every row of the CACon table into the GXA0023 table, one INSERT per source row. The
 * procedure class drives the work: initialize allocates one-element buffers and hands them to a
 * DataStoreProvider. executePrivate then walks cursor 0, a SELECT over CACon. For each fetched row
 * it copies the buffered columns into AV variables and runs cursor 1, an INSERT into GXA0023, with
 * them. The helper class caconconversion__default holds the SQL text and parameter metadata,
 * unpacks result columns into the buffers and binds the insert parameters. Both classes qualify
 * table names with a schema read from configuration.
 */
using System;
using System.Data;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
   public class caconconversion : GXProcedure
   {
      /// <summary>
      /// Data store name is read once from the configuration key "GXflowDataStore" and kept in a
      /// static field shared by every instance in the process; when the key is missing it falls
      /// back to "Default".
      /// </summary>
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Schema name from the key "GXflowDBSchema", cached statically like the data store name; a
      /// missing key yields an empty string, which makes the schema prefix below empty.
      /// </summary>
      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Read from the key "GXflowDeclareRI" and cached in the same lazy, static way; an empty
      /// string when the key is absent.
      /// </summary>
      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Turns the schema into a table-name qualifier, e.g. schema "WF" gives "WF." so the SQL
      /// reads "WF.CACon"; an empty schema leaves table names unqualified.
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
      /// Standalone constructor: builds its own context, loads the data stores and sets IsMain, so
      /// cleanup will close this context's connections.
      /// </summary>
      public caconconversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Constructor for calls from another program: it shares the caller's context and leaves
      /// IsMain false, so cleanup leaves the caller's connections open.
      /// </summary>
      public caconconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. initialize must run before executePrivate because it creates
      /// pr_default and the fetch buffers that the loop reads.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the copy on a thread-pool thread using a fresh standalone instance whose context
      /// takes the submit configuration of this one; the call returns without waiting for the copy
      /// to finish.
      /// </summary>
      public void executeSubmit( )
      {
         caconconversion objcaconconversion;
         objcaconconversion = new caconconversion();
         objcaconconversion.context.SetSubmitInitialConfig(context);
         objcaconconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objcaconconversion);
      }

      /// <summary>
      /// Thread-pool callback: an exception from the copy is written to the event log under
      /// "Design" and then rethrown unchanged.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((caconconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// Reads CACon row by row and inserts each row into GXA0023, keeping error state in
      /// context.Gx_err and Gx_emsg, then ends through cleanup.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor CACONCONVE2 */
         pr_default.execute(0);
         // A status of 101 on cursor 0 marks the end of the result set; each pass handles the row
         // currently in the buffers, and readNext(0) at the bottom fetches the next one.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The provider writes the current row into element 0 of each array registered in
            // initialize, so indexing [0] always reads the latest fetched row.
            A211CAConSigned = CACONCONVE2_A211CAConSigned[0];
            n211CAConSigned = CACONCONVE2_n211CAConSigned[0];
            A210CAConDel = CACONCONVE2_A210CAConDel[0];
            A209CAConLstVer = CACONCONVE2_A209CAConLstVer[0];
            A199CAConBlobCnt = CACONCONVE2_A199CAConBlobCnt[0];
            A208CAConURL = CACONCONVE2_A208CAConURL[0];
            A207CAConLvch = CACONCONVE2_A207CAConLvch[0];
            A206CAConTmp = CACONCONVE2_A206CAConTmp[0];
            A205CAConChar = CACONCONVE2_A205CAConChar[0];
            A200CAConRspChkOut = CACONCONVE2_A200CAConRspChkOut[0];
            A204CAConTmeChkOut = CACONCONVE2_A204CAConTmeChkOut[0];
            A203CAConChkOut = CACONCONVE2_A203CAConChkOut[0];
            A202CAConFchLstMod = CACONCONVE2_A202CAConFchLstMod[0];
            A201CAConFchCre = CACONCONVE2_A201CAConFchCre[0];
            A194CAEstId = CACONCONVE2_A194CAEstId[0];
            A195CAEstAppId = CACONCONVE2_A195CAEstAppId[0];
            A196CAConSum = CACONCONVE2_A196CAConSum[0];
            A41CAConTit = CACONCONVE2_A41CAConTit[0];
            A49CACtypId = CACONCONVE2_A49CACtypId[0];
            A53CACtypAppId = CACONCONVE2_A53CACtypAppId[0];
            A197CAConResp = CACONCONVE2_A197CAConResp[0];
            A39CAConVers = CACONCONVE2_A39CAConVers[0];
            A43CAConLng = CACONCONVE2_A43CAConLng[0];
            A37CAConId = CACONCONVE2_A37CAConId[0];
            // The AV copies are passed, in this exact order, as the 24 entries of the insert's
            // parameter array; setParameters for cursor 1 reads them by position, so reordering
            // here shifts every column.
            AV2CAConId = A37CAConId;
            AV3CAConLng = A43CAConLng;
            AV4CAConVers = A39CAConVers;
            AV5CAConResp = A197CAConResp;
            AV6CACtypAppId = A53CACtypAppId;
            AV7CACtypId = A49CACtypId;
            AV8CAConTit = A41CAConTit;
            AV9CAConSum = A196CAConSum;
            AV10CAEstAppId = A195CAEstAppId;
            AV11CAEstId = A194CAEstId;
            AV12CAConFchCre = A201CAConFchCre;
            AV13CAConFchLstMod = A202CAConFchLstMod;
            AV14CAConChkOut = A203CAConChkOut;
            AV15CAConTmeChkOut = A204CAConTmeChkOut;
            AV16CAConRspChkOut = A200CAConRspChkOut;
            AV17CAConChar = A205CAConChar;
            AV18CAConTmp = A206CAConTmp;
            AV19CAConLvch = A207CAConLvch;
            AV20CAConURL = A208CAConURL;
            AV21CAConBlobCnt = A199CAConBlobCnt;
            AV22CAConLstVer = A209CAConLstVer;
            AV23CAConDel = A210CAConDel;
            // A NULL CAConSigned in the source leaves nV24CAConSigned true, and setParameters then
            // binds SQL NULL for the 23rd column instead of the placeholder value 0.
            if ( CACONCONVE2_n211CAConSigned[0] )
            {
               AV24CAConSigned = 0;
               nV24CAConSigned = false;
               nV24CAConSigned = true;
            }
            else
            {
               AV24CAConSigned = A211CAConSigned;
               nV24CAConSigned = false;
            }
            /* Using cursor CACONCONVE3 */
            pr_default.execute(1, new Object[] {AV2CAConId, AV3CAConLng, AV4CAConVers, AV5CAConResp, AV6CACtypAppId, AV7CACtypId, AV8CAConTit, AV9CAConSum, AV10CAEstAppId, AV11CAEstId, AV12CAConFchCre, AV13CAConFchLstMod, AV14CAConChkOut, AV15CAConTmeChkOut, AV16CAConRspChkOut, AV17CAConChar, AV18CAConTmp, AV19CAConLvch, AV20CAConURL, AV21CAConBlobCnt, AV22CAConLstVer, AV23CAConDel, nV24CAConSigned, AV24CAConSigned});
            // The insert cursor is closed right after it runs; the status check below reads the
            // result of this execute.
            pr_default.close(1);
            // Marks GXA0023 as changed in the smart cache, so cached query results over that table
            // are not reused after the insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0023") ;
            // Status 1 on the insert cursor is treated as a failed insert: it sets Gx_err to 1 and
            // loads the GXM_noupdate message, and any other status clears both. The loop goes on
            // either way, so after the last row only that row's outcome remains.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            pr_default.readNext(0);
         }
         // Once the rows run out, the select cursor is closed and cleanup ends the application.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only by the standalone instance (IsMain true); exitApplication is
      /// reached in both cases.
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
      /// Allocates the one-element result buffers and the provider. The order of the arrays in the
      /// first Object[] must match the buf indexes in getResults case 0, e.g. buf[1] is the null
      /// flag of CAConSigned. The second, empty Object[] belongs to cursor 1, which returns no
      /// rows.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         CACONCONVE2_A211CAConSigned = new short[1] ;
         CACONCONVE2_n211CAConSigned = new bool[] {false} ;
         CACONCONVE2_A210CAConDel = new short[1] ;
         CACONCONVE2_A209CAConLstVer = new short[1] ;
         CACONCONVE2_A199CAConBlobCnt = new short[1] ;
         CACONCONVE2_A208CAConURL = new String[] {""} ;
         CACONCONVE2_A207CAConLvch = new String[] {""} ;
         CACONCONVE2_A206CAConTmp = new short[1] ;
         CACONCONVE2_A205CAConChar = new String[] {""} ;
         CACONCONVE2_A200CAConRspChkOut = new String[] {""} ;
         CACONCONVE2_A204CAConTmeChkOut = new DateTime[] {DateTime.MinValue} ;
         CACONCONVE2_A203CAConChkOut = new short[1] ;
         CACONCONVE2_A202CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
         CACONCONVE2_A201CAConFchCre = new DateTime[] {DateTime.MinValue} ;
         CACONCONVE2_A194CAEstId = new long[1] ;
         CACONCONVE2_A195CAEstAppId = new long[1] ;
         CACONCONVE2_A196CAConSum = new String[] {""} ;
         CACONCONVE2_A41CAConTit = new String[] {""} ;
         CACONCONVE2_A49CACtypId = new long[1] ;
         CACONCONVE2_A53CACtypAppId = new long[1] ;
         CACONCONVE2_A197CAConResp = new String[] {""} ;
         CACONCONVE2_A39CAConVers = new int[1] ;
         CACONCONVE2_A43CAConLng = new String[] {""} ;
         CACONCONVE2_A37CAConId = new long[1] ;
         A208CAConURL = "";
         A207CAConLvch = "";
         A205CAConChar = "";
         A200CAConRspChkOut = "";
         A204CAConTmeChkOut = (DateTime)(DateTime.MinValue);
         A202CAConFchLstMod = (DateTime)(DateTime.MinValue);
         A201CAConFchCre = (DateTime)(DateTime.MinValue);
         A196CAConSum = "";
         A41CAConTit = "";
         A197CAConResp = "";
         A43CAConLng = "";
         AV3CAConLng = "";
         AV5CAConResp = "";
         AV8CAConTit = "";
         AV9CAConSum = "";
         AV12CAConFchCre = DateTime.MinValue;
         AV13CAConFchLstMod = DateTime.MinValue;
         AV15CAConTmeChkOut = (DateTime)(DateTime.MinValue);
         AV16CAConRspChkOut = "";
         AV17CAConChar = "";
         AV19CAConLvch = "";
         AV20CAConURL = "";
         Gx_emsg = "";
         // The provider binds the helper's cursor definitions to this context; cursor indexes 0
         // and 1 used in executePrivate refer to the entries returned by getCursors.
         pr_default = new DataStoreProvider(context, new caconconversion__default(),
            new Object[][] {
                new Object[] {
               CACONCONVE2_A211CAConSigned, CACONCONVE2_n211CAConSigned, CACONCONVE2_A210CAConDel, CACONCONVE2_A209CAConLstVer, CACONCONVE2_A199CAConBlobCnt, CACONCONVE2_A208CAConURL, CACONCONVE2_A207CAConLvch, CACONCONVE2_A206CAConTmp, CACONCONVE2_A205CAConChar, CACONCONVE2_A200CAConRspChkOut,
               CACONCONVE2_A204CAConTmeChkOut, CACONCONVE2_A203CAConChkOut, CACONCONVE2_A202CAConFchLstMod, CACONCONVE2_A201CAConFchCre, CACONCONVE2_A194CAEstId, CACONCONVE2_A195CAEstAppId, CACONCONVE2_A196CAConSum, CACONCONVE2_A41CAConTit, CACONCONVE2_A49CACtypId, CACONCONVE2_A53CACtypAppId,
               CACONCONVE2_A197CAConResp, CACONCONVE2_A39CAConVers, CACONCONVE2_A43CAConLng, CACONCONVE2_A37CAConId
               }
               , new Object[] {
               }
            }
         );
         // Starts with no error recorded, so Gx_err only reflects the inserts performed
         // afterwards.
         context.Gx_err = 0;
      }

      private short A211CAConSigned ;
      private short A210CAConDel ;
      private short A209CAConLstVer ;
      private short A199CAConBlobCnt ;
      private short A206CAConTmp ;
      private short A203CAConChkOut ;
      private short AV14CAConChkOut ;
      private short AV18CAConTmp ;
      private short AV21CAConBlobCnt ;
      private short AV22CAConLstVer ;
      private short AV23CAConDel ;
      private short AV24CAConSigned ;
      private int A39CAConVers ;
      private int GIGXA0023 ;
      private int AV4CAConVers ;
      private long A194CAEstId ;
      private long A195CAEstAppId ;
      private long A49CACtypId ;
      private long A53CACtypAppId ;
      private long A37CAConId ;
      private long AV2CAConId ;
      private long AV6CACtypAppId ;
      private long AV7CACtypId ;
      private long AV10CAEstAppId ;
      private long AV11CAEstId ;
      private String scmdbuf ;
      private String A200CAConRspChkOut ;
      private String A41CAConTit ;
      private String A197CAConResp ;
      private String A43CAConLng ;
      private String AV3CAConLng ;
      private String AV5CAConResp ;
      private String AV8CAConTit ;
      private String AV16CAConRspChkOut ;
      private String Gx_emsg ;
      private DateTime A204CAConTmeChkOut ;
      private DateTime A202CAConFchLstMod ;
      private DateTime A201CAConFchCre ;
      private DateTime AV12CAConFchCre ;
      private DateTime AV13CAConFchLstMod ;
      private DateTime AV15CAConTmeChkOut ;
      private bool n211CAConSigned ;
      private bool nV24CAConSigned ;
      private String A207CAConLvch ;
      private String AV19CAConLvch ;
      private String A208CAConURL ;
      private String A205CAConChar ;
      private String A196CAConSum ;
      private String AV9CAConSum ;
      private String AV17CAConChar ;
      private String AV20CAConURL ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] CACONCONVE2_A211CAConSigned ;
      private bool[] CACONCONVE2_n211CAConSigned ;
      private short[] CACONCONVE2_A210CAConDel ;
      private short[] CACONCONVE2_A209CAConLstVer ;
      private short[] CACONCONVE2_A199CAConBlobCnt ;
      private String[] CACONCONVE2_A208CAConURL ;
      private String[] CACONCONVE2_A207CAConLvch ;
      private short[] CACONCONVE2_A206CAConTmp ;
      private String[] CACONCONVE2_A205CAConChar ;
      private String[] CACONCONVE2_A200CAConRspChkOut ;
      private DateTime[] CACONCONVE2_A204CAConTmeChkOut ;
      private short[] CACONCONVE2_A203CAConChkOut ;
      private DateTime[] CACONCONVE2_A202CAConFchLstMod ;
      private DateTime[] CACONCONVE2_A201CAConFchCre ;
      private long[] CACONCONVE2_A194CAEstId ;
      private long[] CACONCONVE2_A195CAEstAppId ;
      private String[] CACONCONVE2_A196CAConSum ;
      private String[] CACONCONVE2_A41CAConTit ;
      private long[] CACONCONVE2_A49CACtypId ;
      private long[] CACONCONVE2_A53CACtypAppId ;
      private String[] CACONCONVE2_A197CAConResp ;
      private int[] CACONCONVE2_A39CAConVers ;
      private String[] CACONCONVE2_A43CAConLng ;
      private long[] CACONCONVE2_A37CAConId ;
      /// <summary>
      /// Static caches of the configuration values, shared by all instances; null means the key has
      /// not been read yet.
      /// </summary>
      private static String _GXflowDataStore = null;
      private static String _GXflowDBSchema = null;
      private static String _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Cursor helper for caconconversion: it supplies the data store name, the SELECT and INSERT
   /// definitions, result unpacking and parameter binding. It keeps its own static configuration
   /// caches, separate from the procedure's.
   /// </summary>
   public class caconconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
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

      /// <summary>
      /// The cursors run against the data store named in configuration, "Default" when none is set.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Index 0 is a row-iterating cursor for the SELECT and index 1 an update cursor for the
      /// INSERT, matching pr_default.execute(0) and execute(1) in the procedure.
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
    /// def is static and built only on the first call, so the schema prefix in the SQL is fixed at
    /// that moment for the rest of the process.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // The SELECT takes no parameters.
          Object[] prmCACONCONVE2;
          prmCACONCONVE2 = new Object[] {
          };
          Object[] prmCACONCONVE3;
          // Each entry gives the parameter name, DB2 type, length and decimals, in the same order
          // as the INSERT placeholders; e.g. CAConTmeChkOut is a timestamp of length 17 with 5
          // decimals.
          prmCACONCONVE3 = new Object[] {
          new Object[] {"AV2CAConId",DB2Type.BigInt,10,0} ,
          new Object[] {"AV3CAConLng",DB2Type.Char,5,0} ,
          new Object[] {"AV4CAConVers",DB2Type.Integer,9,0} ,
          new Object[] {"AV5CAConResp",DB2Type.Char,20,0} ,
          new Object[] {"AV6CACtypAppId",DB2Type.BigInt,10,0} ,
          new Object[] {"AV7CACtypId",DB2Type.BigInt,10,0} ,
          new Object[] {"AV8CAConTit",DB2Type.VarChar,60,0} ,
          new Object[] {"AV9CAConSum",DB2Type.VarChar,300,0} ,
          new Object[] {"AV10CAEstAppId",DB2Type.BigInt,10,0} ,
          new Object[] {"AV11CAEstId",DB2Type.BigInt,10,0} ,
          new Object[] {"AV12CAConFchCre",DB2Type.Date,8,0} ,
          new Object[] {"AV13CAConFchLstMod",DB2Type.Date,8,0} ,
          new Object[] {"AV14CAConChkOut",DB2Type.SmallInt,4,0} ,
          new Object[] {"AV15CAConTmeChkOut",DB2Type.Timestamp,17,5} ,
          new Object[] {"AV16CAConRspChkOut",DB2Type.VarChar,15,0} ,
          new Object[] {"AV17CAConChar",DB2Type.Char,80,0} ,
          new Object[] {"AV18CAConTmp",DB2Type.SmallInt,4,0} ,
          new Object[] {"AV19CAConLvch",DB2Type.Clob,26624,0} ,
          new Object[] {"AV20CAConURL",DB2Type.VarChar,400,254} ,
          new Object[] {"AV21CAConBlobCnt",DB2Type.SmallInt,4,0} ,
          new Object[] {"AV22CAConLstVer",DB2Type.SmallInt,4,0} ,
          new Object[] {"AV23CAConDel",DB2Type.SmallInt,4,0} ,
          new Object[] {"AV24CAConSigned",DB2Type.SmallInt,4,0}
          };
          // The SELECT reads all CACon rows with no WHERE or ORDER BY, so rows arrive in whatever
          // order the database returns, and FOR FETCH ONLY opens them read-only. The INSERT names
          // 23 columns in the same order as the parameter list above.
          def= new CursorDef[] {
              new CursorDef("CACONCONVE2", "SELECT CAConSigned, CAConDel, CAConLstVer, CAConBlobCnt, CAConURL, CAConLvch, CAConTmp, CAConChar, CAConRspChkOut, CAConTmeChkOut, CAConChkOut, CAConFchLstMod, CAConFchCre, CAEstId, CAEstAppId, CAConSum, CAConTit, CACtypId, CACtypAppId, CAConResp, CAConVers, CAConLng, CAConId FROM " + GXflowDBSchemaPrefix + "CACon FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmCACONCONVE2 , 100,11,true,false )
             ,new CursorDef("CACONCONVE3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0023(CAConId, CAConLng, CAConVers, CAConResp, CACtypAppId, CACtypId, CAConTit, CAConSum, CAEstAppId, CAEstId, CAConFchCre, CAConFchLstMod, CAConChkOut, CAConTmeChkOut, CAConRspChkOut, CAConChar, CAConTmp, CAConLvch, CAConURL, CAConBlobCnt, CAConLstVer, CAConDel, CAConSigned) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmCACONCONVE3)
          };
       }
    }

    /// <summary>
    /// Unpacks one fetched row into the buffers. Column 1 (CAConSigned) fills buf[0] and its null
    /// flag fills buf[1], so every later column n lands in buf[n]. Fixed-width strings are read
    /// with their declared length, e.g. 80 for CAConChar.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Only cursor 0 yields rows; any other index leaves the buffers untouched.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((short[]) buf[2])[0] = rslt.getShort(2);
                ((short[]) buf[3])[0] = rslt.getShort(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((String[]) buf[5])[0] = rslt.getVarchar(5);
                ((String[]) buf[6])[0] = rslt.getVarchar(6);
                ((short[]) buf[7])[0] = rslt.getShort(7);
                ((String[]) buf[8])[0] = rslt.getString(8, 80);
                ((String[]) buf[9])[0] = rslt.getString(9, 15);
                ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(10);
                ((short[]) buf[11])[0] = rslt.getShort(11);
                ((DateTime[]) buf[12])[0] = rslt.getGXDate(12);
                ((DateTime[]) buf[13])[0] = rslt.getGXDate(13);
                ((long[]) buf[14])[0] = rslt.getLong(14);
                ((long[]) buf[15])[0] = rslt.getLong(15);
                ((String[]) buf[16])[0] = rslt.getString(16, 300);
                ((String[]) buf[17])[0] = rslt.getString(17, 60);
                ((long[]) buf[18])[0] = rslt.getLong(18);
                ((long[]) buf[19])[0] = rslt.getLong(19);
                ((String[]) buf[20])[0] = rslt.getString(20, 20);
                ((int[]) buf[21])[0] = rslt.getInt(21);
                ((String[]) buf[22])[0] = rslt.getString(22, 5);
                ((long[]) buf[23])[0] = rslt.getLong(23);
                return;
       }
    }

    /// <summary>
    /// parms is the array passed to execute(1). Entries 0 to 21 bind to placeholders 1 to 22 by
    /// unboxing casts, so each boxed value must have exactly the cast type (long for ids, short for
    /// small integers, int for the version), or the cast throws InvalidCastException.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (long)parms[4]);
                stmt.SetParameter(6, (long)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                stmt.SetParameter(9, (long)parms[8]);
                stmt.SetParameter(10, (long)parms[9]);
                stmt.SetParameter(11, (DateTime)parms[10]);
                stmt.SetParameter(12, (DateTime)parms[11]);
                stmt.SetParameter(13, (short)parms[12]);
                stmt.SetParameter(14, (DateTime)parms[13]);
                stmt.SetParameter(15, (String)parms[14]);
                stmt.SetParameter(16, (String)parms[15]);
                stmt.SetParameter(17, (short)parms[16]);
                stmt.SetParameter(18, (String)parms[17]);
                stmt.SetParameter(19, (String)parms[18]);
                stmt.SetParameter(20, (short)parms[19]);
                stmt.SetParameter(21, (short)parms[20]);
                stmt.SetParameter(22, (short)parms[21]);
                // parms[22] is the null flag and parms[23] the value, so from this point the array
                // index runs one ahead of the placeholder number.
                if ( (bool)parms[22] )
                {
                   stmt.setNull( 23 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(23, (short)parms[23]);
                }
                return;
       }
    }

    private static String _GXflowDataStore = null;
    private static String _GXflowDBSchema = null;
    private static String _GXFlowDeclareRI = null;
 }

}
