/*
 * Inserts one PrideRix row per element of a vehicle sales list, using only the country and group
 * code passed in as the row's values. A caller either runs it in place through execute or
 * executeUdp, or hands it to a background job through executeSubmit, which runs the work on a
 * fresh instance. Whichever entry is used, initialize must build the data store provider before
 * executePrivate loops over the list and fires the insert cursor defined by the helper class
 * below. After the loop, cleanup commits all inserts of the run together and closes connections
 * only for the instance that owns its context.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure that walks the sales list and, for each sale, inserts a PrideRix row built only
	/// from the country and group code arguments. No field of the sale item itself is written.
	/// </summary>
	public class pintegration_vehicle_sales_netcar : GXProcedure
	{
		/// <summary>
		/// Builds a private context and loads the named data stores into it; IsMain is true, so
		/// cleanup also closes this context's connections.
		/// </summary>
		public pintegration_vehicle_sales_netcar( )
		{
			context = new GxContext( ) ;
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
		/// Shares the caller's context; IsMain is false, so cleanup commits but leaves the
		/// connections open for the caller.
		/// </summary>
		public pintegration_vehicle_sales_netcar( IGxContext context )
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
		/// Copies the arguments into fields, runs the procedure and copies them back;
		/// executePrivate only reads the list, so the same list reference is returned.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
                             ref string aP1_VELRANEXGrupoID ,
                             ref GXBaseCollection<SdtVehicle_Sales_NetCar_Vehicle_Sales_NetCarItem> aP2_Vehicle_Sales_NetCar )
		{
			this.AV11tbcountry = aP0_tbcountry;
			this.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV17Vehicle_Sales_NetCar = aP2_Vehicle_Sales_NetCar;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV11tbcountry;
			aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
			aP2_Vehicle_Sales_NetCar=this.AV17Vehicle_Sales_NetCar;
		}

      /// <summary>
      /// Runs execute and returns the sales list field as the result.
      /// </summary>
      public GXBaseCollection<SdtVehicle_Sales_NetCar_Vehicle_Sales_NetCarItem> executeUdp( ref string aP0_tbcountry ,
                                                                                            ref string aP1_VELRANEXGrupoID )
		{
			execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_Vehicle_Sales_NetCar);
			return AV17Vehicle_Sales_NetCar ;
		}

		/// <summary>
		/// Prepares a separate instance with its own context, configured from this one, and passes
		/// it to Submit so executePrivateCatch runs it as a submitted job.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry ,
                                   ref string aP1_VELRANEXGrupoID ,
                                   ref GXBaseCollection<SdtVehicle_Sales_NetCar_Vehicle_Sales_NetCarItem> aP2_Vehicle_Sales_NetCar )
		{
			pintegration_vehicle_sales_netcar objpintegration_vehicle_sales_netcar;
			objpintegration_vehicle_sales_netcar = new pintegration_vehicle_sales_netcar();
			objpintegration_vehicle_sales_netcar.AV11tbcountry = aP0_tbcountry;
			objpintegration_vehicle_sales_netcar.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpintegration_vehicle_sales_netcar.AV17Vehicle_Sales_NetCar = aP2_Vehicle_Sales_NetCar;
			objpintegration_vehicle_sales_netcar.context.SetSubmitInitialConfig(context);
			objpintegration_vehicle_sales_netcar.initialize();
			Submit( executePrivateCatch,objpintegration_vehicle_sales_netcar);
			aP0_tbcountry=this.AV11tbcountry;
			aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
			aP2_Vehicle_Sales_NetCar=this.AV17Vehicle_Sales_NetCar;
		}

		/// <summary>
		/// Logs any failure of the submitted run under "Design" and rethrows it, so the error still
		/// reaches the submit machinery.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pintegration_vehicle_sales_netcar)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		void executePrivate()
		{
			AV9item = new SdtVehicle_Sales_NetCar_Vehicle_Sales_NetCarItem(context);
			// The index is 1-based and runs up to Count: a list of 3 gives passes 1, 2 and 3, that
			// is three inserts with identical values; an empty list inserts nothing but still
			// reaches cleanup and its commit.
			AV20GXV1 = 1;
			while ( AV20GXV1 <= AV17Vehicle_Sales_NetCar.Count )
			{
				AV9item = ((SdtVehicle_Sales_NetCar_Vehicle_Sales_NetCarItem)AV17Vehicle_Sales_NetCar.Item(AV20GXV1));
				// These two fields are the values bound to the insert's @tbCountry and
				// @VELRANEXGrupoID parameters, in that order.
				A1tbCountry = AV11tbcountry;
				A2VELRANEXGrupoID = AV10VELRANEXGrupoID;
				/* Using cursor P006Q2 */
				pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID});
				pr_default.close(0);
                // Marks PrideRix as changed in the smart cache, so cached reads of that table are
                // refreshed.
                dsDefault.SmartCacheProvider.SetUpdated("PrideRix");
                // Status 1 sets the error flag and the no-update message, but the loop goes on;
                // both are overwritten on each pass, so after the loop they describe only the last
                // insert.
                if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV20GXV1 = (int)(AV20GXV1+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
            // Commits once, after every insert, so all rows of one run are committed together.
            context.CommitDataStores("pintegration_vehicle_sales_netcar",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate: it creates pr_default with the helper below, whose
		/// cursor 0 is the insert, and clears the error state.
		/// </summary>
		public override void initialize( )
		{
			AV9item = new SdtVehicle_Sales_NetCar_Vehicle_Sales_NetCarItem(context);
			A1tbCountry = "";
			A2VELRANEXGrupoID = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pintegration_vehicle_sales_netcar__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Loop position into the sales list, starting at 1.
		/// </summary>
		private int AV20GXV1 ;
		private int GX_INS20 ;
		private string AV11tbcountry ;
		private string AV10VELRANEXGrupoID ;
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
		private GXBaseCollection<SdtVehicle_Sales_NetCar_Vehicle_Sales_NetCarItem> aP2_Vehicle_Sales_NetCar ;
		private IDataStoreProvider pr_default ;
		private GXBaseCollection<SdtVehicle_Sales_NetCar_Vehicle_Sales_NetCarItem> AV17Vehicle_Sales_NetCar ;
		private SdtVehicle_Sales_NetCar_Vehicle_Sales_NetCarItem AV9item ;
	}

	/// <summary>
	/// Helper for the single PrideRix insert used by the procedure above.
	/// </summary>
	public class pintegration_vehicle_sales_netcar__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definitions are built on the first getCursors call and reused by
		/// every helper instance afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP006Q2;
				 prmP006Q2 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0)
				} ;
				 // Only the two parameters come from the caller; every other column gets a fixed
				 // empty string, zero or a constant datetime converted with style 112.
				 def= new CursorDef[] {
						new CursorDef("P006Q2", "INSERT INTO [PrideRix]([tbCountry], [VELRANEXGrupoID], [VELRANEXGrupoDescripcion], [VELRANEXGrupoHost], [VELRANEXGrupoBase], [VELRANEXGrupoPort], [VELRANEXGrupoToken], [VELRANEXGrupoUser], [VELRANEXGrupoPasswd], [VELRANEXGrupoExecute], [VELRANEXGrupoSecurity], [VELRANEXGrupoURL], [VELRANEXGrupoEstado], [VELRANEXGrupoUsuario], [VELRANEXGrupoFecha], [VELRANEXGrupoHora], [VELRANEXGrupoDirectorio]) VALUES(@tbCountry, @VELRANEXGrupoID, '', '', '', convert(int, 0), '', '', '', '', convert(int, 0), '', convert(int, 0), '', convert( DATETIME, '17530101', 112 ), '', '')", GxErrorMask.GX_NOMASK,prmP006Q2)
			 };
			}
		}

		/// <summary>
		/// Left empty because the insert cursor returns no rows.
		/// </summary>
		public  void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
		}

		/// <summary>
		/// Forwards parameter binding to the base helper.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor, IFieldSetter stmt, object[] parms )
        {
            base.setParameters(cursor, stmt, parms);
        }
	}

}
