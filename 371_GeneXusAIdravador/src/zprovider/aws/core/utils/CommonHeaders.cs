/*
 * Builds the default AWS request headers for a catalog, method and region. ExecutePrivate resolves
 * the catalog's base URL through getbaseurl, fills in the region and strips the scheme to get the
 * Host header. It then stamps X-Amz-Date from timestampiso8601 in compact form and adds
 * X-Amz-Target only for catalogs that have a target prefix. The execute entry resets fields in
 * initialize before the work, and the headers come back through the out parameter.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using GeneXus.AI.dravador.zcommon.time;
using GeneXus.AI.dravador.zprovider.aws.core.definition;
namespace GeneXus.AI.dravador.zprovider.aws.core.utils
{
	public class commonheaders : GXProcedure
	{
		public commonheaders( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

      /// <summary>
      /// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public commonheaders(IGxContext context)
      {
         this.context = context;
         IsMain = false;
      }

		public void execute( string aP0_awsCatalog ,
							 string aP1_awsMethod ,
							 string aP2_awsRegion ,
							 out GeneXus.Utils.PrireNor aP3_headers )
		{
			this.AV8awsCatalog = aP0_awsCatalog;
			this.AV10awsMethod = aP1_awsMethod;
			this.AV11awsRegion = aP2_awsRegion;
			this.AV14headers = new GeneXus.Utils.PrireNor() ;
			initialize();
			ExecutePrivate();
			aP3_headers=this.AV14headers;
		}

		/// <summary>
		/// Returns the header set directly instead of through an out parameter.
		/// </summary>
		public GeneXus.Utils.PrireNor executeUdp( string aP0_awsCatalog ,
													  string aP1_awsMethod ,
													  string aP2_awsRegion )
		{
			execute(aP0_awsCatalog, aP1_awsMethod, aP2_awsRegion, out aP3_headers);
			return AV14headers ;
		}

		public void executeSubmit( string aP0_awsCatalog ,
								   string aP1_awsMethod ,
								   string aP2_awsRegion ,
								   out GeneXus.Utils.PrireNor aP3_headers )
		{
			this.AV8awsCatalog = aP0_awsCatalog;
			this.AV10awsMethod = aP1_awsMethod;
			this.AV11awsRegion = aP2_awsRegion;
			this.AV14headers = new GeneXus.Utils.PrireNor() ;
			SubmitImpl();
			aP3_headers=this.AV14headers;
		}

		protected override void ExecutePrivate( )
		{
			AV13catalog = AV8awsCatalog;
			AV17method = AV10awsMethod;
			GXt_char1 = AV15hostUrl;
			new getbaseurl(context ).execute(  AV13catalog, out  GXt_char1) ;
			AV15hostUrl = GXt_char1;
			AV15hostUrl = StringUtil.StringReplace( AV15hostUrl, "%region", AV11awsRegion);
			AV15hostUrl = GxRegex.Replace( AV15hostUrl, "^https?:\\/\\/(.*)\\/?$", "$1");
			AV14headers.Set("Host", AV15hostUrl);
			GXt_char1 = AV9awsDate;
			new timestampiso8601(context ).execute(  out  GXt_char1) ;
			AV9awsDate = GXt_char1;
			// Dashes and colons are removed, so YYYY-MM-DDTHH:MM:SSZ turns into YYYYMMDDTHHMMSSZ,
			// the compact form from which awsauthorizationheader takes its date stamp.
			AV9awsDate = GxRegex.Replace( AV9awsDate, "[:-]", "");
			AV14headers.Set("X-Amz-Date", AV9awsDate);
			// Each catalog maps to a target prefix; Polly, IAM, SNS and unlisted catalogs get an
			// empty one.
			if ( StringUtil.StrCmp(AV13catalog, "Comprehend") == 0 )
			{
				AV12awsTarget = "Comprehend_20171127";
			}
			else if ( StringUtil.StrCmp(AV13catalog, "Polly") == 0 )
			{
				AV12awsTarget = "";
			}
			else if ( StringUtil.StrCmp(AV13catalog, "Rekognition") == 0 )
			{
				AV12awsTarget = "RekognitionService";
			}
			else if ( StringUtil.StrCmp(AV13catalog, "Transcribe") == 0 )
			{
				AV12awsTarget = "Transcribe";
			}
			else if ( StringUtil.StrCmp(AV13catalog, "Translate") == 0 )
			{
				AV12awsTarget = "AWSShineFrontendService_20170701";
			}
			else if ( StringUtil.StrCmp(AV13catalog, "IAM") == 0 )
			{
				AV12awsTarget = "";
			}
			else if ( StringUtil.StrCmp(AV13catalog, "SNS") == 0 )
			{
				AV12awsTarget = "";
			}
			else
			{
				AV12awsTarget = "";
			}
			// A prefix, when present, is joined to the method, so Comprehend with DetectSentiment
			// gives Comprehend_20171127.DetectSentiment; without a prefix no X-Amz-Target header
			// is set.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV12awsTarget), "") != 0 )
			{
				AV12awsTarget = StringUtil.Format( "%1.%2", AV12awsTarget, AV17method, "", "", "", "", "", "", "");
				AV14headers.Set("X-Amz-Target", AV12awsTarget);
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns its context, then ends
		/// the procedure.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Clears the fields so that nothing carries over from an earlier run.
		/// </summary>
		public override void initialize( )
		{
			AV14headers = new GeneXus.Utils.PrireNor();
			AV13catalog = "";
			AV17method = "";
			AV15hostUrl = "";
			AV9awsDate = "";
			GXt_char1 = "";
			AV12awsTarget = "";
		}

		private string GXt_char1 ;
		private string AV8awsCatalog ;
		private string AV10awsMethod ;
		private string AV11awsRegion ;
		private string AV13catalog ;
		private string AV17method ;
		private string AV15hostUrl ;
		private string AV9awsDate ;
		private string AV12awsTarget ;
		private GeneXus.Utils.PrireNor aP3_headers ;
		private GeneXus.Utils.PrireNor AV14headers ;
	}

}
