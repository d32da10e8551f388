/*
 * Picks which of an application's client callback URLs a session URL belongs to. The application's
 * callback setting is split on semicolons, and each entry, trimmed and lower-cased, is compared
 * with the prefix of the lower-cased session URL that has the entry's length. The first entry that
 * matches is returned as stored, without trimming; with no match the result is an empty string. No
 * cursor is used, and tracing depends on the repository's flag.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamremotlogoutdetectappcallbackurl : GXProcedure
	{
		public gamremotlogoutdetectappcallbackurl( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamremotlogoutdetectappcallbackurl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The callback URL output starts empty, so an empty string on return means no entry
		/// matched.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtApplicationSDT aP1_Application ,
							 string aP2_SesURL ,
							 out string aP3_AppCliCallbackURL )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV19Application = aP1_Application;
			this.AV15SesURL = aP2_SesURL;
			this.AV9AppCliCallbackURL = "" ;
			initialize();
			ExecutePrivate();
			aP3_AppCliCallbackURL=this.AV9AppCliCallbackURL;
		}

		public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
								  SdtApplicationSDT aP1_Application ,
								  string aP2_SesURL )
		{
			execute(aP0_CacheRepository, aP1_Application, aP2_SesURL, out aP3_AppCliCallbackURL);
			return AV9AppCliCallbackURL ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtApplicationSDT aP1_Application ,
								   string aP2_SesURL ,
								   out string aP3_AppCliCallbackURL )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV19Application = aP1_Application;
			this.AV15SesURL = aP2_SesURL;
			this.AV9AppCliCallbackURL = "" ;
			SubmitImpl();
			aP3_AppCliCallbackURL=this.AV9AppCliCallbackURL;
		}

		protected override void ExecutePrivate( )
		{
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMRemotLogoutDetectAppCallbackURL ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Str( (decimal)(AV10CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-Parm2:" + StringUtil.Trim( AV19Application.gxTpr_Clientcallbackurl));
				context.StatusMessage( "GAMTrace-Parm3:" + StringUtil.Trim( AV15SesURL));
			}
			// Both sides are lower-cased, so the prefix test ignores case.
			AV14SessionURL = StringUtil.Lower( AV15SesURL);
			// Each part between semicolons becomes one candidate, in stored order.
			AV17aCallbackURL = GxRegex.Split( AV19Application.gxTpr_Clientcallbackurl, ";");
			if ( AV17aCallbackURL.Count > 0 )
			{
				AV20i = 1;
				while ( AV20i <= AV17aCallbackURL.Count )
				{
					AV18AppCallbackURL = StringUtil.Trim( ((string)AV17aCallbackURL.Item(AV20i)));
					AV12len = (short)(StringUtil.Len( AV18AppCallbackURL));
					// Only the first len characters of the session URL are compared. For example,
					// the entry "app/cb" has length 6, and the session URL "APP/cb?s=1"
					// lower-cases to "app/cb?s=1", whose first 6 characters are "app/cb", so it
					// matches.
					if ( StringUtil.StrCmp(StringUtil.Lower( AV18AppCallbackURL), StringUtil.Substring( AV14SessionURL, 1, (int)(AV12len))) == 0 )
					{
						// The stored item is returned untrimmed, so any spaces around it in the
						// setting are kept, and the first match ends the scan.
						AV9AppCliCallbackURL = ((string)AV17aCallbackURL.Item(AV20i));
						if(true) break;
					}
					AV20i = (short)(AV20i+1);
				}
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&AppCliCallbackURL:" + AV9AppCliCallbackURL);
				context.StatusMessage( "GAMTrace-==-GAMRemotLogoutDetectAppCallbackURL ====== END !!!");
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
		/// Resets the output and working strings and gives the split result a fresh collection
		/// before each run.
		/// </summary>
		public override void initialize( )
		{
			AV9AppCliCallbackURL = "";
			AV14SessionURL = "";
			AV17aCallbackURL = new GxSimpleCollection<string>();
			AV18AppCallbackURL = "";
		}

		private short AV20i ;
		private short AV12len ;
		private string AV15SesURL ;
		private string AV9AppCliCallbackURL ;
		private string AV14SessionURL ;
		private string AV18AppCallbackURL ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtApplicationSDT AV19Application ;
		private GxSimpleCollection<string> AV17aCallbackURL ;
		private string aP3_AppCliCallbackURL ;
	}

}
