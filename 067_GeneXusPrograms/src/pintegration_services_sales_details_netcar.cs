/*
 * Walks a sales-detail collection passed in by reference and turns each item's Recordparentid
 * number into trimmed text in AV13SSotRecordId, overwriting that value on every pass. The country
 * and group id arguments are stored and copied back to the caller without change. Callers run it
 * either directly through execute or executeUdp, or on a separate instance through executeSubmit,
 * and every run ends in cleanup.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pintegration_services_sales_details_netcar : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores, so IsMain is true and cleanup
		/// closes that context's connections.
		/// </summary>
		public pintegration_services_sales_details_netcar( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Nested call: reuses the caller's context, and IsMain is false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pintegration_services_sales_details_netcar( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_tbcountry ,
                           ref string aP1_VELRANEXGrupoID ,
                           ref GXBaseCollection<SdtServices_Sales_Details_NetCar_Services_Sales_Details_NetCarItem> aP2_Services_Sales_Details_NetCar )
		{
			this.AV10tbcountry = aP0_tbcountry;
			this.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			this.AV12Services_Sales_Details_NetCar = aP2_Services_Sales_Details_NetCar;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV10tbcountry;
			aP1_VELRANEXGrupoID=this.AV8VELRANEXGrupoID;
			aP2_Services_Sales_Details_NetCar=this.AV12Services_Sales_Details_NetCar;
		}

		/// <summary>
		/// Runs execute with the aP2 field as the collection argument and returns the collection
		/// execute ends with.
		/// </summary>
		public GXBaseCollection<SdtServices_Sales_Details_NetCar_Services_Sales_Details_NetCarItem> executeUdp( ref string aP0_tbcountry ,
                                                                                                              ref string aP1_VELRANEXGrupoID )
		{
			execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_Services_Sales_Details_NetCar);
			return AV12Services_Sales_Details_NetCar ;
		}

		/// <summary>
		/// Builds a fresh instance, gives it the arguments and the caller's submit settings,
		/// initializes it and queues executePrivateCatch on it through Submit.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_VELRANEXGrupoID ,
                                 ref GXBaseCollection<SdtServices_Sales_Details_NetCar_Services_Sales_Details_NetCarItem> aP2_Services_Sales_Details_NetCar )
		{
			pintegration_services_sales_details_netcar objpintegration_services_sales_details_netcar;
			objpintegration_services_sales_details_netcar = new pintegration_services_sales_details_netcar();
			objpintegration_services_sales_details_netcar.AV10tbcountry = aP0_tbcountry;
			objpintegration_services_sales_details_netcar.AV8VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			objpintegration_services_sales_details_netcar.AV12Services_Sales_Details_NetCar = aP2_Services_Sales_Details_NetCar;
			objpintegration_services_sales_details_netcar.context.SetSubmitInitialConfig(context);
			objpintegration_services_sales_details_netcar.initialize();
			Submit( executePrivateCatch,objpintegration_services_sales_details_netcar);
			aP0_tbcountry=this.AV10tbcountry;
			aP1_VELRANEXGrupoID=this.AV8VELRANEXGrupoID;
			aP2_Services_Sales_Details_NetCar=this.AV12Services_Sales_Details_NetCar;
		}

		/// <summary>
		/// Logs any exception from executePrivate to the event log under "Design", then rethrows it
		/// so the caller still sees the failure.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pintegration_services_sales_details_netcar)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog("Design", ex);
				throw ;
			}
		}

		void executePrivate( )
		{
			AV9item = new SdtServices_Sales_Details_NetCar_Services_Sales_Details_NetCarItem(context);
			AV16GXV1 = 1;
			// Indexes from 1 through Count inclusive, so an empty collection skips the body
			// entirely.
			while ( AV16GXV1 <= AV12Services_Sales_Details_NetCar.Count )
			{
				AV9item = ((SdtServices_Sales_Details_NetCar_Services_Sales_Details_NetCarItem)AV12Services_Sales_Details_NetCar.Item(AV16GXV1));
				// Str writes the number into a 12-character field with no decimals and Trim strips
				// the padding, so a parent id of 4521 becomes "4521".
				AV13SSotRecordId = StringUtil.Trim( StringUtil.Str( (decimal)(AV9item.gxTpr_Recordparentid), 12, 0));
				AV16GXV1 = (int)(AV16GXV1+1);
			}
			cleanup();
		}

		/// <summary>
		/// Runs at the end of every executePrivate; the cursor step does nothing because no cursor
		/// is opened here.
		/// </summary>
		public override void cleanup( )
		{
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
		/// Called before each run to replace the item, clear the formatted id and reset the context
		/// error code to 0.
		/// </summary>
		public override void initialize( )
		{
			AV9item = new SdtServices_Sales_Details_NetCar_Services_Sales_Details_NetCarItem(context);
			AV13SSotRecordId = "";
			context.Gx_err = 0;
		}

		private int AV16GXV1 ;
		private string AV10tbcountry ;
		private string AV8VELRANEXGrupoID ;
		private string AV13SSotRecordId ;
		private string aP0_tbcountry ;
		private string aP1_VELRANEXGrupoID ;
		private GXBaseCollection<SdtServices_Sales_Details_NetCar_Services_Sales_Details_NetCarItem> aP2_Services_Sales_Details_NetCar ;
		private GXBaseCollection<SdtServices_Sales_Details_NetCar_Services_Sales_Details_NetCarItem> AV12Services_Sales_Details_NetCar ;
		private SdtServices_Sales_Details_NetCar_Services_Sales_Details_NetCarItem AV9item ;
	}

}
