/*
 * Copies each DWFUsers row into GXA0014, reading DWWFUsrCod and DWWFUsrName and inserting them as
 * DWFUsrCod and DWFUsrName. The procedure class loops over a SELECT cursor and runs one INSERT per
 * fetched row. Its __default helper defines both statements, fills the one-slot buffers and binds
 * parameters. initialize has to run first because it wires those buffers into the provider. Work
 * runs either inline through execute or on the thread pool through executeSubmit, and a single
 * commit in cleanup closes the run.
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
using IBM.Data.Informix;
namespace GXflow.Programs {
   public class dwfusersconversion : GXProcedure
   {
      public override void initialize( )
      {
         scmdbuf = "";
         DWFUSERSCO2_A159DWWFUsrName = new string[] {""} ;
         DWFUSERSCO2_A135DWWFUsrCod = new string[] {""} ;
         A159DWWFUsrName = "";
         A135DWWFUsrCod = "";
         AV2DWFUsrCod = "";
         AV3DWFUsrName = "";
         Gx_emsg = "";
         // The buffers are listed in the SELECT's column order, name then code, and getResults
         // writes into them by that position. The INSERT cursor gets an empty array because it
         // fetches nothing.
         pr_default = new DataStoreProvider(context, new dwfusersconversion__default(),
            new Object[][]{
                new Object[] {
               DWFUSERSCO2_A159DWWFUsrName, DWFUSERSCO2_A135DWWFUsrCod
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Uses a context owned by the caller, so cleanup does not close its connections.
      /// </summary>
      public dwfusersconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Read once from the GXflowDataStore key and then served from this static cache. If the key
      /// is absent, "Default" is used.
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
      /// Cached GXflowDBSchema value. When the key is not configured, the value is an empty string
      /// and tables are left unqualified.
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
      /// A schema of "wf" yields "wf.DWFUsers" in the SELECT. An empty schema yields "DWFUsers".
      /// </summary>
      private static string GXflowDBSchemaPrefix
      {
         get
         {
            return (GXflowDBSchema != string.Empty?GXflowDBSchema+".":string.Empty);
         }
      }

      /// <summary>
      /// Owns a new context with freshly loaded data stores, so IsMain is true and cleanup closes
      /// its connections.
      /// </summary>
      public dwfusersconversion( )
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
      /// Initializes a separate instance, with its own context configured from this one, and hands
      /// it to the thread pool. Completion and errors are not reported back to the caller.
      /// </summary>
      public void executeSubmit( )
      {
         dwfusersconversion objdwfusersconversion;
         objdwfusersconversion = new dwfusersconversion();
         objdwfusersconversion.context.SetSubmitInitialConfig(context);
         objdwfusersconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objdwfusersconversion);
      }

      /// <summary>
      /// Invoked on the pool thread with the instance built by executeSubmit. Any failure is logged
      /// under "Design" before being rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((dwfusersconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor DWFUSERSCO2 */
         pr_default.execute(0);
         // The loop repeats until cursor 0 reports status 101, so an empty DWFUsers table inserts
         // nothing.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A159DWWFUsrName = DWFUSERSCO2_A159DWWFUsrName[0];
            A135DWWFUsrCod = DWFUSERSCO2_A135DWWFUsrCod[0];
            // The SELECT returns the name first, but the INSERT takes the code first. These copies
            // put the values in insert order.
            AV2DWFUsrCod = A135DWWFUsrCod ;
            AV3DWFUsrName = A159DWWFUsrName ;
            /* Using cursor DWFUSERSCO3 */
            pr_default.execute(1, new Object[] {AV2DWFUsrCod, AV3DWFUsrName});
            pr_default.close(1);
            // GXA0014 is flagged as updated in the smart cache for every row, even when the insert
            // reports a failure.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0014");
            // Status 1 records Gx_err 1 and the GXM_noupdate message without stopping the loop.
            // The next row resets both, so only the final insert's outcome remains.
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
      /// A single commit named "DWFUsersConversion" covers every insert. Connections are closed
      /// only for a self-created context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "DWFUsersConversion");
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

      private int GIGXA0014 ;
      private String scmdbuf ;
      /// <summary>
      /// Values of the current DWFUsers row.
      /// </summary>
      private String A159DWWFUsrName ;
      private String A135DWWFUsrCod ;
      /// <summary>
      /// Parameters handed to the INSERT cursor.
      /// </summary>
      private String AV2DWFUsrCod ;
      private String AV3DWFUsrName ;
      private String Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] DWFUSERSCO2_A159DWWFUsrName ;
      private String[] DWFUSERSCO2_A135DWWFUsrCod ;
   }

   /// <summary>
   /// Supplies the cursors the procedure uses: position 0 reads DWFUsers ordered by user code, and
   /// position 1 inserts into GXA0014.
   /// </summary>
   public class dwfusersconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once into the static def, so later schema changes do not alter the SQL already
      /// built.
      /// </summary>
      private void cursorDefinitions()
      {
         if ( def == null )
         {
            Object[] prmDWFUSERSCO2;
            prmDWFUSERSCO2 = new Object[] {
            };
            Object[] prmDWFUSERSCO3;
            prmDWFUSERSCO3 = new Object[] {
            new Object[] {"AV2DWFUsrCod",IfxType.Char,30,0} ,
            new Object[] {"AV3DWFUsrName",IfxType.Char,30,0}
            };
            // Both INSERT parameters are 30-character Char values, matching the length getResults
            // uses for both columns.
            def = new CursorDef[] {
                new CursorDef("DWFUSERSCO2", "SELECT DWWFUsrName, DWWFUsrCod FROM " + GXflowDBSchemaPrefix + "DWFUsers ORDER BY DWWFUsrCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmDWFUSERSCO2 , 100, 0, true,false ),
                new CursorDef("DWFUSERSCO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0014 (DWFUsrCod, DWFUsrName) VALUES (?, ?)", GxErrorMask.GX_NOMASK,prmDWFUSERSCO3)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is the user name and column 2 the code, as in the SELECT list. They go
               // into buf[0] and buf[1] in the buffer order from initialize.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 30) ;
                  ((String[]) buf[1])[0] = rslt.getString(2, 30) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // parms[0] is the code and parms[1] the name, following the DWFUsrCod, DWFUsrName
               // order of the INSERT's placeholders.
               case 1 :
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  return;
         }
      }

      /// <summary>
      /// Same cached configuration lookup as the procedure's, needed here for the SQL text and
      /// getDataStoreName.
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
      /// Tells the provider which configured store to run these cursors on.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds the definitions on first use, then wraps def[0] as a fetch cursor and def[1] as an
      /// update cursor, matching indexes 0 and 1 in executePrivate.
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
