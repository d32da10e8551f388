/*
 * Returns the XML text of a GAM repository connection file for an IDE connection. It first runs
 * gam_gxdevenv_validconnectionanduser to check the connection and its user, and stops with those
 * errors if there are any. Otherwise it asks gamrepositoryconnectionfile for the XML, using the
 * repository and connection name carried by the connection object. Results come back through out
 * parameters: the XML text, a success flag and an error collection.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Security.API
{
	public class gam_gxdevenv_getrepositoryconnectionfile : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: creates and owns its own context and loads the data stores, and
		/// IsMain makes cleanup close the connections.
		/// </summary>
		public gam_gxdevenv_getrepositoryconnectionfile( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			this.IsMain = true;
			context.SetDefaultTheme("Modern" , false);
		}

		/// <summary>
		/// Used when called from another procedure; the caller's context is shared, so cleanup
		/// leaves its connections open.
		/// </summary>
		public gam_gxdevenv_getrepositoryconnectionfile( IGxContext context )
		{
			this.context = context;
			this.IsMain = false;
		}

		/// <summary>
		/// Resets the outputs to empty, false and no errors before running, so a run that exits
		/// early still returns defined values.
		/// </summary>
		public void execute( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
							 out string aP1_TextXML ,
							 out bool aP2_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV14GAMGX_IDE_Connection = aP0_GAMGX_IDE_Connection;
			this.AV13TextXML = "" ;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecuteImpl();
			aP1_TextXML=this.AV13TextXML;
			aP2_isOK=this.AV12isOK;
			aP3_Errors=this.AV11Errors;
		}

		/// <summary>
		/// Same as execute but returns the error collection instead of passing it out.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
														 out string aP1_TextXML ,
														 out bool aP2_isOK )
		{
			execute(aP0_GAMGX_IDE_Connection, out aP1_TextXML, out aP2_isOK, out aP3_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
								   out string aP1_TextXML ,
								   out bool aP2_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV14GAMGX_IDE_Connection = aP0_GAMGX_IDE_Connection;
			this.AV13TextXML = "" ;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_TextXML=this.AV13TextXML;
			aP2_isOK=this.AV12isOK;
			aP3_Errors=this.AV11Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV13TextXML = "" ;
			AV12isOK = false ;
			// Validation can replace AV11Errors with its own collection. A non-empty result means
			// the connection or user was rejected, so the text stays empty and isOK stays false.
			new gam_gxdevenv_validconnectionanduser(context ).execute( ref  AV14GAMGX_IDE_Connection, out  AV9CacheRepository, out  AV15User, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// The repository and connection name come from the connection object; the callee sets
			// the text, flag and errors.
			new gamrepositoryconnectionfile(context ).execute(  AV14GAMGX_IDE_Connection.gxTpr_Repository,  AV14GAMGX_IDE_Connection.gxTpr_Connname, out  AV13TextXML, out  AV12isOK, out  AV11Errors) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this procedure owns its context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV13TextXML = "" ;
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			AV9CacheRepository = new SdtCacheRepository(context);
			AV15User = new SdtUserSDT(context);
		}

		private string AV13TextXML ;
		private bool AV12isOK ;
		private SdtGAMGX_IDE_Connection AV14GAMGX_IDE_Connection ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtUserSDT AV15User ;
		private string aP1_TextXML ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}
}
