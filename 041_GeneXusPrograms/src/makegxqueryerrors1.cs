/*
 * Builds a GXquery error collection by passing an error code and one parameter to
 * makegxqueryerrorsgeneral, with an empty string as the third argument, and returns the collection
 * it produces. execute, executeUdp and executeSubmit all fill the same fields, call initialize,
 * and then run executePrivate, directly or on the thread pool.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Secutility;
using GeneXus.Services;
namespace GeneXus.Programs {
	public class makegxqueryerrors1 : GXProcedure
	{
		short AV8GXqueryErrorCode ;
		string AV10Param0 ;
		GeneXus.Utils.IGxCollection aP2_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		IGxCollection AV9GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		IGxCollection GXt_objcol_SdtGXqueryError1 ;

		/// <summary>
		/// Standalone use: owns a new context, so cleanup closes its connections.
		/// </summary>
		public makegxqueryerrors1( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and cleanup leaves that context's connections
		/// open.
		/// </summary>
		public makegxqueryerrors1( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( short aP0_GXqueryErrorCode ,
							 string aP1_Param0 ,
							 out IGxCollection aP2_GXqueryErrors )
		{
			this.AV8GXqueryErrorCode = aP0_GXqueryErrorCode;
			this.AV10Param0 = aP1_Param0;
			this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV9GXqueryErrors;
		}

		/// <summary>
		/// Returns the built collection instead of passing it through an out argument.
		/// </summary>
		public IGxCollection executeUdp( short aP0_GXqueryErrorCode ,
										 string aP1_Param0 )
		{
			execute(aP0_GXqueryErrorCode, aP1_Param0, out aP2_GXqueryErrors);
			return AV9GXqueryErrors ;
		}

		/// <summary>
		/// Runs the build on a new instance queued on the thread pool, so the call returns without
		/// waiting.
		/// </summary>
		public void executeSubmit( short aP0_GXqueryErrorCode ,
								   string aP1_Param0 ,
								   out IGxCollection aP2_GXqueryErrors )
		{
			makegxqueryerrors1 objmakegxqueryerrors1;
			objmakegxqueryerrors1 = new makegxqueryerrors1();
			objmakegxqueryerrors1.AV8GXqueryErrorCode = aP0_GXqueryErrorCode;
			objmakegxqueryerrors1.AV10Param0 = aP1_Param0;
			objmakegxqueryerrors1.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objmakegxqueryerrors1.context.SetSubmitInitialConfig(context);
			objmakegxqueryerrors1.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objmakegxqueryerrors1);
			aP2_GXqueryErrors=this.AV9GXqueryErrors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((makegxqueryerrors1)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			GXt_objcol_SdtGXqueryError1 = AV9GXqueryErrors;
			// The out result replaces the collection created in execute, so the caller gets
			// whatever makegxqueryerrorsgeneral returns.
			new GeneXus.Programs.makegxqueryerrorsgeneral(context ).execute(  AV8GXqueryErrorCode,  AV10Param0,  "", out  GXt_objcol_SdtGXqueryError1) ;
			AV9GXqueryErrors = GXt_objcol_SdtGXqueryError1;
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			this.exitApplication();
		}

		protected void CloseOpenCursors(  )
		{
		}

		/// <summary>
		/// The scratch collection is recreated on every run, before executePrivate uses it.
		/// </summary>
		public override void initialize( )
		{
			GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			context.Gx_err = 0;
		}

	}

}
