/*
 * Moves the rows of WFUSERS1 into GXA0169 one at a time, in WFUSRCOD, WFRSTCOD, WFRSTVALUE order.
 * Cursor 0 selects the raw columns plus right-trimmed copies of four of them. getResults writes
 * each fetched row into single-element arrays that initialize hands to the provider.
 * executePrivate copies those values into fields and builds the five insert parameters from the
 * trimmed copies and WFUSRRSTPOS. It then runs cursor 1 once per row, flagging the smart cache and
 * setting the error state after each insert. A null WFUSRRSTPOS stays null in the copy.
 */
using System;
using System.Data;							//XMLUTIL
using System.Diagnostics;						//XMLUTIL
using System.Xml;							//XMLUTIL
using System.Security.Cryptography;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Definitions;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Notifications;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Management;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GXflow.Programs {
public class wfusers1conversion : GXProcedure
{
   private static string _GXflowDataStore ;
   /// <summary>
   /// Cached after the first GXflowDataStore lookup; "Default" when the setting is missing.
   /// </summary>
   private static string GXflowDataStore
   {
      get { 
         if ( _GXflowDataStore == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
         }
         return _GXflowDataStore;
      }
   }

   private static String _GXflowDBSchema ;
   /// <summary>
   /// An unset GXflowDBSchema yields the empty string, which leaves table names unqualified.
   /// </summary>
   protected static String GXflowDBSchema
   {
      get { 
         if ( _GXflowDBSchema == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
         }
         return _GXflowDBSchema;
      }

   }

   private static String _GXFlowDeclareRI ;
   protected static String GXFlowDeclareRI
   {
      get { 
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI;
      }
   }

   /// <summary>
   /// For schema flow, both WFUSERS1 and GXA0169 are written as flow."...". With no schema, no
   /// prefix is added.
   /// </summary>
   protected static string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != string.Empty )
            return GXflowDBSchema+"." ;
         else
            return string.Empty ;
      }
   }


   /// <summary>
   /// Loads a private context and sets IsMain, so cleanup closes its connections.
   /// </summary>
   public wfusers1conversion( )
   {
      context = new GeneXus.Application.GxContext( ) ;
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("GeneXusXEv2");
   }

   /// <summary>
   /// Runs inside the caller's context and leaves its connections open at cleanup.
   /// </summary>
   public wfusers1conversion( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore(GXflowDataStore);
   }

   /// <summary>
   /// initialize builds the buffers and provider that executePrivate depends on.
   /// </summary>
   public void execute( )
   {
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Queues a freshly initialized instance, seeded with this context's submit settings, on the
   /// thread pool.
   /// </summary>
   public void executeSubmit( )
   {
      wfusers1conversion objwfusers1conversion;
      objwfusers1conversion = new wfusers1conversion();
      objwfusers1conversion.context.SetSubmitInitialConfig(context);
      objwfusers1conversion.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objwfusers1conversion);
   }

   /// <summary>
   /// Logs the exception under "Design" and rethrows it.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((wfusers1conversion)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
         throw;
      }
   }

   /// <summary>
   /// Opens cursor 0, inserts one GXA0169 row per fetched row, and closes the select only after the
   /// loop.
   /// </summary>
   void executePrivate( )
   {
      /* Using cursor WFUSERS1CO2 */
      pr_default.execute(0);
      // The loop ends when cursor 0 reports status 101. If that status comes on the first fetch,
      // no insert runs and Gx_err keeps the 0 set in initialize.
      while ( (pr_default.getStatus(0) != 101) )
      {
         // Each array holds only the current row, so its values must be copied out before readNext
         // overwrites them.
         A969WFUsrRstPos = WFUSERS1CO2_A969WFUsrRstPos[0] ;
         n969WFUsrRstPos = WFUSERS1CO2_n969WFUsrRstPos[0] ;
         A970WFRstUsrSub = WFUSERS1CO2_A970WFRstUsrSub[0] ;
         A183WFRstValue = WFUSERS1CO2_A183WFRstValue[0] ;
         A182WFRstCod = WFUSERS1CO2_A182WFRstCod[0] ;
         A219WFUsrCod = WFUSERS1CO2_A219WFUsrCod[0] ;
         A40003GXC1 = WFUSERS1CO2_A40003GXC1[0] ;
         A40004GXC2 = WFUSERS1CO2_A40004GXC2[0] ;
         A40005GXC3 = WFUSERS1CO2_A40005GXC3[0] ;
         A40006GXC4 = WFUSERS1CO2_A40006GXC4[0] ;
         // The trimmed GXC values feed the insert, not the untrimmed columns. For example, a
         // WFUSRCOD of "u01   " is inserted as "u01".
         AV2WFUsrCod = A40003GXC1;
         AV3WFRstCod = A40004GXC2;
         AV4WFRstValue = A40005GXC3;
         // For a null WFUSRRSTPOS, the value becomes empty and nV5WFUsrRstPos ends true. That flag
         // goes just before the value in the parameter array, matching the nullable fourth ParDef.
         if ( WFUSERS1CO2_n969WFUsrRstPos[0] )
         {
            AV5WFUsrRstPos = "";
            nV5WFUsrRstPos = false;
            nV5WFUsrRstPos = true;
         }
         else
         {
            // A non-null position is passed untrimmed, as read from column 1.
            AV5WFUsrRstPos = A969WFUsrRstPos;
            nV5WFUsrRstPos = false;
         }
         AV6WFRstUsrSub = A40006GXC4;
         /* Using cursor WFUSERS1CO3 */
         pr_default.execute(1, new Object[] {AV2WFUsrCod, AV3WFRstCod, AV4WFRstValue, nV5WFUsrRstPos, AV5WFUsrRstPos, AV6WFRstUsrSub});
         // The single insert is closed at once. Cursor 0 stays open for the next fetch.
         pr_default.close(1);
         // Flags GXA0169 in the smart cache after every row, not once at the end.
         dsDefault.SmartCacheProvider.SetUpdated("GXA0169") ;
         // Each row overwrites Gx_err and Gx_emsg, so after the loop they describe the last insert
         // only.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(GeneXus.Resources.GXResourceManager.GetMessage("GXM_noupdate"));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Advances cursor 0 and refills the buffer arrays; the loop condition then checks its
         // status.
         pr_default.readNext(0);
      }
      // The select closes only once the loop has ended.
      pr_default.close(0);
      cleanup();
   }

   public override void cleanup( )
   {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Every string starts empty, so nothing is null before the first fetch.
   /// </summary>
   public override void initialize( )
   {
      scmdbuf = "";
      // These single-element arrays are the same objects passed to the provider below. getResults
      // fills them, and executePrivate reads index 0.
      WFUSERS1CO2_A969WFUsrRstPos = new string[] {""} ;
      WFUSERS1CO2_n969WFUsrRstPos = new bool[] {false} ;
      WFUSERS1CO2_A970WFRstUsrSub = new string[] {""} ;
      WFUSERS1CO2_A183WFRstValue = new string[] {""} ;
      WFUSERS1CO2_A182WFRstCod = new string[] {""} ;
      WFUSERS1CO2_A219WFUsrCod = new string[] {""} ;
      WFUSERS1CO2_A40003GXC1 = new string[] {""} ;
      WFUSERS1CO2_A40004GXC2 = new string[] {""} ;
      WFUSERS1CO2_A40005GXC3 = new string[] {""} ;
      WFUSERS1CO2_A40006GXC4 = new string[] {""} ;
      A969WFUsrRstPos = "";
      A970WFRstUsrSub = "";
      A183WFRstValue = "";
      A182WFRstCod = "";
      A219WFUsrCod = "";
      A40003GXC1 = "";
      A40004GXC2 = "";
      A40005GXC3 = "";
      A40006GXC4 = "";
      AV2WFUsrCod = "";
      AV3WFRstCod = "";
      AV4WFRstValue = "";
      AV5WFUsrRstPos = "";
      AV6WFRstUsrSub = "";
      Gx_emsg = "";
      // The first buffer list, for cursor 0, holds ten arrays in the order getResults writes
      // buf[0] to buf[9]. The second list, for the insert, is empty.
      pr_default = new DataStoreProvider(context, new wfusers1conversion__default(),
         new Object[][] {
             new Object[] {
            WFUSERS1CO2_A969WFUsrRstPos, WFUSERS1CO2_n969WFUsrRstPos, WFUSERS1CO2_A970WFRstUsrSub, WFUSERS1CO2_A183WFRstValue, WFUSERS1CO2_A182WFRstCod, WFUSERS1CO2_A219WFUsrCod, WFUSERS1CO2_A40003GXC1, WFUSERS1CO2_A40004GXC2, WFUSERS1CO2_A40005GXC3, WFUSERS1CO2_A40006GXC4
            }
            , new Object[] {
            }
         }
      );
      /* Assign property */
      context.Gx_err = 0;
   }

   private String scmdbuf ;
   private String A969WFUsrRstPos ;
   private String A970WFRstUsrSub ;
   private String A183WFRstValue ;
   private String A182WFRstCod ;
   private String A219WFUsrCod ;
   private String AV5WFUsrRstPos ;
   private String Gx_emsg ;
   /// <summary>
   /// Null flag of WFUSRRSTPOS for the current row.
   /// </summary>
   private bool n969WFUsrRstPos ;
   /// <summary>
   /// Null flag sent with AV5WFUsrRstPos to the insert.
   /// </summary>
   private bool nV5WFUsrRstPos ;
   private String A40003GXC1 ;
   private String A40004GXC2 ;
   private String A40005GXC3 ;
   private String A40006GXC4 ;
   private String AV2WFUsrCod ;
   private String AV3WFRstCod ;
   private String AV4WFRstValue ;
   private String AV6WFRstUsrSub ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private String[] WFUSERS1CO2_A969WFUsrRstPos ;
   private bool[] WFUSERS1CO2_n969WFUsrRstPos ;
   private String[] WFUSERS1CO2_A970WFRstUsrSub ;
   private String[] WFUSERS1CO2_A183WFRstValue ;
   private String[] WFUSERS1CO2_A182WFRstCod ;
   private String[] WFUSERS1CO2_A219WFUsrCod ;
   private String[] WFUSERS1CO2_A40003GXC1 ;
   private String[] WFUSERS1CO2_A40004GXC2 ;
   private String[] WFUSERS1CO2_A40005GXC3 ;
   private String[] WFUSERS1CO2_A40006GXC4 ;
   private int GIGXA0169 ;
}

/// <summary>
/// Defines the two cursors: the ordered select on WFUSERS1 and the five-parameter insert into
/// GXA0169. It also maps the select's columns into buffers.
/// </summary>
public class wfusers1conversion__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Static cursor table, built once while null and shared by all instances.
   /// </summary>
   private static CursorDef[] def;

   private static String _GXflowDataStore ;
   private static String GXflowDataStore
   {
      get { 
         if ( _GXflowDataStore == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
         }
         return _GXflowDataStore;
      }
   }

   private static String _GXflowDBSchema ;
   protected static String GXflowDBSchema
   {
      get { 
         if ( _GXflowDBSchema == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
         }
         return _GXflowDBSchema;
      }

   }

   private static String _GXFlowDeclareRI ;
   protected static String GXFlowDeclareRI
   {
      get { 
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI;
      }
   }

   protected static string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != string.Empty )
            return GXflowDBSchema+"." ;
         else
            return string.Empty ;
      }
   }


   /// <summary>
   /// Matches the store name the procedure resolves for dsDefault.
   /// </summary>
   public override string getDataStoreName( )
   {
      return GXflowDataStore;
   }

   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmWFUSERS1CO2;
         prmWFUSERS1CO2 = new Object[] {
         };
         Object[] prmWFUSERS1CO3;
         // Order must match the execute(1, ...) arguments. The null flag for the fourth value
         // comes just before it in those arguments, not here.
         prmWFUSERS1CO3 = new Object[] {
         new ParDef("?AV2WFUsrCod",GXType.VarChar,100,40) ,
         new ParDef("?AV3WFRstCod",GXType.VarChar,50,0) ,
         new ParDef("?AV4WFRstValue",GXType.VarChar,50,0) ,
         new ParDef("?AV5WFUsrRstPos",GXType.Char,40,0){Nullable=true} ,
         new ParDef("?AV6WFRstUsrSub",GXType.VarChar,100,40)
         };
         // Index 0 is the select and index 1 the insert. These indexes are the ones executePrivate
         // passes to execute, readNext, close and getStatus.
         def= new CursorDef[] {
             new CursorDef("WFUSERS1CO2", "SELECT \"WFUSRRSTPOS\", \"WFRSTUSRSUB\", \"WFRSTVALUE\", \"WFRSTCOD\", \"WFUSRCOD\", RTRIM(\"WFUSRCOD\") AS GXC1, RTRIM(\"WFRSTCOD\") AS GXC2, RTRIM(\"WFRSTVALUE\") AS GXC3, RTRIM(\"WFRSTUSRSUB\") AS GXC4 FROM " + GXflowDBSchemaPrefix + "\"WFUSERS1\" ORDER BY \"WFUSRCOD\", \"WFRSTCOD\", \"WFRSTVALUE\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmWFUSERS1CO2,100, GxCacheFrequency.TIME_TO_TIME,true,false )
             ,new CursorDef("WFUSERS1CO3", "INSERT INTO " + GXflowDBSchemaPrefix + "\"GXA0169\"(\"WFUSRCOD\", \"WFRSTCOD\", \"WFRSTVALUE\", \"WFUSRRSTPOS\", \"WFRSTUSRSUB\") VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmWFUSERS1CO3)
         };
      }
   }

   /// <summary>
   /// Called for cursor 0 rows. Columns 1 to 5 are read with getString(n, 40) into buf[0] and
   /// buf[2] to buf[5], column 1's null flag goes to buf[1], and the trimmed columns 6 to 9 are
   /// read as varchar into buf[6] to buf[9].
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Only cursor 0 returns rows; cursor 1 is the insert and needs no mapping.
            case 0 :
               ((String[]) buf[0])[0] = rslt.getString(1, 40);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((String[]) buf[2])[0] = rslt.getString(2, 40);
               ((String[]) buf[3])[0] = rslt.getString(3, 40);
               ((String[]) buf[4])[0] = rslt.getString(4, 40);
               ((String[]) buf[5])[0] = rslt.getString(5, 40);
               ((String[]) buf[6])[0] = rslt.getVarchar(6);
               ((String[]) buf[7])[0] = rslt.getVarchar(7);
               ((String[]) buf[8])[0] = rslt.getVarchar(8);
               ((String[]) buf[9])[0] = rslt.getVarchar(9);
               break;
      }
   }
}

}
