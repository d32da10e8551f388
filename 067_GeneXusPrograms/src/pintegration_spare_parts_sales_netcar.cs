/*
 * Inserts one PrideRix row per item of a spare-parts sales collection, keyed by a country code and
 * group identifier passed in with it. execute copies its ref arguments into fields, calls
 * initialize to build the default data store provider, then runs executePrivate, which loops over
 * the collection, binds the two values to cursor P006S2 and records each insert's status in
 * context.Gx_err and Gx_emsg. The loop ends by calling cleanup, which commits and closes
 * connections only for a main instance. The helper class defines the insert cursor once and binds
 * its parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pintegration_spare_parts_sales_netcar : GXProcedure
   {
      /// <summary>
      /// One-based index into the collection, advanced once per loop pass.
      /// </summary>
      private int AV15GXV1 ;
      private int GX_INS20 ;
      private string AV10tbcountry ;
      private string AV8VELRANEXGrupoID ;
      /// <summary>
      /// A1tbCountry and A2VELRANEXGrupoID are the values bound to the insert's two parameters,
      /// refreshed from the inputs on every pass.
      /// </summary>
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      /// <summary>
      /// Message describing the outcome of the most recent insert.
      /// </summary>
      private string Gx_emsg ;
      /// <summary>
      /// Data stores looked up by name from the context in both constructors.
      /// </summary>
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private string aP0_tbcountry ;
      private string aP1_VELRANEXGrupoID ;
      private GXBaseCollection<SdtSpare_Parts_Sales_NetCar_Spare_Parts_Sales_NetCarItem> aP2_Spare_Parts_Sales_NetCar ;
      /// <summary>
      /// Created in initialize; cursor index 0 is the P006S2 insert.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private GXBaseCollection<SdtSpare_Parts_Sales_NetCar_Spare_Parts_Sales_NetCarItem> AV12Spare_Parts_Sales_NetCar ;
      private SdtSpare_Parts_Sales_NetCar_Spare_Parts_Sales_NetCarItem AV9item ;
      /// <summary>
      /// Builds its own context and loads the data stores; IsMain true makes cleanup close
      /// connections.
      /// </summary>
      public pintegration_spare_parts_sales_netcar( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves connections open for the caller.
      /// </summary>
      public pintegration_spare_parts_sales_netcar( IGxContext context )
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
      /// initialize must run before executePrivate because it creates pr_default. executePrivate
      /// never reassigns the collection, so the caller gets back the reference it passed.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_VELRANEXGrupoID ,
                           ref GXBaseCollection<SdtSpare_Parts_Sales_NetCar_Spare_Parts_Sales_NetCarItem> aP2_Spare_Parts_Sales_NetCar )
      {
         this.AV10tbcountry = aP0_tbcountry;
         this.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.AV12Spare_Parts_Sales_NetCar = aP2_Spare_Parts_Sales_NetCar;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV10tbcountry;
         aP1_VELRANEXGrupoID=this.AV8VELRANEXGrupoID;
         aP2_Spare_Parts_Sales_NetCar=this.AV12Spare_Parts_Sales_NetCar;
      }

      /// <summary>
      /// Runs execute with the instance field as the collection argument and returns the collection
      /// field afterwards.
      /// </summary>
      public GXBaseCollection<SdtSpare_Parts_Sales_NetCar_Spare_Parts_Sales_NetCarItem> executeUdp( ref string aP0_tbcountry ,
                                                                                                ref string aP1_VELRANEXGrupoID )
      {
         execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_Spare_Parts_Sales_NetCar);
         return AV12Spare_Parts_Sales_NetCar ;
      }

      /// <summary>
      /// Runs a fresh instance that gets copies of the inputs and a context configured from this
      /// one. The values copied back afterwards come from this instance's fields, not from the
      /// submitted one.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_VELRANEXGrupoID ,
                                 ref GXBaseCollection<SdtSpare_Parts_Sales_NetCar_Spare_Parts_Sales_NetCarItem> aP2_Spare_Parts_Sales_NetCar )
      {
         pintegration_spare_parts_sales_netcar objpintegration_spare_parts_sales_netcar;
         objpintegration_spare_parts_sales_netcar = new pintegration_spare_parts_sales_netcar();
         objpintegration_spare_parts_sales_netcar.AV10tbcountry = aP0_tbcountry;
         objpintegration_spare_parts_sales_netcar.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         objpintegration_spare_parts_sales_netcar.AV12Spare_Parts_Sales_NetCar = aP2_Spare_Parts_Sales_NetCar;
         objpintegration_spare_parts_sales_netcar.context.SetSubmitInitialConfig(context);
         objpintegration_spare_parts_sales_netcar.initialize();
         Submit( executePrivateCatch,objpintegration_spare_parts_sales_netcar);
         aP0_tbcountry=this.AV10tbcountry;
         aP1_VELRANEXGrupoID=this.AV8VELRANEXGrupoID;
         aP2_Spare_Parts_Sales_NetCar=this.AV12Spare_Parts_Sales_NetCar;
      }

      /// <summary>
      /// Logs the exception to the event log under "Design", then rethrows it with its original
      /// stack trace.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pintegration_spare_parts_sales_netcar)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Placeholder only; each pass replaces it with the current collection item.
         AV9item = new SdtSpare_Parts_Sales_NetCar_Spare_Parts_Sales_NetCarItem(context);
         AV15GXV1 = 1;
         // Runs Count times; an empty collection inserts nothing but still reaches cleanup and its
         // commit.
         while ( AV15GXV1 <= AV12Spare_Parts_Sales_NetCar.Count )
         {
            AV9item = ((SdtSpare_Parts_Sales_NetCar_Spare_Parts_Sales_NetCarItem)AV12Spare_Parts_Sales_NetCar.Item(AV15GXV1));
            /*
               INSERT RECORD ON TABLE PrideRix

            */
            A1tbCountry = AV10tbcountry;
            // Every iteration inserts the same country and group pair; the item's own fields are
            // never written, so two or more items repeat one key in PrideRix.
            A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
            /* Using cursor P006S2 */
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
            pr_default.close(0);
            // The smart cache for PrideRix is marked stale even when the insert failed, so cached
            // reads of that table are refreshed either way.
            dsDefault.SmartCacheProvider.SetUpdated("PrideRix") ;
            // A status of 1 sets Gx_err to 1 and Gx_emsg to the GXM_noupdate message; any other
            // status resets both. Only the last item's outcome is still visible after the loop.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV15GXV1 = (int)(AV15GXV1+1);
         }
         // Called inside executePrivate, so the direct path and the submitted path both commit.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the data stores for this procedure, so all inserts from the loop are committed
         // here together.
         context.CommitDataStores( "pintegration_spare_parts_sales_netcar",pr_default);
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
      /// Resets the working values and builds the provider from the helper, with one empty buffer
      /// for its single cursor.
      /// </summary>
      public override void initialize( )
      {
         AV9item = new SdtSpare_Parts_Sales_NetCar_Spare_Parts_Sales_NetCarItem(context);
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pintegration_spare_parts_sales_netcar__default(), new Object[][] {
            new Object[] {
            }
         }
         );
         context.Gx_err = 0;
      }

   }

   public class pintegration_spare_parts_sales_netcar__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so all instances share it; it is built on the first getCursors call.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// Returns one UpdateCursor at index 0, matching the index passed to pr_default.execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP006S2;
            // Both parameters are fixed-length NChar, 3 and 20 characters wide.
            prmP006S2 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0)
            };
            // Only the country and group come from parameters; the other columns get empty
            // strings, zero integers or a fixed datetime literal.
            def= new CursorDef[] {
                new CursorDef("P006S2", "INSERT INTO [PrideRix]([tbCountry], [VELRANEXGrupoID], [VELRANEXGrupoDescripcion], [VELRANEXGrupoHost], [VELRANEXGrupoBase], [VELRANEXGrupoPort], [VELRANEXGrupoToken], [VELRANEXGrupoUser], [VELRANEXGrupoPasswd], [VELRANEXGrupoExecute], [VELRANEXGrupoSecurity], [VELRANEXGrupoURL], [VELRANEXGrupoEstado], [VELRANEXGrupoUsuario], [VELRANEXGrupoFecha], [VELRANEXGrupoHora], [VELRANEXGrupoDirectorio]) VALUES(@tbCountry, @VELRANEXGrupoID, '', '', '', convert(int, 0), '', '', '', '', convert(int, 0), '', convert(int, 0), '', convert( DATETIME, '17530101', 112 ), '', '')", GxErrorMask.GX_NOMASK,prmP006S2)
            };
         }
      }

      /// <summary>
      /// Left empty because the insert returns no rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Explicit interface member that forwards to the base class setParameters.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         setParameters(cursor, stmt, parms);
      }

   }

}
