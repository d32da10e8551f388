/*
 * Looks up one catalog property value by its id. A cursor reads the rows for that id, and the
 * first row's value is trimmed and returned. When no row comes back, the value comes from
 * getcatalogpropertydefaultvalue instead. Callers get the result from execute through an out
 * parameter, from executeUdp as the return value, or start a queued run with executeSubmit on a
 * separate instance. Each entry point stores the id, resets the result to empty and calls
 * initialize before executePrivate, because initialize builds the cursor provider and the row
 * buffers that executePrivate reads.
 */
using GeneXus;
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class getcatalogproperty : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone form: builds its own context and loads its data stores, so IsMain is true and
      /// cleanup will close the connections.
      /// </summary>
      public getcatalogproperty( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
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
      /// Nested form: runs inside the caller's context, so IsMain is false and cleanup leaves that
      /// shared context's connections open.
      /// </summary>
      public getcatalogproperty( IGxContext context )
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

      public void execute( string aP0_CatPropertyId ,
                           out string aP1_CatPropertyValue )
      {
         this.AV8CatPropertyId = aP0_CatPropertyId;
         this.AV9CatPropertyValue = "" ;
         initialize();
         executePrivate();
         aP1_CatPropertyValue=this.AV9CatPropertyValue;
      }

      /// <summary>
      /// Same steps as execute, but the trimmed value or default is returned directly; the private
      /// field aP1_CatPropertyValue only receives a copy.
      /// </summary>
      public string executeUdp( string aP0_CatPropertyId )
      {
         this.AV8CatPropertyId = aP0_CatPropertyId;
         this.AV9CatPropertyValue = "" ;
         initialize();
         executePrivate();
         aP1_CatPropertyValue=this.AV9CatPropertyValue;
         return AV9CatPropertyValue ;
      }

      /// <summary>
      /// Queues the lookup on a thread-pool thread, using a new instance that gets the id, an empty
      /// result and this context's submit configuration. initialize is called here so the worker
      /// only has to run executePrivate. The out value is read from this instance's field, not from
      /// the queued instance.
      /// </summary>
      public void executeSubmit( string aP0_CatPropertyId ,
                                 out string aP1_CatPropertyValue )
      {
         getcatalogproperty objgetcatalogproperty;
         objgetcatalogproperty = new getcatalogproperty();
         objgetcatalogproperty.AV8CatPropertyId = aP0_CatPropertyId;
         objgetcatalogproperty.AV9CatPropertyValue = "" ;
         objgetcatalogproperty.context.SetSubmitInitialConfig(context);
         objgetcatalogproperty.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objgetcatalogproperty);
         aP1_CatPropertyValue=this.AV9CatPropertyValue;
      }

      /// <summary>
      /// Thread-pool entry: any exception from the queued run is written to the event log and then
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getcatalogproperty)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Found flag: stays 0 unless the loop reads a row, and decides below whether the default
         // lookup runs.
         AV12GXLvl1 = 0;
         /* Using cursor P003Y2 */
         pr_default.execute(0, new Object[] {AV8CatPropertyId});
         // The loop ends when the cursor status reads 101; the unconditional break means only the
         // first matching row is used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A6CatPropertyId = P003Y2_A6CatPropertyId[0] ;
            A7CatPropertyValue = P003Y2_A7CatPropertyValue[0] ;
            AV12GXLvl1 = 1;
            // Leading and trailing blanks are removed, e.g. a stored "  Sales " becomes "Sales". A
            // row whose value trims to empty still sets the flag, so the default is not consulted
            // for it.
            AV9CatPropertyValue = StringUtil.Trim( A7CatPropertyValue);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Cursor 0 is closed on both paths, whether or not a row was read.
         pr_default.close(0);
         if ( AV12GXLvl1 == 0 )
         {
            // Fallback when no row matched: the same id is passed on, and GXt_char1 carries the
            // out result back into the returned value.
            GXt_char1 = AV9CatPropertyValue;
            new getcatalogpropertydefaultvalue(context ).execute(  AV8CatPropertyId, out  GXt_char1) ;
            AV9CatPropertyValue = GXt_char1;
         }
         cleanup();
      }

      public void cleanup( )
      {
         // Connections are closed only by an instance that created its own context;
         // exitApplication is reached in every case.
         CloseOpenCursors();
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
         scmdbuf = "" ;
         P003Y2_A6CatPropertyId = new string[] {""} ;
         P003Y2_A7CatPropertyValue = new string[] {""} ;
         A6CatPropertyId = "" ;
         A7CatPropertyValue = "" ;
         GXt_char1 = "" ;
         // The provider binds cursor 0 to the two single-element arrays, which act as the row
         // buffers read as element [0] in executePrivate.
         pr_default = new DataStoreProvider(context, new getcatalogproperty__default(),
            new Object[][] {
                new Object[] {
               P003Y2_A6CatPropertyId, P003Y2_A7CatPropertyValue
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// 0 or 1 only: whether the cursor loop read a row.
      /// </summary>
      private short AV12GXLvl1 ;
      private string AV8CatPropertyId ;
      private string AV9CatPropertyValue ;
      private string scmdbuf ;
      private string A6CatPropertyId ;
      private string A7CatPropertyValue ;
      private string GXt_char1 ;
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
      private string[] P003Y2_A6CatPropertyId ;
      private string[] P003Y2_A7CatPropertyValue ;
      private string aP1_CatPropertyValue ;
   }

}
