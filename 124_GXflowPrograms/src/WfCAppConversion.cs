/*
 * Copies all rows of WFCApp, ordered by WFCAppId, into GXA0056 with one INSERT per row. Id and
 * description are carried over, and WFCAppName, WFCAppObj and WFCAppParm each receive a single
 * space. initialize builds pr_default around a wfcappconversion__default helper. executePrivate
 * walks cursor 0, the SELECT, and runs cursor 1, the INSERT, for each row. A status of 1 from an
 * insert is recorded in context.Gx_err without ending the loop, and cleanup commits once at the
 * end.
 */
using System ;
using GeneXus.Data ;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Data.NTier ;

namespace GXflow.Programs
{
   public class wfcappconversion : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own loaded context. IsMain = true lets cleanup close its
      /// connections.
      /// </summary>
      public wfcappconversion( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context. Connections stay open after cleanup, though its commit still
      /// applies to them.
      /// </summary>
      public wfcappconversion( GeneXus.Application.IGxContext context )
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
         // initialize creates pr_default and the row buffers, so it must come before
         // executePrivate.
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         // Queues the work on a thread-pool thread with a fresh instance seeded from this context,
         // and returns without waiting.
         wfcappconversion objwfcappconversion;
         objwfcappconversion = new wfcappconversion();
         objwfcappconversion.context.SetSubmitInitialConfig(context);
         objwfcappconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objwfcappconversion);
      }

      /// <summary>
      /// Thread-pool callback; stateInfo is the instance queued by executeSubmit.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wfcappconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under "Design", then throws it again from the worker.
            GeneXus.Utils.GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor WFCAPPCONV2 */
         pr_default.execute(0);
         // Stops when cursor 0 reports status 101. readNext at the end of each pass is the only
         // call in the loop that moves the cursor.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Element 0 holds the row getResults fetched last; it is overwritten by the next
            // readNext.
            A322WFCAppDsc = WFCAPPCONV2_A322WFCAppDsc[0];
            A321WFCAppId = WFCAPPCONV2_A321WFCAppId[0];
            AV2WFCAppId = A321WFCAppId;
            AV3WFCAppDsc = A322WFCAppDsc;
            // These three columns take no value from the source row; each insert gets " " for all
            // three.
            AV4WFCAppName = " ";
            AV5WFCAppObj = " ";
            AV6WFCAppParm = " ";
            /* Using cursor WFCAPPCONV3 */
            pr_default.execute(1, new Object[] {AV2WFCAppId, AV3WFCAppDsc, AV4WFCAppName, AV5WFCAppObj, AV6WFCAppParm});
            // Closed straight away because the INSERT returns no rows; its status stays readable
            // below.
            pr_default.close(1);
            // Flags GXA0056 as changed in the data store's smart cache after every insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0056") ;
            // Status 1 sets Gx_err to 1 with the GXM_noupdate message. A later success resets
            // both, so only the last row's outcome remains after the loop.
            if ( pr_default.getStatus(1) == 1 )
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
         // Runs once after cursor 0 is closed, committing the whole run in one step.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commit first, then close connections only when the instance owns its context.
         context.CommitDataStores( "WFCAppConversion");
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

      public override void initialize( )
      {
         this.scmdbuf = "";
         this.WFCAPPCONV2_A322WFCAppDsc = new String[] {""} ;
         this.WFCAPPCONV2_A321WFCAppId = new String[] {""} ;
         this.A322WFCAppDsc = "" ;
         this.A321WFCAppId = "" ;
         this.AV2WFCAppId = "" ;
         this.AV3WFCAppDsc = "" ;
         this.AV4WFCAppName = "" ;
         this.AV5WFCAppObj = "" ;
         this.AV6WFCAppParm = "" ;
         this.Gx_emsg = "" ;
         // Buffer order for cursor 0 must match getResults: buf[0] description, buf[1] app id.
         // Cursor 1 has an empty buffer since the INSERT returns nothing.
         this.pr_default = new GeneXus.Data.NTier.DataStoreProvider(this.context, new GXflow.Programs.wfcappconversion__default(),
            new Object[][] {
                new Object[] {
               WFCAPPCONV2_A322WFCAppDsc, WFCAPPCONV2_A321WFCAppId
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = (short)(0);
      }

      private int GIGXA0056 ;
      private String scmdbuf ;
      private String A322WFCAppDsc ;
      private String A321WFCAppId ;
      private String AV2WFCAppId ;
      private String AV3WFCAppDsc ;
      private String AV4WFCAppName ;
      private String AV5WFCAppObj ;
      private String AV6WFCAppParm ;
      private String Gx_emsg ;
      private IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private String[] WFCAPPCONV2_A322WFCAppDsc ;
      private String[] WFCAPPCONV2_A321WFCAppId ;
      /// <summary>
      /// Static cache read from configuration once for all instances, with "Default" when the key
      /// is missing.
      /// </summary>
      private static string _GXflowDataStore = null;

      private string GXflowDataStore
      {
         get {
               if ( _GXflowDataStore == null )
               {
                  if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) )
                  {
                     _GXflowDataStore = "Default";

                  }
               }
               return _GXflowDataStore;
         }

      }

      private static string _GXflowDBSchema = null;

      /// <summary>
      /// Empty when GXflowDBSchema is not configured, which removes the table prefix.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
               if ( _GXflowDBSchema == null )
               {
                  if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) )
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
         get {
               if ( _GXFlowDeclareRI == null )
               {
                  if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) )
                  {
                     _GXFlowDeclareRI = "";

                  }
               }
               return _GXFlowDeclareRI;
         }

      }

      /// <summary>
      /// Gives "S." for a schema S, so the table becomes S.WFCApp; an empty schema leaves table
      /// names bare.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
               if ( GXflowDBSchema != String.Empty )
               {
                  return GXflowDBSchema +".";
               }
               else
               {
                  return String.Empty;
               }
         }

      }

   }

   /// <summary>
   /// Holds the SQL for both cursors, copies fetched columns into the procedure's buffers and binds
   /// the INSERT parameters.
   /// </summary>
   public class wfcappconversion__default : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions and the schema prefix inside their SQL are built once and then
      /// shared.
      /// </summary>
      static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Positions match the cursor numbers passed to pr_default: 0 is the SELECT, 1 the INSERT.
         return new GeneXus.Data.NTier.ICursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
     }

     private void cursorDefinitions( )
     {
       // Definitions are built only on the first call, while def is still null.
       if ( def == null )
       {
          Object[] prmWFCAPPCONV2;
          prmWFCAPPCONV2 = new Object[] {
          } ;
          Object[] prmWFCAPPCONV3;
          // One entry per INSERT placeholder, in the order setParameters binds them.
          prmWFCAPPCONV3 = new Object[] {
          new Object[] {"AV2WFCAppId",IBM.Data.Informix.IfxType.Char,100,0} ,
          new Object[] {"AV3WFCAppDsc",IBM.Data.Informix.IfxType.Char,100,0} ,
          new Object[] {"AV4WFCAppName",IBM.Data.Informix.IfxType.Char,30,0} ,
          new Object[] {"AV5WFCAppObj",IBM.Data.Informix.IfxType.Char,100,0} ,
          new Object[] {"AV6WFCAppParm",IBM.Data.Informix.IfxType.Char,40,0}
          } ;
          // No WHERE clause, so every WFCApp row is read in WFCAppId order.
          def= new GeneXus.Data.NTier.ADO.CursorDef[] {
              new GeneXus.Data.NTier.ADO.CursorDef("WFCAPPCONV2", "SELECT WFCAppDsc, WFCAppId FROM " + GXflowDBSchemaPrefix + "WFCApp ORDER BY WFCAppId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFCAPPCONV2,100, (short)0,true,false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("WFCAPPCONV3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0056 (WFCAppId, WFCAppDsc, WFCAppName, WFCAppObj, WFCAppParm) VALUES (?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmWFCAPPCONV3)
          };
       }
    }

    public void getResults( int cursor ,
                            GeneXus.Data.NTier.IFieldGetter rslt ,
                            Object[] buf )
    {
      switch ( cursor )
      {
             // Column 1, the description, is read at width 100; column 2, the id, at width 30.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 100);
                ((String[]) buf[1])[0] = rslt.getString(2, 30);
                return;
     }
  }

  public void setParameters( int cursor ,
                             GeneXus.Data.NTier.IFieldSetter stmt ,
                             Object[] parms )
  {
    switch ( cursor )
    {
          // Binds the five strings from executePrivate in VALUES order: id, description, name,
          // obj, parm. Each cast expects a string.
          case 1 :
             stmt.SetParameter(1, (String)parms[0]);
             stmt.SetParameter(2, (String)parms[1]);
             stmt.SetParameter(3, (String)parms[2]);
             stmt.SetParameter(4, (String)parms[3]);
             stmt.SetParameter(5, (String)parms[4]);
             return;
    }
 }

      /// <summary>
      /// This class keeps its own static cache, separate from the procedure's field of the same
      /// name.
      /// </summary>
      private static string _GXflowDataStore = null;

      private string GXflowDataStore
      {
         get {
               if ( _GXflowDataStore == null )
               {
                  if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) )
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
         get {
               if ( _GXflowDBSchema == null )
               {
                  if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) )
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
         get {
               if ( _GXFlowDeclareRI == null )
               {
                  if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) )
                  {
                     _GXFlowDeclareRI = "";

                  }
               }
               return _GXFlowDeclareRI;
         }

      }

      /// <summary>
      /// Same prefix rule as the procedure class, applied when def is first built.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
               if ( GXflowDBSchema != String.Empty )
               {
                  return GXflowDBSchema +".";
               }
               else
               {
                  return String.Empty;
               }
         }

      }

  }

}
