/*
 * Decides whether a workflow user code is an administrator by looking the user up in the WFRoles1
 * table. pwfisadministrator runs a single cursor, P00AK2, through a DataStoreProvider, and
 * pwfisadministrator__default supplies that cursor's SQL, its parameter binding and its row
 * reading. initialize must build the provider before executePrivate opens the cursor. The result
 * is true exactly when at least one row matches the user code with role code 9999, 9996 or 9991.
 * Callers get the answer through the out parameter of execute or as the return value of
 * executeUdp.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Programs;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Http.Server;
namespace GXflow.Programs
{
   public class pwfisadministrator : GXProcedure
   {
      /// <summary>
      /// The setting is cached in a static field, so configuration is read once per process; an
      /// absent key selects the "Default" data store.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore is null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema is null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI is null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Adds a trailing dot to the schema name, so "wf" gives "wf.[WFRoles1]" in the SQL; an empty
      /// schema leaves the table name unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }


      /// <summary>
      /// A standalone instance creates its own context and data stores, and cleanup will close its
      /// connections.
      /// </summary>
      public pwfisadministrator( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context );
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Uses the caller's context, so the query runs on the caller's connections and cleanup
      /// leaves them open.
      /// </summary>
      public pwfisadministrator( IGxContext context )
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
      /// Resets the result to false before the query, so a user with no matching rows gets false
      /// back.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           out bool aP1_isAdministrator )
      {
         this.AV9WFUsrCod = aP0_WFUsrCod;
         this.AV15isAdministrator = false ;
         initialize();
         executePrivate();
         aP1_isAdministrator=this.AV15isAdministrator;
      }

      /// <summary>
      /// Same work as execute, but returns the flag directly so it can be used inside a condition,
      /// as the export page does.
      /// </summary>
      public bool executeUdp( string aP0_WFUsrCod )
      {
         this.AV9WFUsrCod = aP0_WFUsrCod;
         this.AV15isAdministrator = false ;
         initialize();
         executePrivate();
         aP1_isAdministrator=this.AV15isAdministrator;
         return AV15isAdministrator ;
      }

      /// <summary>
      /// Queues the query on the thread pool with a new instance and returns at once, without
      /// waiting for the queued query.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 out bool aP1_isAdministrator )
      {
         pwfisadministrator objpwfisadministrator;
         objpwfisadministrator = new pwfisadministrator();
         objpwfisadministrator.AV9WFUsrCod = aP0_WFUsrCod;
         objpwfisadministrator.AV15isAdministrator = false ;
         objpwfisadministrator.context.SetSubmitInitialConfig(context);
         objpwfisadministrator.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfisadministrator);
         aP1_isAdministrator=this.AV15isAdministrator;
      }

      /// <summary>
      /// Thread-pool wrapper that writes any exception to the event log and throws it again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfisadministrator)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      protected void executePrivate( )
      {
         // AV18GXLvl2 records whether the cursor returned any row at all. The cursor is opened
         // with the user code as its only parameter.
         AV18GXLvl2 = 0;
         /* Using cursor P00AK2 */
         pr_default.execute(0, new Object[] {AV9WFUsrCod});
         // A status of 101 marks the end of the rows. Every row that is read means the user holds
         // one of the three role codes, so any row sets the result to true. For example, a single
         // row with role code 9996 for user "U1" gives true.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P00AK2_A80WFUsrCod[0];
            A86WFRolCod = P00AK2_A86WFRolCod[0];
            AV18GXLvl2 = 1;
            AV15isAdministrator = true;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // No rows were read, so the result is set to false explicitly.
         if ( AV18GXLvl2 == 0 )
         {
            AV15isAdministrator = false;
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context.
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
      /// Creates the one-element output buffers and registers them with the provider in the same
      /// order that getResults fills them: the user code first, the role code second.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00AK2_A80WFUsrCod = new string[] {""} ;
         P00AK2_A86WFRolCod = new int[1] ;
         A80WFUsrCod = "";
         pr_default = new DataStoreProvider(context, new pwfisadministrator__default(),
            new Object[][] {
                new Object[] {
               P00AK2_A80WFUsrCod, P00AK2_A86WFRolCod
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Field types include the 40-character user code that the cursor binds and reads.
      /// </summary>
      private short AV18GXLvl2 ;
      private int A86WFRolCod ;
      private string AV9WFUsrCod ;
      private string scmdbuf ;
      private string A80WFUsrCod ;
      private bool AV15isAdministrator ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00AK2_A80WFUsrCod ;
      private int[] P00AK2_A86WFRolCod ;
      private bool aP1_isAdministrator ;
   }

   /// <summary>
   /// Describes cursor P00AK2 to the data layer: its SQL, how its parameter is bound and how each
   /// row is copied into the caller's buffers.
   /// </summary>
   public class pwfisadministrator__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor definitions are built once and kept in a static field, shared by every instance.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore is null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema is null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI is null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// The cursor runs against the configured GXflow data store, which is "Default" unless
      /// configuration says otherwise.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Returns one cursor, index 0, which matches the index used by pr_default in
      /// pwfisadministrator.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {new ForEachCursor(def[0])};
      }

      /// <summary>
      /// Built lazily on first use. The user-code parameter is bound as a 40-character Char value.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00AK2;
            prmP00AK2 = new Object[] {
            new Object[] {"@AV9WFUsrCod",SqlDbType.Char,40,0}
            };
            // The query reads WFRoles1 without taking locks, keeps only rows for the given user
            // with role 9999, 9996 or 9991, and orders them by role code and then by user code.
            def= new CursorDef[] {
                new CursorDef("P00AK2", "SELECT [WFUsrCod], [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles1] WITH (NOLOCK) WHERE ([WFRolCod] = 9999 or [WFRolCod] = 9996 or [WFRolCod] = 9991) AND ([WFUsrCod] = @AV9WFUsrCod) ORDER BY [WFRolCod], [WFUsrCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AK2, 100, 1,false,false )
            };
         }
      }

      /// <summary>
      /// For cursor 0 it writes column 1, a string of up to 40 characters, into the first slot of
      /// buf[0], and column 2, an int, into the first slot of buf[1].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
         }
      }

      /// <summary>
      /// Binds the first element of parms to the query's single parameter, position 1, as a string.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
