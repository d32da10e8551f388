/*
 * Produces a text hash of a string according to an encryption code. For "sh5" it hashes with
 * SHA512 through SdtCryptographicHash and strips carriage returns and line feeds from the result;
 * for any other code the output stays the empty string.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Security;
using SdtCryptographicHash = GXflow.Programs.SdtCryptographicHash;

namespace GeneXus.Security.API
{
	public class gamhash : GeneXus.Procedure.GXProcedure
	{
		public gamhash( )
		{
			context = new GxContext() ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
				
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing its connections.
		/// </summary>
		public gamhash( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_GAMUserPwdEncription ,
							 string aP1_String ,
							 out string aP2_StringHash )
		{
			this.AV12GAMUserPwdEncription = aP0_GAMUserPwdEncription;
			this.AV8String = aP1_String;
			// The output starts empty, and that is what callers receive when no branch computes a
			// hash.
			this.AV9StringHash = "" ;
			initialize();
			ExecutePrivate();
			aP2_StringHash=this.AV9StringHash;
		}

		public string executeUdp( string aP0_GAMUserPwdEncription ,
								  string aP1_String )
		{
			execute(aP0_GAMUserPwdEncription, aP1_String, out aP2_StringHash);
			return AV9StringHash ;
		}

		public void executeSubmit( string aP0_GAMUserPwdEncription ,
								   string aP1_String ,
								   out string aP2_StringHash )
		{
			this.AV12GAMUserPwdEncription = aP0_GAMUserPwdEncription;
			this.AV8String = aP1_String;
			this.AV9StringHash = "" ;
			SubmitImpl();
			aP2_StringHash=this.AV9StringHash;
		}

		protected override void ExecutePrivate( )
		{
			if ( StringUtil.StrCmp(AV12GAMUserPwdEncription, "sh5") == 0 )
			{
				// The algorithm name passes through context.GetMessage, with "SHA512" as the text.
				AV11HashAlg = AV11HashAlg.create(context.GetMessage( "SHA512", ""));
				AV9StringHash = AV11HashAlg.computehash(AV8String);
				// CR and LF are removed so the hash comes back as a single line, whatever line
				// breaks computehash produced.
				AV9StringHash = StringUtil.StringReplace( AV9StringHash, StringUtil.Chr( 13), "");
				AV9StringHash = StringUtil.StringReplace( AV9StringHash, StringUtil.Chr( 10), "");
			}
			else if ( StringUtil.StrCmp(AV12GAMUserPwdEncription, "rs2") == 0 )
			{
			}
			this.cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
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
			AV9StringHash = "";
			AV11HashAlg = new SdtCryptographicHash(context);
		}

		private string AV12GAMUserPwdEncription ;
		private string AV8String ;
		private string AV9StringHash ;
		private SdtCryptographicHash AV11HashAlg ;
		private string aP2_StringHash ;
	}

}
