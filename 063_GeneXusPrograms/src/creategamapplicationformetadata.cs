/*
 * Looks up a GXquery metadata record by its id, then runs creategamapplication with that record's
 * id and name and hands back the error collection it produces. execute runs the work on the
 * caller's thread. executeUdp wraps execute as a function that returns the errors. executeSubmit
 * queues a separate instance on the thread pool. In every path initialize must run before
 * executePrivate, because it creates the metadata and error holders that executePrivate fills.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Data.NTier;
using GxClasses.Web;
namespace GeneXus.Programs {
	public class creategamapplicationformetadata : GXProcedure {
		/// <summary>
		/// Standalone entry point: it builds its own context and data stores, and setting IsMain
		/// makes cleanup close that context's connections.
		/// </summary>
		public creategamapplicationformetadata( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);

			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Used when another procedure calls this one: it reuses the caller's context, and IsMain
		/// false leaves the caller's connections open.
		/// </summary>
		public creategamapplicationformetadata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							out IGxCollection aP1_GXqueryErrors )
		{
			this.AV12MetaId = aP0_MetaId;
			// The error collection is created before initialize, and initialize does not replace
			// it.
			this.AV14GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP1_GXqueryErrors=this.AV14GXqueryErrors;
		}

		public IGxCollection executeUdp( string aP0_MetaId )
		{
			execute(aP0_MetaId, out aP1_GXqueryErrors);
			return AV14GXqueryErrors ;
		}

		public void executeSubmit( string aP0_MetaId ,
								   out IGxCollection aP1_GXqueryErrors )
		{
			creategamapplicationformetadata objcreategamapplicationformetadata;
			objcreategamapplicationformetadata = new creategamapplicationformetadata();
			// The worker instance gets its own inputs and a context configured from this one, so
			// it runs on its own once queued.
			objcreategamapplicationformetadata.AV12MetaId = aP0_MetaId;
			objcreategamapplicationformetadata.AV14GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objcreategamapplicationformetadata.context.SetSubmitInitialConfig(context);
			objcreategamapplicationformetadata.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objcreategamapplicationformetadata);
			aP1_GXqueryErrors=this.AV14GXqueryErrors;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((creategamapplicationformetadata)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception to the event log before rethrowing it, because a thread-pool
				// worker has no caller to receive the exception.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The GXt_ temporaries give the called procedures a variable for their out parameters,
			// and each result is copied back into its AV field right after the call.
			GXt_SdtGXqueryMetadata1 = AV13Metadata;
			new getmetadata(context ).execute(  AV12MetaId, out  GXt_SdtGXqueryMetadata1) ;
			AV13Metadata = GXt_SdtGXqueryMetadata1;
			GXt_objcol_SdtGXqueryError2 = AV14GXqueryErrors;
			// Only the metadata's id and name are passed on; every other argument is an empty
			// string or false.
			new creategamapplication(context ).execute(  AV13Metadata.gxTpr_Id,  AV13Metadata.gxTpr_Name,  "",  "",  "",  "",  false,  "",  "", out  GXt_objcol_SdtGXqueryError2) ;
			AV14GXqueryErrors = GXt_objcol_SdtGXqueryError2;
			// Runs cleanup as the last step of the work, so connections are closed only when this
			// instance owns its context.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Creates fresh holders on every run, so a metadata value from an earlier call is not
			// carried over.
			AV13Metadata = new SdtGXqueryMetadata(context);
			GXt_SdtGXqueryMetadata1 = new SdtGXqueryMetadata(context);
			GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV12MetaId ;
		private IGxCollection aP1_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV14GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError2 ;
		private SdtGXqueryMetadata AV13Metadata ;
		private SdtGXqueryMetadata GXt_SdtGXqueryMetadata1 ;
	}

}
