/*
 * Resolves a GAM repository's numeric id to its GUID. executePrivate loads the repository and, on
 * success, returns its trimmed GUID. Otherwise the GUID stays empty, and gamerrorstogxqueryerrors
 * converts the repository's GAM errors into the GXquery error collection returned to the caller.
 * The procedure runs inline through execute or executeUdp, or is queued on the thread pool through
 * executeSubmit.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class getrepositoryguid : GeneXus.Procedure.GXProcedure
	{
		public getrepositoryguid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}
		public getrepositoryguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( int aP0_RepositoryId ,
						  out IGxCollection aP1_GXqueryErrors ,
						  out string aP2_RepositoryGUID )
		{
			this.AV11RepositoryId = aP0_RepositoryId;
			this.AV10GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			// Both outputs start empty, so a failed load returns an empty GUID together with the
			// converted errors.
			this.AV12RepositoryGUID = "" ;
			initialize();
			executePrivate();
			aP1_GXqueryErrors=this.AV10GXqueryErrors;
			aP2_RepositoryGUID=this.AV12RepositoryGUID;
		}

		public string executeUdp( int aP0_RepositoryId ,
								 out IGxCollection aP1_GXqueryErrors )
		{
			execute(aP0_RepositoryId, out aP1_GXqueryErrors, out aP2_RepositoryGUID);
			return AV12RepositoryGUID ;
		}

		public void executeSubmit( int aP0_RepositoryId ,
								  out IGxCollection aP1_GXqueryErrors ,
								  out string aP2_RepositoryGUID )
		{
			getrepositoryguid objgetrepositoryguid;
			objgetrepositoryguid = new getrepositoryguid();
			objgetrepositoryguid.AV11RepositoryId = aP0_RepositoryId;
			objgetrepositoryguid.AV10GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objgetrepositoryguid.AV12RepositoryGUID = "" ;
			objgetrepositoryguid.context.SetSubmitInitialConfig(context);
			objgetrepositoryguid.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgetrepositoryguid);
			aP1_GXqueryErrors=this.AV10GXqueryErrors;
			aP2_RepositoryGUID=this.AV12RepositoryGUID;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((getrepositoryguid)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// Failures on the worker thread are written to the event log under the shared
				// source tag and then rethrown.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// initialize must already have created AV9GAMRepository, since load is called on it
			// directly.
			AV9GAMRepository.load( AV11RepositoryId);
			if ( AV9GAMRepository.success() )
			{
				AV12RepositoryGUID = StringUtil.Trim( AV9GAMRepository.gxTpr_Guid);
			}
			else
			{
				AV8GAMErrors = AV9GAMRepository.geterrors();
				// The converter writes through a temporary out collection, and copying it back
				// makes its result the error list that execute returns.
				GXt_objcol_SdtGXqueryError1 = AV10GXqueryErrors;
				new gamerrorstogxqueryerrors(context ).execute(  AV8GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
				AV10GXqueryErrors = GXt_objcol_SdtGXqueryError1;
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed here only for a context created by the parameterless
			// constructor.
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
			// Creates the repository object and the working collections on the current context;
			// both the inline and the queued paths call this before executePrivate.
			AV9GAMRepository = new SdtGAMRepository(context);
			AV8GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
			GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			context.Gx_err = 0;
		}

		private IGxCollection aP1_GXqueryErrors ;
		private string aP2_RepositoryGUID ;
		[ObjectCollection(ItemType=typeof( SdtGAMError ))]
		private IGxCollection AV8GAMErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV10GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError1 ;
		private int AV11RepositoryId ;
		private string AV12RepositoryGUID ;
		private SdtGAMRepository AV9GAMRepository ;
	}

}
