/*
 * Copies every row of the WFEvnListeners table into the GXA0051 table with one INSERT ... SELECT
 * statement run through the GeneXus data-store layer. The procedure class gets a data store and
 * builds a DataStoreProvider over the helper class in initialize. It then runs the helper's single
 * cursor, closes it, flags WFEvnListeners as updated in the smart cache, and cleans up. initialize
 * must run before executePrivate because it is what creates pr_default, and execute and
 * executeSubmit both call it first. The helper builds its statement text once from configuration,
 * putting the configured schema in front of table names when one is set.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class wfevnlistenersconversion : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns its own context and connections, so IsMain is true and
      /// cleanup closes those connections.
      /// </summary>
      public wfevnlistenersconversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Nested call: reuses the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public wfevnlistenersconversion( IGxContext context )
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
      /// Runs on a separate instance built with the parameterless constructor, so that instance
      /// owns its context and closes its own connections when done; this call returns without
      /// waiting for the copy.
      /// </summary>
      public void executeSubmit( )
      {
         wfevnlistenersconversion objwfevnlistenersconversion;
         objwfevnlistenersconversion = new wfevnlistenersconversion();
         objwfevnlistenersconversion.context.SetSubmitInitialConfig(context);
         objwfevnlistenersconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objwfevnlistenersconversion);
      }

      /// <summary>
      /// Thread-pool callback for executeSubmit; stateInfo is the prepared instance, and any
      /// failure is written to the event log under "Design" before being rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wfevnlistenersconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // Cursor 0 is the INSERT ... SELECT defined in the helper; it takes no parameters and
         // returns no rows, so it is executed and closed with nothing fetched.
         pr_default.execute(0);
         pr_default.close(0);
         // Tells the smart cache that WFEvnListeners changed, so cached query results over that
         // table are no longer reused.
         dsDefault.SmartCacheProvider.SetUpdated("WFEvnListeners") ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only the instance that created the context closes its connections; a nested call leaves
         // that to its caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         // The outer array holds one result buffer per cursor; cursor 0's is empty because the
         // statement returns no columns.
         pr_default = new DataStoreProvider(context, new GXflow.Programs.wfevnlistenersconversion__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Cached for the whole process and shared by all instances; each is read from configuration
      /// on first use only.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      /// <summary>
      /// Data store name from the "GXflowDataStore" setting, or "Default" when the setting is
      /// missing.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Prefix for table names: a schema of "WF" gives "WF.", so the table becomes "WF.GXA0051";
      /// no schema gives an empty prefix and unqualified names.
      /// </summary>
      private string GXflowDBSchemaPrefix
      { get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema+"." ;
            }else{
               return string.Empty ;
            }
         }
      }

      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Statement catalogue for the procedure above; cursor indexes here match the indexes passed to
   /// pr_default.execute and close.
   /// </summary>
   public class wfevnlistenersconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index 0 of the returned array is the UpdateCursor over def[0], the only statement.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
     }

    /// <summary>
    /// Static, so the statement text is built once per process and later schema settings do not
    /// change it.
    /// </summary>
    private static CursorDef[] def;
    private string GXflowDataStore
    {
       get {
          if ( _GXflowDataStore == null ) {
             if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
             {
                _GXflowDataStore = "Default";
             }
          }
          return _GXflowDataStore ;
       }
    }

    private string GXflowDBSchema
    {
       get {
          if ( _GXflowDBSchema == null ) {
             if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
             {
                _GXflowDBSchema = "";
             }
          }
          return _GXflowDBSchema ;
       }
    }

    private string GXFlowDeclareRI
    {
       get {
          if ( _GXFlowDeclareRI == null ) {
             if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
             {
                _GXFlowDeclareRI = "";
             }
          }
          return _GXFlowDeclareRI ;
       }
    }

    private string GXflowDBSchemaPrefix
    { get {
          if ( GXflowDBSchema != string.Empty )
          {
             return GXflowDBSchema+"." ;
          }else{
             return string.Empty ;
          }
       }
    }

    public override string getDataStoreName( )
    {
       return GXflowDataStore;
    }

    private static string _GXflowDataStore = null ;
    private static string _GXflowDBSchema = null ;
    private static string _GXFlowDeclareRI = null ;

    /// <summary>
    /// No cursor here returns rows, so there is nothing to unpack.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    /// <summary>
    /// The INSERT ... SELECT has no placeholders, so no cursor needs parameters bound.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
       }
    }

    public wfevnlistenersconversion__default( ) : base()
    {
    }

    private void cursorDefinitions( )
    {
       // Builds the definitions only on the first call; the schema prefix in effect at that moment
       // stays in the text.
       if ( def == null )
       {
          Object[] prmUpdateV2 ;
          prmUpdateV2 = new Object[] {
          };
          // Columns are matched by position, so the four names must stay in the same order in the
          // INSERT list and the SELECT list.
          def= new CursorDef[] {
              new CursorDef("WFEVNLISTE2", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0051 (WFEvnType, WFEvnLisScope, WFEvnLisArg, WFEvnLisApp) SELECT WFEvnType, WFEvnLisScope, WFEvnLisArg, WFEvnLisApp  FROM " + GXflowDBSchemaPrefix + "WFEvnListeners", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmUpdateV2)
          };
       }
    }

 }

}
