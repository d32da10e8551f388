/*
 * Checks a user's data against the repository's required-field settings and returns the problems
 * as a list plus a single pass flag. executePrivate starts the flag at true and runs one
 * independent check per field. When the repository requires a field and the parameter says the
 * user lacks it, the check appends a new error with code 60. That error's message is the domain
 * description for code 60, formatted with the field's label. The email check is skipped when the
 * authentication type is "Twitter", and the flag turns false if the list holds any error. execute
 * creates the error list before calling initialize, which leaves that list alone.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Threading;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API {
	public class gamuservalidrequireddatarepository : GeneXus.Procedure.GXProcedure
	{
		private bool AV9CompleteUserDataOK ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private bool aP3_CompleteUserDataOK ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtErrorSDT AV10Error ;
		private SdtValidRequiredDataParSDT AV14ValidRequiredDataPar ;
		/// <summary>
		/// Standalone constructor that owns its context; IsMain makes cleanup close the
		/// connections.
		/// </summary>
		public gamuservalidrequireddatarepository( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Uses the caller's context as-is, without cloning it, and leaves the connections to the
		/// caller.
		/// </summary>
		public gamuservalidrequireddatarepository(IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Each call starts from a newly created, empty error list, so errors from an earlier call
		/// on the same instance do not carry over.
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
		/// Returns the pass flag directly, while the errors still come back through the out
		/// parameter.
		/// </summary>
		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
								SdtValidRequiredDataParSDT aP1_ValidRequiredDataPar ,
								out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			execute(aP0_CacheRepository, aP1_ValidRequiredDataPar, out aP2_Errors, out aP3_CompleteUserDataOK);
			return AV9CompleteUserDataOK ;
		}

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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamuservalidrequireddatarepository);
			aP2_Errors=this.AV11Errors;
			aP3_CompleteUserDataOK=this.AV9CompleteUserDataOK;
		}

		/// <summary>
		/// Background path: the exception is logged to the event log and rethrown, not swallowed.
		/// </summary>
		protected void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((gamuservalidrequireddatarepository)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Starting at true means a repository with no required fields, or a user who has all
			// of them, passes with an empty list.
			AV9CompleteUserDataOK = true;
			// Example: email is required and missing, and the type is "Google", so one code 60
			// error labelled "Email" is added; the same user with type "Twitter" passes this
			// check.
			if ( ( ! AV14ValidRequiredDataPar.gxTpr_Hasemail ) && ( AV8CacheRepository.gxTpr_Requiredemail ) && ( StringUtil.StrCmp(AV14ValidRequiredDataPar.gxTpr_Userauttypetype, "Twitter") != 0 ) )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				// The label goes through context.GetMessage before it fills the first placeholder
				// of the description; the remaining eight format arguments are empty strings.
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "Email", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			// The checks are not chained with else, so a user missing both first and last name,
			// when both are required, gets two errors, added in the order of these blocks.
			if ( ( ! AV14ValidRequiredDataPar.gxTpr_Hasfirstname ) && ( AV8CacheRepository.gxTpr_Requiredfirstname ) )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "First name", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ( ! AV14ValidRequiredDataPar.gxTpr_Haslastname ) && ( AV8CacheRepository.gxTpr_Requiredlastname ) )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "Last name", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			// Each block creates a fresh SdtErrorSDT, so the list entries are separate objects
			// even though the AV10Error variable is reused.
			if ( ( ! AV14ValidRequiredDataPar.gxTpr_Hasbirthday ) && ( AV8CacheRepository.gxTpr_Requiredbirthday ) )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "Birthday", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ( ! AV14ValidRequiredDataPar.gxTpr_Hasgender ) && ( AV8CacheRepository.gxTpr_Requiredgender ) )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "Gender", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ( ! AV14ValidRequiredDataPar.gxTpr_Hasphone ) && ( AV8CacheRepository.gxTpr_Requiredphone ) )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "Phone", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ( ! AV14ValidRequiredDataPar.gxTpr_Hasaddress ) && ( AV8CacheRepository.gxTpr_Requiredaddress ) )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "Address", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ( ! AV14ValidRequiredDataPar.gxTpr_Hascity ) && ( AV8CacheRepository.gxTpr_Requiredcity ) )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "City", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ( ! AV14ValidRequiredDataPar.gxTpr_Hasstate ) && ( AV8CacheRepository.gxTpr_Requiredstate ) )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "State", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ( ! AV14ValidRequiredDataPar.gxTpr_Haspostcode ) && ( AV8CacheRepository.gxTpr_Requiredpostcode ) )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "Post Code", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ( ! AV14ValidRequiredDataPar.gxTpr_Hascountry ) && ( AV8CacheRepository.gxTpr_Requiredcountry ) )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "Country", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			// Only the Has flags of the parameter are consulted here; the values of the user's
			// fields are not read.
			if ( ( ! AV14ValidRequiredDataPar.gxTpr_Haslanguage ) && ( AV8CacheRepository.gxTpr_Requiredlanguage ) )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "Language", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ( ! AV14ValidRequiredDataPar.gxTpr_Hastimezone ) && ( AV8CacheRepository.gxTpr_Requiredtimezone ) )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "TimeZone", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( ( ! AV14ValidRequiredDataPar.gxTpr_Hasphoto ) && ( AV8CacheRepository.gxTpr_Requiredphoto ) )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 60;
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), context.GetMessage( "Photo", ""), "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			// Example: two missing required fields leave Count at 2 and set the flag to false,
			// while an empty list keeps it true.
			if ( AV11Errors.Count > 0 )
			{
				AV9CompleteUserDataOK = false;
			}
			cleanup();
		}

		/// <summary>
		/// No data store is opened by this procedure, so cleanup only closes connections for a
		/// standalone run and then exits.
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
		/// Only the scratch error object is prepared here; AV11Errors is not reset, which is why
		/// execute must assign it before this call.
		/// </summary>
		public override void initialize( )
		{
			AV10Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

	}
}
