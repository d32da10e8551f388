/*
 * Reports whether the current repository has an authentication type whose type is "OTP".
 * ExecutePrivate loads the repository. If that returns errors, it saves them and the result stays
 * false. Otherwise it scans the repository's authentication list and stops at the first "OTP"
 * match.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	public class repositoryisonetimepasswordenabled : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Creates its own context; IsMain = true lets cleanup close its connections.
		/// </summary>
		public repositoryisonetimepasswordenabled( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Uses the caller's context and leaves its connections open on cleanup.
		/// </summary>
		public repositoryisonetimepasswordenabled( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out bool aP0_isOK )
		{
			this.AV11isOK = false ;
			initialize();
			ExecutePrivate();
			aP0_isOK=this.AV11isOK;
		}

		public bool executeUdp( )
		{
			execute(out aP0_isOK);
			return AV11isOK ;
		}

		/// <summary>
		/// Like execute, but runs through SubmitImpl without calling initialize itself.
		/// </summary>
		public void executeSubmit( out bool aP0_isOK )
		{
			this.AV11isOK = false ;
			SubmitImpl();
			aP0_isOK=this.AV11isOK;
		}

		protected override void ExecutePrivate( )
		{
			// Starts false, so an empty list or a list with no OTP type gives false.
			AV11isOK = false;
			new gamgetrepositoryconnection(this.context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors ) ;
			if ( AV10Errors.Count > 0 )
			{
				new gamsaverepositoryerror(this.context ).execute(  AV10Errors) ;
				cleanup();
				return;
			}
			else
			{
				// The collection is 1-based, so the index runs from 1 through Count, for example 1
				// to 3 for three entries. The comparison is exact, so "otp" does not match.
				AV13GXV1 = 1;
				while ( AV13GXV1 <= AV9CacheRepository.gxTpr_Authentications.Count )
				{
					AV12AuthenticationType = ((SdtCacheRepository_Authentication)AV9CacheRepository.gxTpr_Authentications.Item(AV13GXV1));
					if ( StringUtil.StrCmp(AV12AuthenticationType.gxTpr_Type, "OTP") == 0 )
					{
						AV11isOK = true;
						/* Exit For */
						break;
					}
					AV13GXV1 = (int)(AV13GXV1+1);
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV10Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV12AuthenticationType = new SdtCacheRepository_Authentication(context);
		}

		private int AV13GXV1 ;
		private bool AV11isOK ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtCacheRepository_Authentication AV12AuthenticationType ;
		private bool aP0_isOK ;
	}

}
