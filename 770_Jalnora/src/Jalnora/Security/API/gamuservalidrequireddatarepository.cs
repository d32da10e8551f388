/*
 * Checks a user's data against the fields a repository marks as required. There are fourteen
 * fields: email, first name, last name, birthday, gender, phone, address, city, state, post code,
 * country, language, time zone and photo. For each one, an error with code 60 is added when the
 * repository requires the field and the parameter says the user lacks it. The email check also
 * passes for the Twitter authentication type. The result flag is true exactly when no error was
 * added. execute returns the errors and the flag through out arguments, executeUdp returns the
 * flag, and executeSubmit queues the check on a thread pool worker.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
	public class gamuservalidrequireddatarepository : GXProcedure
	{

		public gamuservalidrequireddatarepository( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamuservalidrequireddatarepository( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Each call starts from a new, empty errors collection and a false flag, so nothing
		/// carries over from an earlier call on the same instance.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
					SdtValidRequiredDataParSDT aP1_ValidRequiredDataPar ,
					out GXBaseCollection<SdtErrorSDT> aP2_Errors ,
					out bool aP3_CompleteUserDataOK )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV14ValidRequiredDataPar = aP1_ValidRequiredDataPar;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			this.AV9CompleteUserDataOK = false ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV11Errors;
			aP3_CompleteUserDataOK=this.AV9CompleteUserDataOK;
		}

		/// <summary>
		/// Does the same work as execute, but gives the completeness flag as the return value; the
		/// errors still come back through the out argument.
		/// </summary>
		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
								SdtValidRequiredDataParSDT aP1_ValidRequiredDataPar ,
								out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV14ValidRequiredDataPar = aP1_ValidRequiredDataPar;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			this.AV9CompleteUserDataOK = false ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV11Errors;
			aP3_CompleteUserDataOK=this.AV9CompleteUserDataOK;
			return AV9CompleteUserDataOK ;
		}

		/// <summary>
		/// Before the worker instance is queued, it gets its own new errors collection and has its
		/// context configured from this instance's context.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
									SdtValidRequiredDataParSDT aP1_ValidRequiredDataPar ,
									out GXBaseCollection<SdtErrorSDT> aP2_Errors ,
									out bool aP3_CompleteUserDataOK )
		{
			gamuservalidrequireddatarepository objgamuservalidrequireddatarepository;
			objgamuservalidrequireddatarepository = new gamuservalidrequireddatarepository();
			objgamuservalidrequireddatarepository.AV8CacheRepository = aP0_CacheRepository;
			objgamuservalidrequireddatarepository.AV14ValidRequiredDataPar = aP1_ValidRequiredDataPar;
			objgamuservalidrequireddatarepository.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objgamuservalidrequireddatarepository.AV9CompleteUserDataOK = false ;
			objgamuservalidrequireddatarepository.context.SetSubmitInitialConfig(context);
			objgamuservalidrequireddatarepository.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture( new WaitCallback( executePrivateCatch ) ), objgamuservalidrequireddatarepository);
			aP2_Errors=this.AV11Errors;
			aP3_CompleteUserDataOK=this.AV9CompleteUserDataOK;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamuservalidrequireddatarepository)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The flag starts true and is cleared only at the end, if any check has added an
			// error.
			AV9CompleteUserDataOK = true ;
			// Each check reads as: no error when the user has the field or the repository does not
			// require it. Only the email check also passes when Userauttypetype equals 'Twitter',
			// so those users are never asked for an email.
			if ( ( AV14ValidRequiredDataPar.gxTpr_Hasemail || ! AV8CacheRepository.gxTpr_Requiredemail ) || ( StringUtil.StrCmp(AV14ValidRequiredDataPar.gxTpr_Userauttypetype, "Twitter") == 0 ) )
			{
			}
			else
			{
				// A fresh error object for each failure keeps every collection entry a separate
				// instance.
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				// The message is the domain description for code 60, with the localized field name
				// in its first placeholder; the other eight arguments are empty.
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "Email", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			// First name is reported missing only when Requiredfirstname is set in the repository
			// and Hasfirstname is false.
			if ( ( AV14ValidRequiredDataPar.gxTpr_Hasfirstname || ! AV8CacheRepository.gxTpr_Requiredfirstname ) )
			{
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "First name", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ( AV14ValidRequiredDataPar.gxTpr_Haslastname || ! AV8CacheRepository.gxTpr_Requiredlastname ) )
			{
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "Last name", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			// The remaining checks follow the same pattern and are independent of each other, so
			// several missing fields produce several errors.
			if ( ( AV14ValidRequiredDataPar.gxTpr_Hasbirthday || ! AV8CacheRepository.gxTpr_Requiredbirthday ) )
			{
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "Birthday", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ( AV14ValidRequiredDataPar.gxTpr_Hasgender || ! AV8CacheRepository.gxTpr_Requiredgender ) )
			{
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "Gender", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			// Example: a repository requires phone and email, and the user has an email but no
			// phone. This yields one code-60 error for Phone, and the flag ends false.
			if ( ( AV14ValidRequiredDataPar.gxTpr_Hasphone || ! AV8CacheRepository.gxTpr_Requiredphone ) )
			{
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "Phone", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ( AV14ValidRequiredDataPar.gxTpr_Hasaddress || ! AV8CacheRepository.gxTpr_Requiredaddress ) )
			{
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "Address", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ( AV14ValidRequiredDataPar.gxTpr_Hascity || ! AV8CacheRepository.gxTpr_Requiredcity ) )
			{
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "City", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ( AV14ValidRequiredDataPar.gxTpr_Hasstate || ! AV8CacheRepository.gxTpr_Requiredstate ) )
			{
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "State", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ( AV14ValidRequiredDataPar.gxTpr_Haspostcode || ! AV8CacheRepository.gxTpr_Requiredpostcode ) )
			{
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "Post Code", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ( AV14ValidRequiredDataPar.gxTpr_Hascountry || ! AV8CacheRepository.gxTpr_Requiredcountry ) )
			{
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "Country", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ( AV14ValidRequiredDataPar.gxTpr_Haslanguage || ! AV8CacheRepository.gxTpr_Requiredlanguage ) )
			{
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "Language", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ( AV14ValidRequiredDataPar.gxTpr_Hastimezone || ! AV8CacheRepository.gxTpr_Requiredtimezone ) )
			{
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "TimeZone", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			// Photo is the last check. All fourteen checks run whatever earlier ones found, so
			// every missing field is reported in one call.
			if ( ( AV14ValidRequiredDataPar.gxTpr_Hasphoto || ! AV8CacheRepository.gxTpr_Requiredphoto ) )
			{
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "Photo", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			// Any error added by any of the checks above marks the user data as incomplete.
			if ( AV11Errors.Count > 0 )
			{
				AV9CompleteUserDataOK = false ;
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context through the
		/// parameterless constructor; a context passed in stays open for its owner.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// A placeholder error object is created here so the field is not null before the checks
		/// run, though each failing check replaces it.
		/// </summary>
		public override void initialize( )
		{
			AV10Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// The repository settings and user parameters are the inputs; AV11Errors and
		/// AV9CompleteUserDataOK hold the outputs that the entry points hand back.
		/// </summary>
		private bool AV9CompleteUserDataOK ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private bool aP3_CompleteUserDataOK ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtErrorSDT AV10Error ;
		private SdtValidRequiredDataParSDT AV14ValidRequiredDataPar ;
	}

}
