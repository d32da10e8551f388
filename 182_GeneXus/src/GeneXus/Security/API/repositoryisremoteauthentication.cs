/*
 * Decides whether a login state string belongs to a remote authentication for the matching
 * application. The cached repository is loaded first, and any error there ends the run with the
 * result false. The stored remote-login parameters are then fetched by state. If they name an
 * application, its cached data is loaded and its client id is compared with the stored one. The
 * result is true only when both client ids match. Errors are persisted, and trace lines are
 * written when repository tracing is enabled.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Serialization;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class repositoryisremoteauthentication : GXProcedure
	{
		public repositoryisremoteauthentication( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public repositoryisremoteauthentication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Resets the output to false and allocates fresh working objects in initialize before the
		/// run, then copies the flag out afterwards.
		/// </summary>
		public void execute( String aP0_State ,
							 out bool aP1_isRemoteAuthentication )
		{
			this.AV15State = aP0_State;
			this.AV8isRemoteAuthentication = false ;
			initialize();
			ExecutePrivate();
			aP1_isRemoteAuthentication=this.AV8isRemoteAuthentication;
		}

		/// <summary>
		/// Function-style wrapper: the out value lands in a field, and the flag is returned
		/// directly.
		/// </summary>
		public bool executeUdp( String aP0_State )
		{
			execute(aP0_State, out aP1_isRemoteAuthentication);
			return AV8isRemoteAuthentication ;
		}

		/// <summary>
		/// Sets the same inputs but hands the run to SubmitImpl, and copies the flag back as soon
		/// as that call returns.
		/// </summary>
		public void executeSubmit( String aP0_State ,
								   out bool aP1_isRemoteAuthentication )
		{
			this.AV15State = aP0_State;
			this.AV8isRemoteAuthentication = false ;
			SubmitImpl();
			aP1_isRemoteAuthentication=this.AV8isRemoteAuthentication;
		}

		protected override void ExecutePrivate( )
		{
			AV8isRemoteAuthentication = false;
			// On a repository load error the method exits at once; those errors are not passed to
			// gamsaverepositoryerror.
			new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV10Errors) ;
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// Tracing is on for any Enabletracing value above zero.
				context.StatusMessage( "GAMTrace-==+++RepositoryIsRemoteAuthentication ====== START --- ") ;
				context.StatusMessage( "GAMTrace-Parm1:"+AV15State) ;
			}
			// The state is the lookup key; the "get" call fills the same parameter object by ref
			// and replaces the error collection through its out argument.
			AV16LoginTmpRemotePar.gxTpr_State = AV15State;
			new gamstategamremoteapi(context ).execute(  AV12CacheRepository,  "get", ref  AV16LoginTmpRemotePar, out  AV10Errors) ;
			// An application id of 0 means no stored state matched, so the result stays false and
			// no error is added.
			if ( AV16LoginTmpRemotePar.gxTpr_Applicationid == 0 )
			{
			}
			else
			{
				// The temporary is passed by ref and its result is copied back into the
				// application variable.
				GXt_SdtApplicationSDT1 = AV14Application;
				new gamgetcacheapplicationdata(context ).execute(  AV12CacheRepository,  AV16LoginTmpRemotePar.gxTpr_Applicationid,  "",  "", ref  GXt_SdtApplicationSDT1) ;
				AV14Application = GXt_SdtApplicationSDT1;
				// A blank GUID after right-trimming counts as "application not found" and records
				// an error whose message is looked up from its code.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14Application.gxTpr_Guid)) )
				{
					AV17Error = new SdtErrorSDT(context);
					AV17Error.gxTpr_Code = 236;
					AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code);
					AV10Errors.Add(AV17Error, 0);
				}
				else
				{
					// The client ids are compared after trimming, so "abc " and "abc" match and
					// set the result to true.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV14Application.gxTpr_Clientid), StringUtil.Trim( AV16LoginTmpRemotePar.gxTpr_Clientid)) == 0 )
					{
						AV8isRemoteAuthentication = true;
					}
				}
			}
			// Errors from the state lookup or the application check are saved here before tracing
			// and cleanup.
			if ( AV10Errors.Count > 0 )
			{
				new gamsaverepositoryerror(context ).execute(  AV10Errors) ;
			}
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&LoginTmpRemotePar:"+AV16LoginTmpRemotePar.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-&Errors:"+AV10Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-&Application:"+AV14Application.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-&isRemoteAuthentication:"+StringUtil.BoolToStr( AV8isRemoteAuthentication)) ;
				context.StatusMessage( "GAMTrace-==++-RepositoryIsRemoteAuthentication ====== END !!!") ;
			}
			cleanup();
		}

		/// <summary>
		/// Called on both exit paths of ExecutePrivate; it always ends with ExitApp after cursors
		/// and, when IsMain is set, connections are closed.
		/// </summary>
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
			AV12CacheRepository = new SdtCacheRepository(context);
			AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV16LoginTmpRemotePar = new SdtLoginTmpRemoteParSDT(context);
			AV14Application = new SdtApplicationSDT(context);
			GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
			AV17Error = new SdtErrorSDT(context);
		}

		#region Declaration

		private String AV15State ;
		/// <summary>
		/// Target of the out argument in executeUdp; the returned value comes from
		/// AV8isRemoteAuthentication.
		/// </summary>
		private bool aP1_isRemoteAuthentication ;
		private bool AV8isRemoteAuthentication ;
		private SdtCacheRepository AV12CacheRepository ;
		private SdtCacheConnectionCli AV11CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtLoginTmpRemoteParSDT AV16LoginTmpRemotePar ;
		private SdtApplicationSDT AV14Application ;
		private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
		private SdtErrorSDT AV17Error ;
		#endregion
	}
}
