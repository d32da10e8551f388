/*
 * Inserts rows into PrideRix, one for each element of the passed collection, binding only the
 * country and group strings and then committing once. Callers run it synchronously through
 * execute, which copies the ref arguments into fields and back, through executeUdp, or through
 * executeSubmit, which runs a separately built instance via Submit and executePrivateCatch.
 * initialize must run before executePrivate because it builds pr_default from the helper class,
 * whose cursor 0 is the insert. After each insert the cursor status sets Gx_err and Gx_emsg.
 * cleanup commits and closes connections only when the instance created its own context.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// Writes one PrideRix row per item in the quote collection, each using the same country and
   /// group keys passed in; the item contents themselves are never written.
   /// </summary>
   public class pintegration_vehicle_quote_netcar : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores; IsMain is set so cleanup later closes
      /// the connections this instance opened.
      /// </summary>
      public pintegration_vehicle_quote_netcar( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Reuses the caller's context, so IsMain is false and cleanup commits without closing
      /// connections that belong to the caller.
      /// </summary>
      public pintegration_vehicle_quote_netcar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The collection goes back to the caller as the same reference it came in as, because
      /// executePrivate reads it but never reassigns it.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_VELRANEXGrupoID ,
                           ref GXBaseCollection<SdtVehicle_Quote_NetCar_Vehicle_Quote_NetCarItem> aP2_Vehicle_Quote_NetCar )
      {
         this.AV11tbcountry = aP0_tbcountry;
         this.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.AV14Vehicle_Quote_NetCar = aP2_Vehicle_Quote_NetCar;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV11tbcountry;
         aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
         aP2_Vehicle_Quote_NetCar=this.AV14Vehicle_Quote_NetCar;
      }

      /// <summary>
      /// Passes the instance field aP2_Vehicle_Quote_NetCar as the collection argument, then
      /// returns whatever execute leaves in AV14Vehicle_Quote_NetCar.
      /// </summary>
      public GXBaseCollection<SdtVehicle_Quote_NetCar_Vehicle_Quote_NetCarItem> executeUdp( ref string aP0_tbcountry ,
                                                                                            ref string aP1_VELRANEXGrupoID )
      {
         execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_Vehicle_Quote_NetCar);
         return AV14Vehicle_Quote_NetCar ;
      }

      /// <summary>
      /// The new instance gets the caller's submit configuration and is initialized before Submit,
      /// since executePrivate needs pr_default; the values written back afterwards come from this
      /// instance's fields, not the submitted one.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_VELRANEXGrupoID ,
                                 ref GXBaseCollection<SdtVehicle_Quote_NetCar_Vehicle_Quote_NetCarItem> aP2_Vehicle_Quote_NetCar )
      {
         pintegration_vehicle_quote_netcar objpintegration_vehicle_quote_netcar;
         objpintegration_vehicle_quote_netcar = new pintegration_vehicle_quote_netcar();
         objpintegration_vehicle_quote_netcar.AV11tbcountry = aP0_tbcountry;
         objpintegration_vehicle_quote_netcar.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         objpintegration_vehicle_quote_netcar.AV14Vehicle_Quote_NetCar = aP2_Vehicle_Quote_NetCar;
         objpintegration_vehicle_quote_netcar.context.SetSubmitInitialConfig(context);
         objpintegration_vehicle_quote_netcar.initialize();
         Submit( executePrivateCatch,objpintegration_vehicle_quote_netcar);
         aP0_tbcountry=this.AV11tbcountry;
         aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
         aP2_Vehicle_Quote_NetCar=this.AV14Vehicle_Quote_NetCar;
      }

      /// <summary>
      /// Callback for Submit: logs the exception under "Design" and rethrows, so the failure still
      /// reaches the caller of the callback.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pintegration_vehicle_quote_netcar)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV9item = new SdtVehicle_Quote_NetCar_Vehicle_Quote_NetCarItem(context);
         // The collection is indexed from 1: with 3 items the index takes 1, 2 and 3 and the loop
         // ends at 4; an empty collection inserts nothing but still reaches cleanup and its
         // commit.
         AV17GXV1 = 1;
         while ( AV17GXV1 <= AV14Vehicle_Quote_NetCar.Count )
         {
            AV9item = ((SdtVehicle_Quote_NetCar_Vehicle_Quote_NetCarItem)AV14Vehicle_Quote_NetCar.Item(AV17GXV1));
            // The key values are reassigned from the inputs on every pass, so each insert binds
            // the same pair.
            A1tbCountry = AV11tbcountry;
            A2VELRANEXGrupoID = AV10VELRANEXGrupoID;
            /* Using cursor P006P2 */
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
            pr_default.close(0);
            // Marks PrideRix as changed so cached reads of that table are refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("PrideRix");
            // A status of 1 sets Gx_err to 1 with the GXM_noupdate message, and any other status
            // resets both; after the loop they reflect only the last insert.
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
            AV17GXV1 = (int)(AV17GXV1+1);
         }
         // executePrivate calls cleanup itself, so every execution path commits and exits here.
         cleanup();
      }

      public override void cleanup( )
      {
         // A single commit after the loop makes all rows of one call part of the same commit.
         this.context.CommitDataStores( "pintegration_vehicle_quote_netcar",pr_default);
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

      public override void initialize( )
      {
         AV9item = new SdtVehicle_Quote_NetCar_Vehicle_Quote_NetCarItem(context);
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         Gx_emsg = "";
         // The empty inner array gives the single cursor no result buffer, since an insert returns
         // no rows.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pintegration_vehicle_quote_netcar__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV17GXV1 ;
      private int GX_INS20 ;
      private string AV11tbcountry ;
      private string AV10VELRANEXGrupoID ;
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      private string Gx_emsg ;
      private IGxDataStore dsSytaVia;
      private IGxDataStore dsAzure;
      private IGxDataStore dsActa;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      private string aP0_tbcountry ;
      private string aP1_VELRANEXGrupoID ;
      private GXBaseCollection<SdtVehicle_Quote_NetCar_Vehicle_Quote_NetCarItem> aP2_Vehicle_Quote_NetCar ;
      private IDataStoreProvider pr_default ;
      private GXBaseCollection<SdtVehicle_Quote_NetCar_Vehicle_Quote_NetCarItem> AV14Vehicle_Quote_NetCar ;
      private SdtVehicle_Quote_NetCar_Vehicle_Quote_NetCarItem AV9item ;
   }

   /// <summary>
   /// Helper for the PrideRix insert; only the two key columns take parameters.
   /// </summary>
   public class pintegration_vehicle_quote_netcar__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares the definitions once getCursors has built them.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The position in this array is the cursor number that executePrivate passes to
         // pr_default.execute.
         return new Cursor[] {
         new UpdateCursor(def[0])
       };
       }

      private void cursorDefinitions( )
      {
        if ( def == null )
        {
           Object[] prmP006P2;
           prmP006P2 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0)
           };
           // Every column except the two keys gets a fixed literal: empty strings, integer zeros,
           // and a constant date converted with SQL Server style 112.
           def = new CursorDef[] {
          new CursorDef("P006P2", "INSERT INTO [PrideRix]([tbCountry], [VELRANEXGrupoID], [VELRANEXGrupoDescripcion], [VELRANEXGrupoHost], [VELRANEXGrupoBase], [VELRANEXGrupoPort], [VELRANEXGrupoToken], [VELRANEXGrupoUser], [VELRANEXGrupoPasswd], [VELRANEXGrupoExecute], [VELRANEXGrupoSecurity], [VELRANEXGrupoURL], [VELRANEXGrupoEstado], [VELRANEXGrupoUsuario], [VELRANEXGrupoFecha], [VELRANEXGrupoHora], [VELRANEXGrupoDirectorio]) VALUES(@tbCountry, @VELRANEXGrupoID, '', '', '', convert(int, 0), '', '', '', '', convert(int, 0), '', convert(int, 0), '', convert( DATETIME, '17530101', 112 ), '', '')", GxErrorMask.GX_NOMASK, prmP006P2)
         };
       }
    }

    public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
    {
    }

    public void setParameters( int n ,
                               IFieldSetter o ,
                               Object[] p )
    {
       base.setParameters(n, o, p);
    }

 }

}
