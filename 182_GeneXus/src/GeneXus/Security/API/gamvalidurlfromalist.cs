/*
 * Checks whether one URL appears in a semicolon-separated list of allowed URLs and reports an
 * error when it does not. The entry points copy their arguments into fields that ExecutePrivate
 * reads. ExecutePrivate lowercases and trims both inputs, scans the list, and adds one error built
 * from the given code when nothing matches or the URL is blank. The error collection is the only
 * output, and an empty collection means the URL is accepted.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Xml;
using Jalnora.Security.API;
namespace GeneXus.Security.API{
	public class gamvalidurlfromalist : GXProcedure
	{
		private int AV12i ;
		private long AV18GAMErrorMessage ;
		private bool AV13isOKAppURL ;
		private string AV17ValidURLs ;
		private string AV16ValidURLList ;
		private string AV15ValidateURL ;
		private string AV14URLtoValid ;
		private SdtCacheRepository AV9CacheRepository;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private GxSimpleCollection<string> AV8aURL ;
		private SdtErrorSDT AV10Error ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;

		/// <summary>
		/// Standalone use: creates its own context and sets IsMain, so cleanup also closes the
		/// database connections.
		/// </summary>
		public gamvalidurlfromalist( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Called from another procedure: shares the caller's context and leaves IsMain false, so
		/// cleanup does not close that context's connections.
		/// </summary>
		public gamvalidurlfromalist( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_ValidURLs ,
							 string aP2_ValidateURL ,
							 long aP3_GAMErrorMessage ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV17ValidURLs = aP1_ValidURLs;
			this.AV15ValidateURL = aP2_ValidateURL;
			this.AV18GAMErrorMessage = aP3_GAMErrorMessage;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize builds a fresh error collection, so the one assigned just above is
			// replaced before ExecutePrivate adds to it.
			initialize();
			ExecutePrivate();
			aP4_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 string aP1_ValidURLs ,
														 string aP2_ValidateURL ,
														 long aP3_GAMErrorMessage )
		{
			// Returns the collection that execute stores in AV11Errors, so an empty result means
			// the URL passed.
			execute(aP0_CacheRepository, aP1_ValidURLs, aP2_ValidateURL, aP3_GAMErrorMessage, out aP4_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_ValidURLs ,
								   string aP2_ValidateURL ,
								   long aP3_GAMErrorMessage ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV17ValidURLs = aP1_ValidURLs;
			this.AV15ValidateURL = aP2_ValidateURL;
			this.AV18GAMErrorMessage = aP3_GAMErrorMessage;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP4_Errors=this.AV11Errors;
		}

		protected override void ExecutePrivate( )
		{
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMValidURLFromAList ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV9CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-Parm2:"+AV17ValidURLs);
				context.StatusMessage( "GAMTrace-Parm3:"+AV15ValidateURL);
			}
			AV13isOKAppURL = false;
			AV14URLtoValid = StringUtil.Trim( StringUtil.Lower( AV15ValidateURL));
			// Only the whole list is trimmed, so spaces next to a semicolon stay inside the
			// entries and take part in the exact comparison.
			AV16ValidURLList = StringUtil.Trim( StringUtil.Lower( AV17ValidURLs));
			AV8aURL = GxRegex.Split(AV16ValidURLList,";") ;
			if ( ( AV8aURL.Count > 0 ) )
			{
				AV12i = 1;
				while ( ( AV12i <= AV8aURL.Count ) )
				{
					if ( StringUtil.StrCmp(AV8aURL.Item(AV12i), AV14URLtoValid) == 0 )
					{
						AV13isOKAppURL = true;
						break;
					}
					AV12i = (int)(AV12i+1);
				}
			}
			// A blank URL is rejected even if the list holds an empty entry that matched it.
			if ( ! AV13isOKAppURL || String.IsNullOrEmpty(StringUtil.RTrim( AV14URLtoValid)) )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = AV18GAMErrorMessage;
				// The description for the given code serves as a format template, with the
				// normalized URL as its first argument.
				AV10Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code)), AV14URLtoValid, "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Errors:"+AV11Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMValidURLFromAList ====== END !!!");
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
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			AV14URLtoValid = "";
			AV16ValidURLList = "";
			AV8aURL = new GxSimpleCollection<string>();
			AV10Error = new SdtErrorSDT(context);
		}

	}

}
