/*
 * Returns the e-mail validation regular expression stored in the GAM general settings. It first
 * loads the cached repository. If that step reports errors, it stops with an empty regex and isOK
 * false, and those errors are not handed to the caller. Otherwise it reads the general-setting
 * SDT, copies its Emailregularexpression, sets isOK true and, when tracing is on, logs both
 * values.
 */
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	public class gamgetregularexpressiontovalidateemail : GXProcedure
	{
		public gamgetregularexpressiontovalidateemail( )
		{
			/* Constructor for Class */
			context = new GxContext( );
			LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Keeps the caller's context as given and sets IsMain false, so cleanup does not close the
		/// connections.
		/// </summary>
		public gamgetregularexpressiontovalidateemail(IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_EmailRegex ,
							out bool aP1_isOK )
		{
			this.AV10EmailRegex = "" ;
			this.AV13isOK = false ;
			initialize();
			ExecutePrivate();
			aP0_EmailRegex=this.AV10EmailRegex;
			aP1_isOK=this.AV13isOK;
		}

		/// <summary>
		/// Returns isOK as the result; the regex still comes back through the out parameter.
		/// </summary>
		public bool executeUdp( out string aP0_EmailRegex )
		{
			execute(out aP0_EmailRegex, out aP1_isOK);
			return AV13isOK ;
		}

		/// <summary>
		/// Hands off to SubmitImpl instead of calling initialize and ExecutePrivate, then copies
		/// the fields back.
		/// </summary>
		public void executeSubmit( out string aP0_EmailRegex ,
								  out bool aP1_isOK )
		{
			this.AV10EmailRegex = "" ;
			this.AV13isOK = false ;
			SubmitImpl();
			aP0_EmailRegex=this.AV10EmailRegex;
			aP1_isOK=this.AV13isOK;
		}

		protected override void ExecutePrivate( )
		{
			// Reset here so that any early return reports failure.
			AV13isOK = false;
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMGetRegularExpressionToValidateEmail ====== START ---") ;
			}
			new gamgetgamgeneralsetting(context ).execute(out  AV12GAMGeneralSettingSDT) ;
			AV10EmailRegex = AV12GAMGeneralSettingSDT.gxTpr_Emailregularexpression;
			// isOK is set without checking the settings result, so an empty stored regex still
			// counts as success.
			AV13isOK = true;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&EmailRegex:"+AV10EmailRegex) ;
				context.StatusMessage( "GAMTrace-&isOK..:"+StringUtil.BoolToStr( AV13isOK)) ;
				context.StatusMessage( "GAMTrace-==++-GAMGetRegularExpressionToValidateEmail ====== END !!!") ;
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
			AV10EmailRegex = "";
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV12GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
		}

		private string aP0_EmailRegex ;
		private bool aP1_isOK ;
		private bool AV13isOK ;
		private string AV10EmailRegex ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtGAMGeneralSettingSDT AV12GAMGeneralSettingSDT ;
	}

}
