/*
 * Stores a tenant ID in the web session under "GAMTenantId" and reports success. A null, empty or
 * all-space ID leaves isOK false and changes nothing. If the trimmed ID equals the one already
 * stored, isOK becomes true with no other effect. Otherwise the trimmed ID is stored,
 * gamdeletewebsessionandcookie runs with a newly created repository object, and isOK is set true.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Security.Cryptography.X509Certificates;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using Jalnora.Security.API;


namespace GeneXus.Security.API
{
	public class gamsettenantid : GXProcedure
	{

		public gamsettenantid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamsettenantid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_GAMTenantID ,
							 out bool aP1_isOK )
		{
			this.AV11GAMTenantID = aP0_GAMTenantID;
			this.AV8isOK = false ;
			initialize();
			ExecutePrivate();
			aP1_isOK=this.AV8isOK;
		}

		public bool executeUdp( string aP0_GAMTenantID )
		{
			execute(aP0_GAMTenantID, out aP1_isOK);
			return AV8isOK ;
		}

		public void executeSubmit( string aP0_GAMTenantID ,
								   out bool aP1_isOK )
		{
			this.AV11GAMTenantID = aP0_GAMTenantID;
			this.AV8isOK = false ;
			SubmitImpl();
			aP1_isOK=this.AV8isOK;
		}

		protected override void ExecutePrivate( )
		{
			AV8isOK = false;
			// RTrim followed by IsNullOrEmpty treats null, "" and "  " alike.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV11GAMTenantID)) ) )
			{
				AV13CurrentGAMTenantID = AV10WebSession.Get("GAMTenantId");
				// Both sides are trimmed, so an input of " t1 " matches a stored "t1" and the
				// session is left untouched.
				if ( StringUtil.StrCmp(StringUtil.Trim( AV13CurrentGAMTenantID), StringUtil.Trim( AV11GAMTenantID)) == 0 )
				{
					AV8isOK = true;
				}
				else
				{
					AV8isOK = true;
					AV10WebSession.Set("GAMTenantId", StringUtil.Trim( AV11GAMTenantID));
					new gamdeletewebsessionandcookie(context ).execute(  AV12CacheRepository,  false) ;
				}
			}
			cleanup();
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
			AV13CurrentGAMTenantID = "";
			AV10WebSession = context.GetSession();
			AV12CacheRepository = new SdtCacheRepository(context);
		}

		private bool AV8isOK ;
		private string AV11GAMTenantID ;
		private string AV13CurrentGAMTenantID ;
		private IGxSession AV10WebSession ;
		private SdtCacheRepository AV12CacheRepository ;
		private bool aP1_isOK ;
	}

}
