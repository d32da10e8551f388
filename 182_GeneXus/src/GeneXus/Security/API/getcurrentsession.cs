/*
 * Returns the current session for the caller. It opens the repository connection, returns early
 * with those errors if any were reported, then asks gamsessionapiread for the session in "GET"
 * mode. The session and error outputs are fields filled during the run and copied to the caller
 * afterwards.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class getcurrentsession : GXProcedure
	{
		public getcurrentsession( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public getcurrentsession( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out SdtSessionSDT aP0_Session ,
                           out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV10Session = new SdtSessionSDT(context) ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP0_Session=this.AV10Session;
			aP1_Errors=this.AV14Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( out SdtSessionSDT aP0_Session )
		{
			execute(out aP0_Session, out aP1_Errors);
			return AV14Errors;
		}

		public void executeSubmit( out SdtSessionSDT aP0_Session ,
                                 out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV10Session = new SdtSessionSDT(context) ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP0_Session=this.AV10Session;
			aP1_Errors=this.AV14Errors;
		}

		protected override void ExecutePrivate( )
		{
			// This call fills the cache repository and replaces the error list, so any errors it
			// reports are the ones returned.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV13CacheConnectionCli, out  AV14Errors) ;
			if ( AV14Errors.Count > 0 )
			{
				// On errors the session output is still the empty object created by initialize.
				this.cleanup();
				return  ;
			}
			// The read call gets its mode through this parameter object; only the mode is set
			// before the call.
			AV11SessionPar.gxTpr_Mode = "GET";
			// Both the session and the error list are replaced by the read call's results.
			new gamsessionapiread(context ).execute(  AV9CacheRepository,  AV11SessionPar, out  AV10Session, out  AV14Errors) ;
			this.cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10Session = new SdtSessionSDT(context);
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV13CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11SessionPar = new SdtAPISessionParSDT(context);
		}

		private SdtSessionSDT AV10Session ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV13CacheConnectionCli ;
		private SdtAPISessionParSDT AV11SessionPar ;
		private SdtSessionSDT aP0_Session ;
		private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
	}

}
