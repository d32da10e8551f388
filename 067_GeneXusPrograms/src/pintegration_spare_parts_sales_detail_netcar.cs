/*
 * Inserts rows into the PrideRix table of the Default data store, making one insert attempt for
 * each element of a caller-supplied collection. The tbCountry and VELRANEXGrupoID columns come
 * from the two string parameters, and every other column gets an empty or zero constant. A call to
 * execute copies the ref arguments into fields, runs initialize to build the cursor provider, runs
 * executePrivate and then copies the fields back. executePrivate walks the collection, runs cursor
 * P006T2 through pr_default, records each outcome in context.Gx_err and Gx_emsg, and finishes in
 * cleanup, which commits. The companion helper class defines the parameterized INSERT that cursor
 * index 0 refers to.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Programs;
using System.Web.Services;
using GeneXus.Web.Security;
using GeneXus.Application;
using GeneXus.Attributes;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Security;
namespace GeneXus.Programs {
   public class pintegration_spare_parts_sales_detail_netcar : GXProcedure
   {
      /// <summary>
      /// Builds a fresh context and loads its data stores. IsMain is true, so cleanup also closes
      /// that context's connections.
      /// </summary>
      public pintegration_spare_parts_sales_detail_netcar( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = this.context.GetDataStore( "SytaVia");
         dsAzure = this.context.GetDataStore( "Azure");
         dsActa = this.context.GetDataStore( "Acta");
         dsGAM = this.context.GetDataStore( "GAM");
         dsDefault = this.context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Reuses the caller's context and sets IsMain to false, so cleanup commits but leaves the
      /// caller's connections open.
      /// </summary>
      public pintegration_spare_parts_sales_detail_netcar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_VELRANEXGrupoID ,
                           ref GXBaseCollection<SdtSpare_Parts_Sales_Detail_NetCar_Spare_Parts_Sales_Detail_NetCarItem> aP2_Spare_Parts_Sales_Detail_NetCar )
      {
         // These fields must be set before initialize and executePrivate run, because the loop
         // reads them.
         this.AV10tbcountry = aP0_tbcountry;
         this.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.AV12Spare_Parts_Sales_Detail_NetCar = aP2_Spare_Parts_Sales_Detail_NetCar;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV10tbcountry;
         aP1_VELRANEXGrupoID=this.AV8VELRANEXGrupoID;
         aP2_Spare_Parts_Sales_Detail_NetCar=this.AV12Spare_Parts_Sales_Detail_NetCar;
      }

      public GXBaseCollection<SdtSpare_Parts_Sales_Detail_NetCar_Spare_Parts_Sales_Detail_NetCarItem> executeUdp( ref string aP0_tbcountry ,
                                                                                                                  ref string aP1_VELRANEXGrupoID )
      {
         // Passes the aP2 field as the collection argument and returns AV12 as execute leaves it.
         execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_Spare_Parts_Sales_Detail_NetCar);
         return AV12Spare_Parts_Sales_Detail_NetCar ;
      }

      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_VELRANEXGrupoID ,
                                 ref GXBaseCollection<SdtSpare_Parts_Sales_Detail_NetCar_Spare_Parts_Sales_Detail_NetCarItem> aP2_Spare_Parts_Sales_Detail_NetCar )
      {
         pintegration_spare_parts_sales_detail_netcar objpintegration_spare_parts_sales_detail_netcar;
         // Builds a separate instance with its own context, configured from this one through
         // SetSubmitInitialConfig. Its fields are filled and initialize is called before Submit
         // hands it to executePrivateCatch as the state object.
         objpintegration_spare_parts_sales_detail_netcar = new pintegration_spare_parts_sales_detail_netcar();
         objpintegration_spare_parts_sales_detail_netcar.AV10tbcountry = aP0_tbcountry;
         objpintegration_spare_parts_sales_detail_netcar.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         objpintegration_spare_parts_sales_detail_netcar.AV12Spare_Parts_Sales_Detail_NetCar = aP2_Spare_Parts_Sales_Detail_NetCar;
         objpintegration_spare_parts_sales_detail_netcar.context.SetSubmitInitialConfig(context);
         objpintegration_spare_parts_sales_detail_netcar.initialize();
         Submit( executePrivateCatch,objpintegration_spare_parts_sales_detail_netcar);
         aP0_tbcountry=this.AV10tbcountry;
         aP1_VELRANEXGrupoID=this.AV8VELRANEXGrupoID;
         aP2_Spare_Parts_Sales_Detail_NetCar=this.AV12Spare_Parts_Sales_Detail_NetCar;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pintegration_spare_parts_sales_detail_netcar)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under "Design" and then rethrows it, so the failure is not
            // swallowed.
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV9item = new SdtSpare_Parts_Sales_Detail_NetCar_Spare_Parts_Sales_Detail_NetCarItem(context);
         // The collection is indexed from 1 to Count. An empty collection makes no insert, but
         // cleanup still runs and commits.
         AV15GXV1 = 1;
         while ( AV15GXV1 <= AV12Spare_Parts_Sales_Detail_NetCar.Count )
         {
            AV9item = ((SdtSpare_Parts_Sales_Detail_NetCar_Spare_Parts_Sales_Detail_NetCarItem)AV12Spare_Parts_Sales_Detail_NetCar.Item(AV15GXV1));
            // Both key values are the same on every pass, so a collection of three items makes
            // three insert attempts with the same tbCountry and VELRANEXGrupoID.
            A1tbCountry = AV10tbcountry;
            A2VELRANEXGrupoID = AV8VELRANEXGrupoID;
            /* Using cursor P006T2 */
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
            pr_default.close(0);
            // Marks the PrideRix table as changed for the smart cache after every insert attempt,
            // failed or not, so cached reads of that table are refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("PrideRix") ;
            // Status 1 from cursor 0 marks a failed insert. Gx_err and Gx_emsg are overwritten on
            // each pass, so after the loop they describe only the last item's attempt. For
            // example, if item 1 fails and item 2 succeeds, Gx_err ends at 0.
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
         // Runs once after the loop, so all of the loop's inserts are committed by a single
         // commit.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits through pr_default before the cursors and connections are closed.
         context.CommitDataStores( "pintegration_spare_parts_sales_detail_netcar",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // Ends the procedure after the commit and any connection close.
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Gives every working field a non-null value before executePrivate or a submit runs.
         AV9item = new SdtSpare_Parts_Sales_Detail_NetCar_Spare_Parts_Sales_Detail_NetCarItem(context);
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         Gx_emsg = "";
         // Wraps the helper's cursor definitions. Cursor 0 gets one empty buffer because the
         // INSERT returns no columns.
         pr_default = new DataStoreProvider(context, new pintegration_spare_parts_sales_detail_netcar__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         // Clears the error flag so a run starts from success until a failed insert sets it.
         context.Gx_err = 0;
      }

      private int AV15GXV1 ;
      private int GX_INS20 ;
      private string AV10tbcountry ;
      private string AV8VELRANEXGrupoID ;
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      private string Gx_emsg ;
      private GeneXus.Data.IGxDataStore dsSytaVia ;
      private GeneXus.Data.IGxDataStore dsAzure ;
      private GeneXus.Data.IGxDataStore dsActa ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private string aP0_tbcountry ;
      private string aP1_VELRANEXGrupoID ;
      private GXBaseCollection<SdtSpare_Parts_Sales_Detail_NetCar_Spare_Parts_Sales_Detail_NetCarItem> aP2_Spare_Parts_Sales_Detail_NetCar ;
      private IDataStoreProvider pr_default ;
      private GXBaseCollection<SdtSpare_Parts_Sales_Detail_NetCar_Spare_Parts_Sales_Detail_NetCarItem> AV12Spare_Parts_Sales_Detail_NetCar ;
      private SdtSpare_Parts_Sales_Detail_NetCar_Spare_Parts_Sales_Detail_NetCarItem AV9item ;
   }

   public class pintegration_spare_parts_sales_detail_netcar__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Cursor 0 is an UpdateCursor because the statement only writes and yields no result set.
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
    }

    /// <summary>
    /// Static and shared by every helper instance. It is built on the first getCursors call and
    /// reused after that.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP006T2 ;
          // The bind names match the @tbCountry and @VELRANEXGrupoID placeholders in the INSERT
          // text, declared as NChar of length 3 and 20.
          prmP006T2 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0)
          } ;
          // Only the first two columns are bound. All the others are set in the SQL to empty
          // strings, int zeros or a fixed DATETIME literal.
          def= new CursorDef[] {
              new CursorDef("P006T2", "INSERT INTO [PrideRix]([tbCountry], [VELRANEXGrupoID], [VELRANEXGrupoDescripcion], [VELRANEXGrupoHost], [VELRANEXGrupoBase], [VELRANEXGrupoPort], [VELRANEXGrupoToken], [VELRANEXGrupoUser], [VELRANEXGrupoPasswd], [VELRANEXGrupoExecute], [VELRANEXGrupoSecurity], [VELRANEXGrupoURL], [VELRANEXGrupoEstado], [VELRANEXGrupoUsuario], [VELRANEXGrupoFecha], [VELRANEXGrupoHora], [VELRANEXGrupoDirectorio]) VALUES(@tbCountry, @VELRANEXGrupoID, '', '', '', convert(int, 0), '', '', '', '', convert(int, 0), '', convert(int, 0), '', convert( DATETIME, '17530101', 112 ), '', '')", GxErrorMask.GX_NOMASK,prmP006T2)
          };
       }
    }

    /// <summary>
    /// Left empty because cursor 0 is an insert that returns no rows to read.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

 }

}
