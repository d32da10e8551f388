/*
 * Looks up an application in a cache by its client id and returns it along with a list of errors.
 * execute seeds the output holders, and initialize then replaces them with fresh objects.
 * ExecutePrivate next gets the repository connection and stops early if that call reports errors.
 * Otherwise it asks the cache for the application by client id, and adds error 236 when the
 * returned Guid is blank. When the repository's tracing flag is positive, the steps are written as
 * status messages.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	public class applicationgetbyclientid : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds and owns its own context, loads data stores and sets the theme,
		/// so IsMain is true.
		/// </summary>
		public applicationgetbyclientid()
		{
			context = new GxContext() ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain is false so cleanup leaves its
		/// connections open.
		/// </summary>
		public applicationgetbyclientid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_AppCliId ,
							out SdtApplicationSDT aP1_Application ,
							out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV15AppCliId = aP0_AppCliId;
			this.AV8Application = new SdtApplicationSDT(context) ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_Application=this.AV8Application;
			aP2_Errors=this.AV12Errors;
		}

		/// <summary>
		/// The errors are returned through the same collection field that execute fills.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_AppCliId ,
											out SdtApplicationSDT aP1_Application )
		{
			execute(aP0_AppCliId, out aP1_Application, out aP2_Errors);
			return AV12Errors ;
		}

		public void executeSubmit( string aP0_AppCliId ,
								   out SdtApplicationSDT aP1_Application ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV15AppCliId = aP0_AppCliId;
			this.AV8Application = new SdtApplicationSDT(context) ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_Application=this.AV8Application;
			aP2_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
			// GetRepositoryConnection
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
			// The connection call overwrites AV12Errors through its out argument, so any error it
			// reports skips the lookup, although cleanup still runs.
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+ApplicationGetByClientId ====== START ---" ) ;
				context.StatusMessage( "GAMTrace-Parm1:" + AV15AppCliId) ;
				context.StatusMessage( "GAMTrace-&CacheRepository:" + AV10CacheRepository.ToJSonString(false, true)) ;
			}
			// GetCacheApplicationData
			GXt_SdtApplicationSDT1 = AV8Application ;
			// Only the client id is a real key here; the other key arguments are 0 and empty. The
			// result comes back through the temporary and is copied into AV8Application.
			new gamgetcacheapplicationdata(context ).execute(  AV10CacheRepository, 0L, "", AV15AppCliId, ref  GXt_SdtApplicationSDT1) ;
			AV8Application = GXt_SdtApplicationSDT1 ;
			// RTrim makes a Guid of only spaces, such as "   ", count as missing and produce error
			// 236.
			if (string.IsNullOrEmpty(StringUtil.RTrim( AV8Application.gxTpr_Guid)))
			{
				AV11Error = new SdtErrorSDT(context) ;
				AV11Error.gxTpr_Code = 236;
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Application:" + AV8Application.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-&Errors...:" + AV12Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==-ApplicationGetByClientId ====== END !!!" ) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this procedure created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8Application = new SdtApplicationSDT(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
			AV11Error = new SdtErrorSDT(context);
		}

		private string AV15AppCliId ;
		private SdtApplicationSDT AV8Application ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
		private SdtErrorSDT AV11Error ;
		private SdtApplicationSDT aP1_Application ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

}
