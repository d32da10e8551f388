/*
 * Copies the user-role pairs in DWFUsrRoles into GXA0015, reading DWWFUsrCod and DWWFRolCod and
 * inserting them as DWFRolCod and DWFUsrCod. The procedure fetches rows from a SELECT cursor,
 * copies each into parameter variables and runs one INSERT per row. The __default helper holds the
 * SQL, reads columns into one-slot buffers and binds the parameters. Calling initialize first is
 * required, since it creates the provider that both cursors run through. All inserts are committed
 * together at cleanup, whether the run was started with execute or with executeSubmit.
 */
using System;
using System.Drawing.Printing;
using System.Web.Services;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Search;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GXflow.Programs {
   public class dwfusrrolesconversion : GXProcedure
   {
      public override void initialize( )
      {
         scmdbuf = "";
         DWFUSRROLE2_A135DWWFUsrCod = new string[] {""} ;
         DWFUSRROLE2_A147DWWFRolCod = new short[1] ;
         A135DWWFUsrCod = "";
         AV3DWFUsrCod = "";
         Gx_emsg = "";
         // The buffer order is user code then role code, the order of the SELECT columns that
         // getResults writes by position. The empty second array belongs to the INSERT cursor.
         pr_default = new DataStoreProvider(context, new dwfusrrolesconversion__default(),
            new Object[][]{
                new Object[] {
               DWFUSRROLE2_A135DWWFUsrCod, DWFUSRROLE2_A147DWWFRolCod
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Shares the caller's context, so IsMain stays false and connections are left open at
      /// cleanup.
      /// </summary>
      public dwfusrrolesconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The GXflowDataStore key is looked up once and cached. The fallback is "Default".
      /// </summary>
      private static string _GXflowDataStore=null;
      private static string GXflowDataStore
      {
         get
         {
            if ( (object)_GXflowDataStore == null )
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
      /// The GXflowDBSchema key is looked up once and cached. A missing key becomes "", meaning
      /// unqualified table names.
      /// </summary>
      private static string _GXflowDBSchema=null;
      private static string GXflowDBSchema
      {
         get
         {
            if ( (object)_GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null;
      private static string GXFlowDeclareRI
      {
         get
         {
            if ( (object)_GXFlowDeclareRI == null )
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
      /// Adds the schema and a dot when one is set, so "wf" gives "wf.DWFUsrRoles". Otherwise it
      /// adds nothing.
      /// </summary>
      private static string GXflowDBSchemaPrefix
      {
         get
         {
            return (GXflowDBSchema != string.Empty?GXflowDBSchema+".":string.Empty);
         }
      }

      /// <summary>
      /// Creates and loads its own context, marking IsMain so cleanup later closes those
      /// connections.
      /// </summary>
      public dwfusrrolesconversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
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
      /// Starts the copy asynchronously on a separate instance whose context takes this context's
      /// submit configuration. The caller does not wait for the copy to finish.
      /// </summary>
      public void executeSubmit( )
      {
         dwfusrrolesconversion objdwfusrrolesconversion;
         objdwfusrrolesconversion = new dwfusrrolesconversion();
         objdwfusrrolesconversion.context.SetSubmitInitialConfig(context);
         objdwfusrrolesconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objdwfusrrolesconversion);
      }

      /// <summary>
      /// Background entry that logs any exception to the event log under "Design" and then rethrows
      /// it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dwfusrrolesconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor DWFUSRROLE2 */
         pr_default.execute(0);
         // Fetching stops at status 101. With no rows in DWFUsrRoles, only the close and commit
         // run.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A135DWWFUsrCod = DWFUSRROLE2_A135DWWFUsrCod[0];
            A147DWWFRolCod = DWFUSRROLE2_A147DWWFRolCod[0];
            // The role code comes second in the SELECT but first in the INSERT, so it is assigned
            // to the first parameter variable.
            AV2DWFRolCod = A147DWWFRolCod ;
            AV3DWFUsrCod = A135DWWFUsrCod ;
            /* Using cursor DWFUSRROLE3 */
            pr_default.execute(1, new Object[] {AV2DWFRolCod, AV3DWFUsrCod});
            pr_default.close(1);
            // Flags GXA0015 in the smart cache after every insert attempt.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0015");
            // Status 1 sets Gx_err and the GXM_noupdate message while the loop continues. Each
            // later row overwrites them, so only the last insert's result survives.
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
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// One commit, named "DWFUsrRolesConversion", covers the whole copy. Connections are closed
      /// only if this instance opened them.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "DWFUsrRolesConversion");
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
      /// A147DWWFRolCod holds the current row's role code, and AV2DWFRolCod is its INSERT parameter
      /// copy.
      /// </summary>
      private short A147DWWFRolCod ;
      private short AV2DWFRolCod ;
      private int GIGXA0015 ;
      private String scmdbuf ;
      private String A135DWWFUsrCod ;
      private String AV3DWFUsrCod ;
      private String Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] DWFUSRROLE2_A135DWWFUsrCod ;
      private short[] DWFUSRROLE2_A147DWWFRolCod ;
   }

   /// <summary>
   /// Cursor 0 selects DWFUsrRoles ordered by role code and then user code. Cursor 1 inserts a role
   /// code and user code into GXA0015.
   /// </summary>
   public class dwfusrrolesconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The static def is filled only while null, so the SQL and its schema prefix are fixed from
      /// the first call onward.
      /// </summary>
      private void cursorDefinitions()
      {
         if ( def == null )
         {
            Object[] prmDWFUSRROLE2;
            prmDWFUSRROLE2 = new Object[] {
            };
            Object[] prmDWFUSRROLE3;
            prmDWFUSRROLE3 = new Object[] {
            new Object[] {"AV2DWFRolCod",IfxType.SmallInt,4,0} ,
            new Object[] {"AV3DWFUsrCod",IfxType.Char,30,0}
            };
            // The INSERT declares a SmallInt role code and a 30-character Char user code, in the
            // DWFRolCod, DWFUsrCod column order.
            def = new CursorDef[] {
                new CursorDef("DWFUSRROLE2", "SELECT DWWFUsrCod, DWWFRolCod FROM " + GXflowDBSchemaPrefix + "DWFUsrRoles ORDER BY DWWFRolCod, DWWFUsrCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmDWFUSRROLE2 , 100, 0, true,false ),
                new CursorDef("DWFUSRROLE3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0015 (DWFRolCod, DWFUsrCod) VALUES (?, ?)", GxErrorMask.GX_NOMASK,prmDWFUSRROLE3)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads the user code as a 30-character string and the role code as a short, in
               // SELECT order, into the buffers from initialize.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 30) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // The short cast for parms[0] and the String cast for parms[1] match the role-code
               // and user-code variables that executePrivate passes.
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  return;
         }
      }

      /// <summary>
      /// Duplicate of the procedure's cached data store lookup, used by getDataStoreName.
      /// </summary>
      private static string _GXflowDataStore=null;
      private static string GXflowDataStore
      {
         get
         {
            if ( (object)_GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema=null;
      private static string GXflowDBSchema
      {
         get
         {
            if ( (object)_GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null;
      private static string GXFlowDeclareRI
      {
         get
         {
            if ( (object)_GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private static string GXflowDBSchemaPrefix
      {
         get
         {
            return (GXflowDBSchema != string.Empty?GXflowDBSchema+".":string.Empty);
         }
      }

      /// <summary>
      /// Points the provider at the same configured store the procedure obtained.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Creates the definitions if needed and returns them wrapped as a fetch cursor and an update
      /// cursor, at the indexes executePrivate uses.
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
   }

}
