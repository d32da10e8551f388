/*
 * Checks whether an external token is accepted as a GAM token or an SSO REST token. A blank token
 * gives false, and a token accepted by isgamstandartoken gives true. Any other token goes to
 * gamspecialtokenisssorest, whose boolean result becomes isOK. When repository tracing is on and
 * debug logging is enabled, an End_Method trace records the result.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using System.Security;
using GeneXus.Mail;
using System.Web.SessionState;
using System.Web;
using GeneXus.Http;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class verifyssoresttokenorgamtoken : GXProcedure
	{
		/// <summary>
		/// Standalone entry point with its own context; IsMain true makes cleanup close the
		/// connections.
		/// </summary>
		public verifyssoresttokenorgamtoken( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry point sharing the caller's context, whose connections stay open at cleanup.
		/// </summary>
		public verifyssoresttokenorgamtoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The repository is read for its tracing setting even when the token is blank, so it must
		/// not be null.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_ExternalToken ,
							 out bool aP2_isOK )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9ExternalToken = aP1_ExternalToken;
			this.AV11isOK = false ;
			initialize();
			ExecutePrivate();
			aP2_isOK=this.AV11isOK;
		}

		/// <summary>
		/// Returns isOK directly; the field aP2_isOK only receives execute's out value.
		/// </summary>
		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
								string aP1_ExternalToken )
		{
			execute(aP0_CacheRepository, aP1_ExternalToken, out aP2_isOK);
			return AV11isOK ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_ExternalToken ,
								   out bool aP2_isOK )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9ExternalToken = aP1_ExternalToken;
			this.AV11isOK = false ;
			SubmitImpl();
			aP2_isOK=this.AV11isOK;
		}

		protected override void ExecutePrivate( )
		{
			AV11isOK = false ;
			// A token made only of spaces counts as blank and leaves isOK false without calling
			// either check.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExternalToken)) )
			{
				if ( new isgamstandartoken(context).executeUdp( AV9ExternalToken) )
				{
					AV11isOK = true ;
				}
				else
				{
					// GXt_boolean1 is a temporary out target; the special-token check's flag
					// decides the result.
					GXt_boolean1 = AV11isOK;
					new gamspecialtokenisssorest(context ).execute( AV9ExternalToken, out  AV12ServerToken, out  AV13TokenSSORest, out  AV10GAMArraySpecialToken, out  GXt_boolean1) ;
					AV11isOK = GXt_boolean1;
				}
			}
			// The trace is written for every outcome, including a blank token.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				if ( new GeneXus.Core.genexus.common.SdtLog(context).isdebugenabled())
				{
					AV14GAMDictionary = new SdtGAMDictionary(context);
					AV14GAMDictionary.set("isOK", AV11isOK);
					new GeneXus.Core.genexus.common.SdtLog(context).write( "End_Method", "$genexus.security.api."+AV15Pgmname, (short)(5), AV14GAMDictionary.tojsonstring()) ;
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

		/// <summary>
		/// Resets the token buffers and the special-token array that gamspecialtokenisssorest
		/// fills, and sets the program name used in the trace entry.
		/// </summary>
		public override void initialize( )
		{
			AV12ServerToken = "";
			AV13TokenSSORest = "";
			AV10GAMArraySpecialToken = new GeneXus.Utils.GxSimpleCollection<string>();
			AV14GAMDictionary = new SdtGAMDictionary(context);
			AV15Pgmname = "";
			AV15Pgmname = "VerifySSORestTokenOrGAMToken";
			/* GeneXus formulas. */
			AV15Pgmname = "VerifySSORestTokenOrGAMToken";
		}

		private string AV12ServerToken ;
		private string AV13TokenSSORest ;
		private string AV15Pgmname ;
		private bool AV11isOK ;
		private bool GXt_boolean1 ;
		private string AV9ExternalToken ;
		private SdtCacheRepository AV8CacheRepository ;
		private GxSimpleCollection<string> AV10GAMArraySpecialToken ;
		private SdtGAMDictionary AV14GAMDictionary ;
		private bool aP2_isOK ;
	}

}
