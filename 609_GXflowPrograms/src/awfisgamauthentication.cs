/*
 * Reports whether the workflow authenticates through GAM. It reads preference row 1070 from the
 * WFPref table in the configured workflow data store and compares that row's value with "GAM". The
 * procedure class wires a DataStoreProvider to the helper class, which holds the single SQL cursor
 * and copies fetched columns into the procedure's one-element buffers. execute and executeUdp
 * reset the result, call initialize to build the provider, then run executePrivate, which queries
 * and cleans up. executeSubmit does the same work on a thread-pool thread using a fresh instance.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Placeholders;
using GeneXus.XML;
using System;

namespace GXflow.Programs
{
   public class pwfisgamauthentication : GeneXus.Procedure.GXProcedure
   {

      /// <summary>
      /// Standalone construction creates its own context and loads the data stores. IsMain is
      /// therefore true, so cleanup will close this context's connections.
      /// </summary>
      public pwfisgamauthentication( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested construction reuses the caller's context, so IsMain is false and cleanup leaves
      /// that context's connections open for the caller.
      /// </summary>
      public pwfisgamauthentication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Static caches shared by every instance. Null means the setting has not been read yet;
      /// after the first read, the found or defaulted value is kept for the rest of the process.
      /// </summary>
      static string _GXflowDataStore;
      static string _GXflowDBSchema;
      static string _GXFlowDeclareRI;
      /// <summary>
      /// Name of the data store that holds the workflow tables; it falls back to "Default" when the
      /// GXflowDataStore setting is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Schema name taken from GXflowDBSchema, or empty when that setting is not configured.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
            if (_GXFlowDeclareRI == null)
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Qualifier placed before table names in SQL. For example, schema "wf" gives "wf.", so the
      /// query reads wf.[WFPref]; an empty schema leaves the table unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      public void release( )
      {
      }

      /// <summary>
      /// Resets the result to false before running, so a missing preference row still yields false.
      /// initialize must run before executePrivate because it creates pr_default.
      /// </summary>
      public void execute( out bool aP0_isGAMAuthentication )
      {
         this.AV8isGAMAuthentication = false ;
         initialize();
         executePrivate();
         aP0_isGAMAuthentication=this.AV8isGAMAuthentication;
      }

      /// <summary>
      /// Same flow as execute, but the flag is returned directly instead of through an out
      /// parameter.
      /// </summary>
      public bool executeUdp( )
      {
         this.AV8isGAMAuthentication = false ;
         initialize();
         executePrivate();
         aP0_isGAMAuthentication=this.AV8isGAMAuthentication;
         return AV8isGAMAuthentication ;
      }

      /// <summary>
      /// Runs the check on a separate instance queued to the thread pool. That instance gets its
      /// own context seeded from this one through SetSubmitInitialConfig and is initialized before
      /// queueing, so the worker only has to call executePrivate.
      /// </summary>
      public void executeSubmit( out bool aP0_isGAMAuthentication )
      {
         pwfisgamauthentication objpwfisgamauthentication;
         objpwfisgamauthentication = new pwfisgamauthentication();
         objpwfisgamauthentication.AV8isGAMAuthentication = false ;
         objpwfisgamauthentication.context.SetSubmitInitialConfig(context);
         objpwfisgamauthentication.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfisgamauthentication);
         aP0_isGAMAuthentication=this.AV8isGAMAuthentication;
      }

      /// <summary>
      /// Thread-pool entry point; any exception is written to the event log before being rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfisgamauthentication)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      /// <summary>
      /// Reads at most one row: the loop breaks after the first fetch. When no row exists, status
      /// 101 ends the loop at once and AV15authenticationType stays empty.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P000E2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A85WFPrefId = P000E2_A85WFPrefId[0];
            A83WFPrefValue = P000E2_A83WFPrefValue[0];
            AV15authenticationType = A83WFPrefValue;
            break;
         }
         pr_default.close(0);
         // Any value other than "GAM", including the empty value left when no row was found, gives
         // false.
         if ( StringUtil.StrCmp(AV15authenticationType, "GAM") == 0 )
         {
            AV8isGAMAuthentication = true;
         }
         else
         {
            AV8isGAMAuthentication = false;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context (IsMain), then calls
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
      /// Allocates the one-element buffers and binds them to cursor 0 in the order getResults fills
      /// them: id first, then value.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P000E2_A85WFPrefId = new short[1] ;
         P000E2_A83WFPrefValue = new string[] {""} ;
         A83WFPrefValue = "";
         AV15authenticationType = "";
         pr_default = new DataStoreProvider(context, new pwfisgamauthentication__default(),
            new Object[][] {
                new Object[] {
               P000E2_A85WFPrefId, P000E2_A83WFPrefValue
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A85WFPrefId ;
      private string scmdbuf ;
      private string A83WFPrefValue ;
      private string AV15authenticationType ;
      private bool AV8isGAMAuthentication ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-slot arrays that the helper writes fetched columns into; executePrivate copies the
      /// values out of index 0.
      /// </summary>
      private short[] P000E2_A85WFPrefId ;
      private string[] P000E2_A83WFPrefValue ;
      private bool aP0_isGAMAuthentication ;
   }

   /// <summary>
   /// Helper the DataStoreProvider calls to obtain cursor definitions and to move column values
   /// into the procedure's buffers.
   /// </summary>
   public class pwfisgamauthentication__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the cursor definitions on first use; index 0 in this array is the cursor that
      /// pr_default.execute(0) opens.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    static string _GXflowDataStore;
    static string _GXflowDBSchema;
    static string _GXFlowDeclareRI;
    private string GXflowDataStore
    {
       get {
          if (_GXflowDataStore == null)
          {
             if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
          if (_GXflowDBSchema == null)
          {
             if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
          if (_GXFlowDeclareRI == null)
          {
             if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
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
          if (GXflowDBSchema != string.Empty)
             return GXflowDBSchema + ".";
          else
             return string.Empty;
       }
    }

    /// <summary>
    /// Points the provider at the configured workflow data store rather than at the GAM one.
    /// </summary>
    public override string getDataStoreName( )
    {
       return GXflowDataStore;
    }

    /// <summary>
    /// Static, so the SQL text, including the schema prefix read at first use, is built once and
    /// shared by all instances.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP000E2;
          prmP000E2 = new Object[] {
          };
          // The preference id is fixed at 1070 inside the query, which is why the parameter list
          // is empty. WITH (NOLOCK) reads on SQL Server without taking shared locks.
          def= new CursorDef[] {
              new CursorDef("P000E2", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE [WFPrefId] = 1070 ORDER BY [WFPrefId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000E2, 1,2, false, true)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 goes to buffer 0 as a short, and column 2 goes to buffer 1 as a string of
             // up to 100 characters; this buffer order must match initialize.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 100);
                return;
       }
    }

    /// <summary>
    /// No cursor here takes parameters, so there is nothing to bind.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
       }
    }

 }

}
