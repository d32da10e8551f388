/*
 * Writes one name/value pair into the CatalogProperties table, inserting a new row or, when the
 * insert reports status 1, updating the value of the row with that id. execute copies the id and
 * value into fields, and initialize builds a DataStoreProvider over the two cursors defined in
 * setcatalogproperty__default. executePrivate then runs those cursors, and executeSubmit does the
 * same on a separate instance on the thread pool. After each write the smart cache entry for
 * CatalogProperties is marked updated, and cleanup commits the data stores before closing
 * connections owned by this instance.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class setcatalogproperty : GXProcedure
   {

      public setcatalogproperty( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Used by callers such as asetcorporatelicensesonly: shares their context and its data
      /// stores, and IsMain = false keeps cleanup from closing their connections.
      /// </summary>
      public setcatalogproperty( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously; both values must be in fields before initialize and executePrivate,
      /// which read only the fields.
      /// </summary>
      public void execute( String aP0_CatPropertyId ,
                           String aP1_CatPropertyValue )
      {
         this.AV8CatPropertyId = aP0_CatPropertyId;
         this.AV9CatPropertyValue = aP1_CatPropertyValue;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the write on the thread pool on a new instance with its own context, configured
      /// from this one via SetSubmitInitialConfig, and returns at once.
      /// </summary>
      public void executeSubmit( String aP0_CatPropertyId ,
                                 String aP1_CatPropertyValue )
      {
         setcatalogproperty objsetcatalogproperty;
         objsetcatalogproperty = new setcatalogproperty();
         objsetcatalogproperty.AV8CatPropertyId = aP0_CatPropertyId;
         objsetcatalogproperty.AV9CatPropertyValue = aP1_CatPropertyValue;
         objsetcatalogproperty.context.SetSubmitInitialConfig(context);
         objsetcatalogproperty.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objsetcatalogproperty);
      }

      /// <summary>
      /// Logs any exception from the worker and rethrows it on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((setcatalogproperty)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The id and value go into the row buffers that cursor 0, the INSERT, is bound from, in
         // SQL order: id, then value.
         A6CatPropertyId = AV8CatPropertyId;
         A7CatPropertyValue = AV9CatPropertyValue;
         /* Using cursor P003Z2 */
         pr_default.execute(0, new Object[] {A6CatPropertyId, A7CatPropertyValue});
         pr_default.close(0);
         // Marks the CatalogProperties table as updated in the smart cache after the insert
         // attempt.
         dsDefault.SmartCacheProvider.SetUpdated("CatalogProperties") ;
         // A status of 1 from the insert sends the pair to the UPDATE instead, so an existing
         // "CorporateLicensesOnly" row gets its value replaced by "True". This branch leaves
         // Gx_err = 1 with the GXM_noupdate message, while a plain insert clears both.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            /* Using cursor P003Z3 */
            pr_default.execute(1, new Object[] {AV9CatPropertyValue, AV8CatPropertyId});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("CatalogProperties") ;
            dsDefault.SmartCacheProvider.SetUpdated("CatalogProperties") ;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         cleanup();
      }

      /// <summary>
      /// The insert or update is committed only here, through the context's data stores;
      /// connections are then closed only if this instance owns the context.
      /// </summary>
      public void cleanup( )
      {
         context.CommitDataStores( "SetCatalogProperty");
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
      /// Creates the provider over setcatalogproperty__default with one empty result buffer per
      /// cursor, since neither cursor returns rows; executePrivate needs pr_default, so initialize
      /// must run first.
      /// </summary>
      public override void initialize( )
      {
         A6CatPropertyId = "";
         A7CatPropertyValue = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.setcatalogproperty__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int GX_INS3 ;
      private String AV8CatPropertyId ;
      private String AV9CatPropertyValue ;
      private String A6CatPropertyId ;
      private String A7CatPropertyValue ;
      private String Gx_emsg ;
      private IGxDataStore dsDB2400 ;
      private IGxDataStore dsDB2Common ;
      private IGxDataStore dsAS400 ;
      private IGxDataStore dsInformix ;
      private IGxDataStore dsMySQL ;
      private IGxDataStore dsPostgreSQL ;
      private IGxDataStore dsOracle ;
      private IGxDataStore dsSQLServer ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Holds the SQL for this procedure: cursor 0 inserts a row and cursor 1 updates the value by
   /// id, and pr_default.execute(n) picks the cursor by this index.
   /// </summary>
   public class setcatalogproperty__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Shared by all instances and built on first use by cursorDefinitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP003Z2;
          // Parameters are fixed-length Char: 40 characters for the id and 100 for the value.
          prmP003Z2 = new Object[] {
          new Object[] {"@CatPropertyId",SqlDbType.Char,40,0} ,
          new Object[] {"@CatPropertyValue",SqlDbType.Char,100,0}
          };
          Object[] prmP003Z3;
          prmP003Z3 = new Object[] {
          new Object[] {"@CatPropertyValue",SqlDbType.Char,100,0} ,
          new Object[] {"@AV8CatPropertyId",SqlDbType.Char,40,0}
          };
          def= new CursorDef[] {
              new CursorDef("P003Z2", "INSERT INTO [CatalogProperties] ([CatPropertyId], [CatPropertyValue]) VALUES (@CatPropertyId, @CatPropertyValue)", GxErrorMask.GX_NOMASK,prmP003Z2)
             ,new CursorDef("P003Z3", "UPDATE [CatalogProperties] SET [CatPropertyValue]=@CatPropertyValue  WHERE [CatPropertyId] = @AV8CatPropertyId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003Z3)
          };
       }
    }

    /// <summary>
    /// Empty because neither statement returns rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    /// <summary>
    /// Binds parms[0] to the first SQL parameter and parms[1] to the second for both cursors, so
    /// callers pass values in statement order: {id, value} for the INSERT but {value, id} for the
    /// UPDATE, as executePrivate does.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                return;
             case 1 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                return;
       }
    }

 }

}
