/*
 * Checks which profile fields a user has supplied against the fields the repository marks as
 * required, and reports one error for each required field that is missing. Callers pass the cached
 * repository settings and a parameter object of "has field" flags. The entry points store these in
 * fields, `initialize` gives a fresh error collection, and `ExecutePrivate` runs the checks in a
 * fixed order. Each missing required field adds an error with code 60, and the OK flag is true
 * only if no error was added. When the repository's tracing level is above zero, the input and the
 * outcome are written as status messages.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;

namespace GeneXus.Security.API
{
	public class gamuservalidrequireddatarepository : GXProcedure
	{
		/// <summary>
		/// This constructor builds its own context and loads the data stores, and sets IsMain so
		/// that `cleanup` also closes the context's connections.
		/// </summary>
		public gamuservalidrequireddatarepository( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// This constructor runs inside a caller's context: IsMain is false, so `cleanup` leaves
		/// the shared connections open for the caller.
		/// </summary>
		public gamuservalidrequireddatarepository( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The inputs are stored before `initialize` runs, and `initialize` then replaces the error
		/// collection created here with a new empty one. The OK flag starts false and is set only
		/// by `ExecutePrivate`.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtValidRequiredDataParSDT aP1_ValidRequiredDataPar ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors ,
							 out bool aP3_CompleteUserDataOK )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV14ValidRequiredDataPar = aP1_ValidRequiredDataPar;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			this.AV9CompleteUserDataOK = false ;
			initialize();
			ExecutePrivate();
			aP2_Errors=this.AV11Errors;
			aP3_CompleteUserDataOK=this.AV9CompleteUserDataOK;
		}

		/// <summary>
		/// Forwards to `execute` and uses the private field of the same name as the target for the
		/// unused flag output, so the caller gets the OK flag as the return value and the errors
		/// through the out parameter.
		/// </summary>
		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
								SdtValidRequiredDataParSDT aP1_ValidRequiredDataPar ,
								out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			execute(aP0_CacheRepository, aP1_ValidRequiredDataPar, out aP2_Errors, out aP3_CompleteUserDataOK);
			return AV9CompleteUserDataOK ;
		}

		/// <summary>
		/// Unlike `execute`, this does not call `initialize` or `ExecutePrivate` itself; the checks
		/// run, if at all, through `SubmitImpl`, and the outputs are whatever the fields hold when
		/// it returns.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtValidRequiredDataParSDT aP1_ValidRequiredDataPar ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors ,
								   out bool aP3_CompleteUserDataOK )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV14ValidRequiredDataPar = aP1_ValidRequiredDataPar;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			this.AV9CompleteUserDataOK = false ;
			SubmitImpl();
			aP2_Errors=this.AV11Errors;
			aP3_CompleteUserDataOK=this.AV9CompleteUserDataOK;
		}

		protected override void ExecutePrivate( )
		{
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-" + "==+++GAMUserValidRequiredDataRepository ====== START ---" );
				context.StatusMessage( "GAMTrace-" + "Parm2:" + AV14ValidRequiredDataPar.ToJSonString(false, true) );
			}
			// The flag is set true before the checks; it is only turned false at the end if any
			// check added an error.
			AV9CompleteUserDataOK = true;
			// The email rule is skipped entirely for these two authentication types, whatever the
			// repository requires. Example: Hasemail false, Requiredemail true and any other type
			// gives one code-60 error for the email label.
			if ( ! AV14ValidRequiredDataPar.gxTpr_Hasemail && AV8CacheRepository.gxTpr_Requiredemail && StringUtil.StrCmp(AV14ValidRequiredDataPar.gxTpr_Userauttypetype, "Twitter") != 0 && StringUtil.StrCmp(AV14ValidRequiredDataPar.gxTpr_Userauttypetype, "AppleID") != 0 )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				// The message is the domain description for code 60, with the localized field
				// label as the first format argument; the other eight arguments are empty strings.
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "GAM_EMail", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			// Every remaining check has the same shape: an error only when the field is absent and
			// the repository requires it. The checks are independent, so several missing fields
			// give several errors, in this order.
			if ( ! AV14ValidRequiredDataPar.gxTpr_Hasfirstname && AV8CacheRepository.gxTpr_Requiredfirstname )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "GAM_FirstName", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ! AV14ValidRequiredDataPar.gxTpr_Haslastname && AV8CacheRepository.gxTpr_Requiredlastname )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "GAM_LastName", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ! AV14ValidRequiredDataPar.gxTpr_Hasbirthday && AV8CacheRepository.gxTpr_Requiredbirthday )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "GAM_Birthday", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ! AV14ValidRequiredDataPar.gxTpr_Hasgender && AV8CacheRepository.gxTpr_Requiredgender )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "GAM_Gender", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ! AV14ValidRequiredDataPar.gxTpr_Hasphone && AV8CacheRepository.gxTpr_Requiredphone )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "GAM_Phone", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ! AV14ValidRequiredDataPar.gxTpr_Hasaddress && AV8CacheRepository.gxTpr_Requiredaddress )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "GAM_Address", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ! AV14ValidRequiredDataPar.gxTpr_Hascity && AV8CacheRepository.gxTpr_Requiredcity )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "GAM_City", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ! AV14ValidRequiredDataPar.gxTpr_Hasstate && AV8CacheRepository.gxTpr_Requiredstate )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "GAM_State", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ! AV14ValidRequiredDataPar.gxTpr_Haspostcode && AV8CacheRepository.gxTpr_Requiredpostcode )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "GAM_PostCode", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ! AV14ValidRequiredDataPar.gxTpr_Haslanguage && AV8CacheRepository.gxTpr_Requiredlanguage )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "GAM_Language", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ! AV14ValidRequiredDataPar.gxTpr_Hastimezone && AV8CacheRepository.gxTpr_Requiredtimezone )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "GAM_Timezone", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			// The photo check uses the image URL label for its message.
			if ( ! AV14ValidRequiredDataPar.gxTpr_Hasphoto && AV8CacheRepository.gxTpr_Requiredphoto )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "GAM_URLimage", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			// Example: if the first name and the phone are both required and both missing, the
			// collection holds two errors and the flag becomes false.
			if ( AV11Errors.Count > 0 )
			{
				AV9CompleteUserDataOK = false;
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-" + "&CompleteUserDataOK:" + StringUtil.BoolToStr( AV9CompleteUserDataOK));
				context.StatusMessage( "GAMTrace-" + "&Errors:" + AV11Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-" + "==++-GAMUserValidRequiredDataRepository ====== END ---");
			}
			// `cleanup` closes cursors, closes connections only when this instance owns its
			// context, and then calls `ExitApp`.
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

		/// <summary>
		/// Resets the working error collection and the error item; `execute` calls this after
		/// storing the inputs.
		/// </summary>
		public override void initialize( )
		{
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10Error = new SdtErrorSDT(context);
		}

		private bool AV9CompleteUserDataOK ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtValidRequiredDataParSDT AV14ValidRequiredDataPar ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtErrorSDT AV10Error ;
		/// <summary>
		/// These two fields exist only as out targets for `executeUdp`, which discards one of the
		/// two results.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private bool aP3_CompleteUserDataOK ;
	}

}
