/*
 * Sets the INT_POSTCarAdvisor column of matching GARNEREN rows to a given short value, keyed by
 * seven values: country, group ID, code, agent, document type, number and RUT. execute runs the
 * update at once on the caller's context. executeSubmit copies the same inputs into a fresh
 * instance and hands it to Submit for background execution. Both paths call initialize before
 * executePrivate, which runs the single update cursor defined in pcambiacaradvisor__default.
 * executePrivate then marks the table's cache stale and calls cleanup to commit.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Programs;

namespace GeneXus.Programs
{
   public class pcambiacaradvisor : GXProcedure
   {
      /// <summary>
      /// Standalone entry point that builds its own context and loads the data stores, so IsMain is
      /// true and cleanup closes the connections at the end.
      /// </summary>
      public pcambiacaradvisor( )
      {
         context = new GxContext();

         DataStoreUtil.LoadDataStores(context);
         dsSytaVia = this.context.GetDataStore("SytaVia");
         dsAzure = this.context.GetDataStore("Azure");
         dsActa = this.context.GetDataStore("Acta");
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Default");

         IsMain = true ;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Nested-call constructor that reuses the caller's context and its connections; IsMain false
      /// keeps cleanup from closing connections the caller still needs.
      /// </summary>
      public pcambiacaradvisor( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Arguments are stored in the AV fields before initialize, because executePrivate reads them
      /// from there as the cursor parameters.
      /// </summary>
      public void execute( string aP0_tbCountry ,
                           string aP1_VELRANEXGrupoID ,
                           int aP2_VELRANEXCodigo ,
                           int aP3_INT_Agente ,
                           string aP4_INT_TipoDocto ,
                           string aP5_INT_Numero ,
                           string aP6_INT_Rut ,
                           short aP7_INT_POSTCarAdvisor )
      {
         this.AV15tbCountry = aP0_tbCountry;
         this.AV14VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.AV13VELRANEXCodigo = aP2_VELRANEXCodigo;
         this.AV12INT_Agente = aP3_INT_Agente;
         this.AV11INT_TipoDocto = aP4_INT_TipoDocto;
         this.AV10INT_Numero = aP5_INT_Numero;
         this.AV9INT_Rut = aP6_INT_Rut;
         this.AV8INT_POSTCarAdvisor = aP7_INT_POSTCarAdvisor;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The work runs on a new instance built with the parameterless constructor, so it owns its
      /// context and connections.
      /// </summary>
      public void executeSubmit( string aP0_tbCountry ,
                                 string aP1_VELRANEXGrupoID ,
                                 int aP2_VELRANEXCodigo ,
                                 int aP3_INT_Agente ,
                                 string aP4_INT_TipoDocto ,
                                 string aP5_INT_Numero ,
                                 string aP6_INT_Rut ,
                                 short aP7_INT_POSTCarAdvisor )
      {
         pcambiacaradvisor objpcambiacaradvisor;
         objpcambiacaradvisor = new pcambiacaradvisor();
         objpcambiacaradvisor.AV15tbCountry = aP0_tbCountry;
         objpcambiacaradvisor.AV14VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         objpcambiacaradvisor.AV13VELRANEXCodigo = aP2_VELRANEXCodigo;
         objpcambiacaradvisor.AV12INT_Agente = aP3_INT_Agente;
         objpcambiacaradvisor.AV11INT_TipoDocto = aP4_INT_TipoDocto;
         objpcambiacaradvisor.AV10INT_Numero = aP5_INT_Numero;
         objpcambiacaradvisor.AV9INT_Rut = aP6_INT_Rut;
         objpcambiacaradvisor.AV8INT_POSTCarAdvisor = aP7_INT_POSTCarAdvisor;
         // Copies the caller context's submit settings into the new instance's context before it
         // is initialized and queued.
         objpcambiacaradvisor.context.SetSubmitInitialConfig(context);
         objpcambiacaradvisor.initialize();
         Submit( executePrivateCatch,objpcambiacaradvisor);
      }

      /// <summary>
      /// Receives the queued instance as stateInfo and runs it, logging any exception before
      /// rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcambiacaradvisor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Runs the update, then commits through cleanup; rows that match no key are simply left
      /// unchanged.
      /// </summary>
      private void executePrivate( )
      {
         // Null indicator for the nullable first parameter; false means the AV8 value is written
         // rather than a database null.
         n967INT_POSTCarAdvisor = false;
         /* Using cursor P00EI2 */
         pr_default.execute(0, new Object[] {n967INT_POSTCarAdvisor, AV8INT_POSTCarAdvisor, AV15tbCountry, AV14VELRANEXGrupoID, AV13VELRANEXCodigo, AV12INT_Agente, AV11INT_TipoDocto, AV10INT_Numero, AV9INT_Rut});
         // Cursor 0 is an update with no result set, so it is closed right after running.
         pr_default.close(0);
         // Marks the cached GARNEREN data as stale, so later cached reads fetch the new
         // advisor rather than an old copy.
         dsDefault.SmartCacheProvider.SetUpdated("GARNEREN") ;
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the update under this procedure's name before cursors and connections are
         // released.
         context.CommitDataStores("pcambiacaradvisor",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // Ends the procedure after cleanup has committed and released its resources.
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Registers the cursor helper; the empty inner array gives cursor 0 no result buffers,
         // matching the empty getResults.
         pr_default = new DataStoreProvider(context, new pcambiacaradvisor__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV8INT_POSTCarAdvisor ;
      private short A967INT_POSTCarAdvisor ;
      private int AV13VELRANEXCodigo ;
      private int AV12INT_Agente ;
      private string AV15tbCountry ;
      private string AV14VELRANEXGrupoID ;
      private string AV11INT_TipoDocto ;
      private string AV10INT_Numero ;
      private string AV9INT_Rut ;
      /// <summary>
      /// Null flag for the new advisor value, sent just ahead of it in the cursor argument array.
      /// </summary>
      private bool n967INT_POSTCarAdvisor ;
      private IGxDataStore dsSytaVia;
      private IGxDataStore dsAzure;
      private IGxDataStore dsActa;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Holds the SQL and parameter definitions for the procedure's single update cursor.
   /// </summary>
   public class pcambiacaradvisor__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once per process and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EI2;
            // The order here must match the execute argument array after the null flag. For
            // example, the third entry binds AV14VELRANEXGrupoID as a 20-character NChar.
            prmP00EI2 = new Object[] {
            new ParDef("@INT_POSTCarAdvisor",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@AV15tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV14VELRANEXGrupoID",GXType.NChar,20,0) ,
            new ParDef("@AV13VELRANEXCodigo",GXType.Int32,6,0) ,
            new ParDef("@AV12INT_Agente",GXType.Int32,6,0) ,
            new ParDef("@AV11INT_TipoDocto",GXType.NChar,3,0) ,
            new ParDef("@AV10INT_Numero",GXType.NChar,12,0) ,
            new ParDef("@AV9INT_Rut",GXType.NChar,10,0)
            } ;
            // The WHERE clause requires all seven key columns to match, so only rows with exactly
            // that key are updated.
            def= new CursorDef[] {
                new CursorDef("P00EI2", "UPDATE [GARNEREN] SET [INT_POSTCarAdvisor]=@INT_POSTCarAdvisor  WHERE [tbCountry] = @AV15tbCountry and [VELRANEXGrupoID] = @AV14VELRANEXGrupoID and [VELRANEXCodigo] = @AV13VELRANEXCodigo and [INT_Agente] = @AV12INT_Agente and [INT_TipoDocto] = @AV11INT_TipoDocto and [INT_Numero] = @AV10INT_Numero and [INT_Rut] = @AV9INT_Rut", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00EI2)
            };
         }
      }

      /// <summary>
      /// Left empty because the update cursor returns no rows to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }

}
