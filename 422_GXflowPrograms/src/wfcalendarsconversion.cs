/*
 * Copies each row of the WFCalendars table into the GXA0028 table, carrying the id, name and
 * description and keeping a null name or description as a database null. The procedure class walks
 * a read cursor (index 0) and issues an insert cursor (index 1) for each fetched row; the helper
 * class supplies both SQL statements, fills the fetch buffers and binds the insert parameters.
 * Data store name and schema prefix come from configuration and are cached in static fields shared
 * by all instances. initialize must run before executePrivate because it creates the provider and
 * the buffers the loop reads from.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Resources;
using GeneXus.Encryption;
using GeneXus.Http;
using System.Threading;
namespace GXflow.Programs
{
   public class wfcalendarsconversion : GXProcedure
   {
      /// <summary>
      /// Static caches for configuration lookups; null means the key has not been read yet, so each
      /// value is fetched from Config once per process.
      /// </summary>
      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;
      private short A128WFCalId ;
      private short AV2WFCalId ;
      private int GIGXA0028 ;
      private string scmdbuf ;
      private string A134WFCalDsc ;
      private string A133WFCalName ;
      private string AV3WFCalName ;
      private string AV4WFCalDsc ;
      private string Gx_emsg ;
      private bool n134WFCalDsc ;
      private bool n133WFCalName ;
      private bool nV3WFCalName ;
      private bool nV4WFCalDsc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] WFCALENDAR2_A134WFCalDsc ;
      private bool[] WFCALENDAR2_n134WFCalDsc ;
      private string[] WFCALENDAR2_A133WFCalName ;
      private bool[] WFCALENDAR2_n133WFCalName ;
      private short[] WFCALENDAR2_A128WFCalId ;

      /// <summary>
      /// Resolves to the configured data store name, or "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
        get {
                  if ( _GXflowDataStore == null ){
                    if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                        _GXflowDataStore = "Default";
                  }
                  return _GXflowDataStore;
        }
      }

      /// <summary>
      /// Resolves to the configured schema, or an empty string when the key is absent, which makes
      /// GXflowDBSchemaPrefix empty.
      /// </summary>
      private string GXflowDBSchema
      {
        get {
                  if ( _GXflowDBSchema == null ){
                    if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                        _GXflowDBSchema = "";
                  }
                  return _GXflowDBSchema;
        }
      }

      private string GXFlowDeclareRI
      {
        get {
                  if ( _GXFlowDeclareRI == null ){
                    if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                        _GXFlowDeclareRI = "";
                  }
                  return _GXFlowDeclareRI;
        }
      }

      /// <summary>
      /// With schema "WF" this yields "WF.", so SQL names WF.WFCalendars; with no schema the table
      /// name is used unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
        get {
                  if ( GXflowDBSchema != String.Empty)
                    return GXflowDBSchema + ".";
                  else
                    return String.Empty;
        }
      }


      /// <summary>
      /// Standalone entry: builds its own context and loads data stores, and sets IsMain so cleanup
      /// closes the connections it opened.
      /// </summary>
      public wfcalendarsconversion( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain is false so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public wfcalendarsconversion( IGxContext context )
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
      /// Runs the conversion on a fresh instance that copies this context's submit settings,
      /// initializes it here, then queues it on the thread pool and returns without waiting.
      /// </summary>
      public void executeSubmit( )
      {
         wfcalendarsconversion objwfcalendarsconversion;
         objwfcalendarsconversion = new wfcalendarsconversion();
         objwfcalendarsconversion.context.SetSubmitInitialConfig(context);
         objwfcalendarsconversion.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objwfcalendarsconversion);
      }

      /// <summary>
      /// Logs any failure of the background run under "Design" before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wfcalendarsconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor WFCALENDAR2 */
         pr_default.execute(0);
         // Status 101 means no more rows; an empty WFCalendars table skips the loop and goes
         // straight to closing the cursor and cleanup.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each fetch overwrites element 0 of the buffer arrays, so the values are copied out
            // before readNext replaces them.
            A134WFCalDsc = WFCALENDAR2_A134WFCalDsc[0] ;
            n134WFCalDsc = WFCALENDAR2_n134WFCalDsc[0] ;
            A133WFCalName = WFCALENDAR2_A133WFCalName[0] ;
            n133WFCalName = WFCALENDAR2_n133WFCalName[0] ;
            A128WFCalId = WFCALENDAR2_A128WFCalId[0] ;
            AV2WFCalId = A128WFCalId;
            // The fetch's null flag decides the insert binding: when the name was null, the ""
            // placeholder is ignored and setParameters binds a database null instead.
            if ( WFCALENDAR2_n133WFCalName[0] )
            {
               AV3WFCalName = "";
               nV3WFCalName = false;
               nV3WFCalName = true;
            }
            else
            {
               AV3WFCalName = A133WFCalName;
               nV3WFCalName = false;
            }
            // Same rule for the description: a null source value is inserted as null rather than
            // as an empty string.
            if ( WFCALENDAR2_n134WFCalDsc[0] )
            {
               AV4WFCalDsc = "";
               nV4WFCalDsc = false;
               nV4WFCalDsc = true;
            }
            else
            {
               AV4WFCalDsc = A134WFCalDsc;
               nV4WFCalDsc = false;
            }
            /* Using cursor WFCALENDAR3 */
            pr_default.execute(1, new Object[] {AV2WFCalId, nV3WFCalName, AV3WFCalName, nV4WFCalDsc, AV4WFCalDsc});
            pr_default.close(1);
            // Flags GXA0028 as changed in the data store's smart cache after each insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0028") ;
            // Status 1 from the insert sets Gx_err and the GXM_noupdate message; both are
            // overwritten for every row, so after the loop they reflect only the last insert.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The run ends by closing connections (when main) and exiting the application.
         cleanup();
      }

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
      /// Buffers are one-element arrays because rows are fetched one at a time; the provider's
      /// outer array is indexed by cursor number, so its first entry holds cursor 0's buffers in
      /// the order getResults fills them and the empty second entry belongs to the insert, which
      /// returns no rows.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         WFCALENDAR2_A134WFCalDsc = new string[] {""} ;
         WFCALENDAR2_n134WFCalDsc = new bool[] {false} ;
         WFCALENDAR2_A133WFCalName = new string[] {""} ;
         WFCALENDAR2_n133WFCalName = new bool[] {false} ;
         WFCALENDAR2_A128WFCalId = new short[1] ;
         A134WFCalDsc = "";
         A133WFCalName = "";
         AV3WFCalName = "";
         AV4WFCalDsc = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new wfcalendarsconversion__default(),
            new Object[][] {
                new Object[] {
               WFCALENDAR2_A134WFCalDsc, WFCALENDAR2_n134WFCalDsc, WFCALENDAR2_A133WFCalName, WFCALENDAR2_n133WFCalName, WFCALENDAR2_A128WFCalId
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Supplies the SQL, parameter metadata, result reading and parameter binding for the two
   /// cursors the procedure opens by index.
   /// </summary>
   public class wfcalendarsconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;

      private string GXflowDataStore
      {
        get {
                  if ( _GXflowDataStore == null ){
                    if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                        _GXflowDataStore = "Default";
                  }
                  return _GXflowDataStore;
        }
      }

      private string GXflowDBSchema
      {
        get {
                  if ( _GXflowDBSchema == null ){
                    if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                        _GXflowDBSchema = "";
                  }
                  return _GXflowDBSchema;
        }
      }

      private string GXFlowDeclareRI
      {
        get {
                  if ( _GXFlowDeclareRI == null ){
                    if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                        _GXFlowDeclareRI = "";
                  }
                  return _GXFlowDeclareRI;
        }
      }

      private string GXflowDBSchemaPrefix
      {
        get {
                  if ( GXflowDBSchema != String.Empty)
                    return GXflowDBSchema + ".";
                  else
                    return String.Empty;
        }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Array order fixes the cursor indexes: 0 is the ordered read over WFCalendars, 1 is the
      /// insert into GXA0028.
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
      /// Built once on first use and shared by all instances, so the schema prefix is fixed into
      /// the SQL at that moment.
      /// </summary>
      private static CursorDef[] def ;

      private void cursorDefinitions( )
      {
            if ( def == null )
            {
               Object[] prmWFCALENDAR2;
               prmWFCALENDAR2 = new Object[] {
               };
               Object[] prmWFCALENDAR3;
               prmWFCALENDAR3 = new Object[] {
               new Object[] {"AV2WFCalId",DB2Type.SmallInt,4,0} ,
               new Object[] {"AV3WFCalName",DB2Type.Char,100,0} ,
               new Object[] {"AV4WFCalDsc",DB2Type.Char,254,0}
               };
            // The read cursor takes no parameters, returns rows ordered by WFCalId and is declared
            // read-only; the insert binds three positional parameters described by prmWFCALENDAR3.
            def = new CursorDef[] {
                new CursorDef("WFCALENDAR2", "SELECT WFCalDsc, WFCalName, WFCalId FROM " + GXflowDBSchemaPrefix + "WFCalendars ORDER BY WFCalId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFCALENDAR2,100, 2 ,true,false )
               ,new CursorDef("WFCALENDAR3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0028 (WFCalId, WFCalName, WFCalDsc) VALUES (?, ?, ?)", GxErrorMask.GX_NOMASK,prmWFCALENDAR3)
            };
            }
      }

      /// <summary>
      /// Only cursor 0 produces rows, so only it is handled; any other index leaves the buffers
      /// untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is the description read up to 254 characters, column 2 the name up to
               // 40, column 3 the id; each null flag is taken right after its column is read.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((short[]) buf[4])[0] = rslt.getShort(3);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // parms arrive in the order executePrivate builds them: id, name null flag, name,
               // description null flag, description; a true flag binds a Char null in place of the
               // string.
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[2]);
                  }
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 3 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[4]);
                  }
                  break;
         }
      }

   }

}
