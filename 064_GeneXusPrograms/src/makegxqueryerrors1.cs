/*
 * Builds the GXquery error collection for one error code and one parameter by handing both to
 * makegxqueryerrorsgeneral, with an empty string as the third argument. execute and executeUdp
 * create an empty output collection, call initialize and then executePrivate, and return the
 * collection that results. executeSubmit does the same setup on a new instance and queues it on
 * the thread pool. The returned collection is whatever makegxqueryerrorsgeneral gives back through
 * its out parameter, not necessarily the one created on entry.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using System.Web.Services;
using System.Web;
namespace GeneXus.Programs {
	public class makegxqueryerrors1 : GeneXus.Procedure.GXProcedure
	{
		public makegxqueryerrors1( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public makegxqueryerrors1( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The code and parameter are passed through unchanged; this procedure formats nothing
		/// itself.
		/// </summary>
		public void execute( short aP0_GXqueryErrorCode ,
							 string aP1_Param0 ,
							 out IGxCollection aP2_GXqueryErrors )
		{
			this.AV8GXqueryErrorCode = aP0_GXqueryErrorCode;
			this.AV10Param0 = aP1_Param0;
			// A new collection is created on every call, so results from earlier calls never carry
			// over.
			this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV9GXqueryErrors;
		}

		/// <summary>
		/// Same steps as execute, but the collection is the return value so callers can use it
		/// directly.
		/// </summary>
		public IGxCollection executeUdp( short aP0_GXqueryErrorCode ,
										 string aP1_Param0 )
		{
			this.AV8GXqueryErrorCode = aP0_GXqueryErrorCode;
			this.AV10Param0 = aP1_Param0;
			this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV9GXqueryErrors;
			return AV9GXqueryErrors ;
		}

		public void executeSubmit( short aP0_GXqueryErrorCode ,
								   string aP1_Param0 ,
								   out IGxCollection aP2_GXqueryErrors )
		{
			makegxqueryerrors1 objmakegxqueryerrors1;
			objmakegxqueryerrors1 = new makegxqueryerrors1();
			objmakegxqueryerrors1.AV8GXqueryErrorCode = aP0_GXqueryErrorCode;
			objmakegxqueryerrors1.AV10Param0 = aP1_Param0;
			objmakegxqueryerrors1.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			// The queued instance takes its startup configuration from this context before it is
			// initialized.
			objmakegxqueryerrors1.context.SetSubmitInitialConfig(context);
			objmakegxqueryerrors1.initialize();
			// executePrivateCatch runs the instance on a pool thread and logs any exception before
			// throwing it again.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objmakegxqueryerrors1);
			aP2_GXqueryErrors=this.AV9GXqueryErrors;
		}

		private void executePrivateCatch( object stateInfo )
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
			// The current collection goes in through a temporary because the callee fills it
			// through an out parameter.
			GXt_objcol_SdtGXqueryError1 = AV9GXqueryErrors;
			new makegxqueryerrorsgeneral(context ).execute(  AV8GXqueryErrorCode,  AV10Param0, "", out  GXt_objcol_SdtGXqueryError1) ;
			// Copying the out value back means the callee's collection replaces the one created on
			// entry.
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
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Prepares the temporary that carries the collection to and from
			// makegxqueryerrorsgeneral.
			GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			context.Gx_err = 0;
		}

		private short AV8GXqueryErrorCode ;
		private string AV10Param0 ;
		private IGxCollection aP2_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		IGxCollection AV9GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		IGxCollection GXt_objcol_SdtGXqueryError1 ;
	}

}
