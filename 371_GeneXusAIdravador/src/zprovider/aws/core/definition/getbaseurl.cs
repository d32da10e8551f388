/*
 * Maps an AWS service catalog name to the base URL of its HTTP endpoint. execute stores the name
 * in AV9Catalog, resets the result, and runs ExecutePrivate, which picks the URL in an if/else
 * chain and then calls cleanup; executeUdp wraps execute and returns the URL directly. Every
 * regional URL keeps the literal token %region, and this procedure does not fill it in.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Mime;
using GeneXus.Programs;
using GeneXus.Resources;
using System.Web;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.aws.core.definition
{
	public class getbaseurl : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and marks itself main, so cleanup will also close
		/// that context's connections.
		/// </summary>
		public getbaseurl( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: borrows the caller's context with IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public getbaseurl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Catalog ,
		                     out string aP1_baseUrl )
		{
			this.AV9Catalog = aP0_Catalog;
			this.AV8baseUrl = "" ;
			initialize();
			ExecutePrivate();
			aP1_baseUrl=this.AV8baseUrl;
		}

		public string executeUdp( string aP0_Catalog )
		{
			execute(aP0_Catalog, out aP1_baseUrl);
			return AV8baseUrl ;
		}

		/// <summary>
		/// Unlike execute, this skips initialize and runs through SubmitImpl instead of calling
		/// ExecutePrivate directly; the out value is read from AV8baseUrl once SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_Catalog ,
		                           out string aP1_baseUrl )
		{
			this.AV9Catalog = aP0_Catalog;
			this.AV8baseUrl = "" ;
			SubmitImpl();
			aP1_baseUrl=this.AV8baseUrl;
		}

		protected override void ExecutePrivate( )
		{
			if ( StringUtil.StrCmp(AV9Catalog, "Comprehend") == 0 )
			{
				AV8baseUrl = "https://comprehend.%region.amazonaws.com";
			}
			else if ( StringUtil.StrCmp(AV9Catalog, "Polly") == 0 )
			{
				AV8baseUrl = "https://polly.%region.amazonaws.com";
			}
			else if ( StringUtil.StrCmp(AV9Catalog, "Rekognition") == 0 )
			{
				AV8baseUrl = "https://rekognition.%region.amazonaws.com";
			}
			else if ( StringUtil.StrCmp(AV9Catalog, "Transcribe") == 0 )
			{
				AV8baseUrl = "https://transcribe.%region.amazonaws.com";
			}
			else if ( StringUtil.StrCmp(AV9Catalog, "Translate") == 0 )
			{
				AV8baseUrl = "https://translate.%region.amazonaws.com";
			}
			else if ( StringUtil.StrCmp(AV9Catalog, "IAM") == 0 )
			{
				// IAM is the only catalog here whose URL carries no %region token.
				AV8baseUrl = "https://iam.amazonaws.com";
			}
			else if ( StringUtil.StrCmp(AV9Catalog, "SNS") == 0 )
			{
				AV8baseUrl = "https://sns.%region.amazonaws.com";
			}
			else if ( StringUtil.StrCmp(AV9Catalog, "Batch") == 0 )
			{
				AV8baseUrl = "https://batch.%region.amazonaws.com";
			}
			else
			{
				// Any unlisted name, for example "S3", yields an empty URL rather than an error.
				AV8baseUrl = "";
			}
			// cleanup sits after the whole chain, so it runs for matched and unmatched names
			// alike.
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
			AV8baseUrl = "";
		}

		private string AV9Catalog ;
		private string AV8baseUrl ;
		private string aP1_baseUrl ;
	}

}
