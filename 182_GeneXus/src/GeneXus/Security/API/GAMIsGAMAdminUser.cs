/*
 * Decides whether the current session's user may act as a GAM administrator for the given
 * repository. The repository must pass gamisgamadminrepository, the session is read and must be
 * logged in, and then one cursor looks for a row that links the session user's GUID to the
 * repository id. isOK becomes true only when that cursor returns a row; otherwise an error with
 * code 17, 104 or 18 is added, depending on which stage failed. A repository with a blank GUID is
 * first loaded through gamgetrepositoryconnection, and a failure there returns early with its
 * errors. Tracing goes to the status output when either the general settings or the repository
 * enable it.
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
	public class gamisgamadminuser : GXProcedure
	{
		/// <summary>
		/// The standalone constructor builds and owns its context, so IsMain is true and cleanup
		/// closes the connections it opened.
		/// </summary>
		public gamisgamadminuser( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// The nested constructor runs on the caller's context; IsMain is false, so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public gamisgamadminuser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Resets the outputs, then runs initialize, which replaces the error collection once more
		/// before ExecutePrivate fills it; both outputs are copied back only after cleanup has run.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 out bool aP1_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV10isOK = false ;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_isOK=this.AV10isOK;
			aP2_Errors=this.AV9Errors;
		}

		/// <summary>
		/// Returns the errors as the function result; the discarded out target is the aP2_Errors
		/// field, and the flag still comes back through aP1_isOK.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 out bool aP1_isOK )
		{
			execute(aP0_CacheRepository, out aP1_isOK, out aP2_Errors);
			return AV9Errors ;
		}

		/// <summary>
		/// Goes through SubmitImpl instead of calling initialize and ExecutePrivate directly; the
		/// outputs are read from the fields once SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   out bool aP1_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV10isOK = false ;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_isOK=this.AV10isOK;
			aP2_Errors=this.AV9Errors;
		}

		protected override void ExecutePrivate( )
		{
			// The general settings are read first because their tracing flag, together with the
			// repository's, gates every trace block below.
			new gamgetgamgeneralsetting(context ).execute( out  AV20GAMGeneralSettingSDT) ;
			AV10isOK = false;
			AV11AdminRepGUID = StringUtil.Trim( "92b783a2-2a50-4261-8ba7-684fb780967d");
			if ( ( AV20GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) || ( AV8CacheRepository.gxTpr_Enabletracing > 0 ) )
			{
				context.StatusMessage( "GAMTrace-==+++GAMIsGAMAdminUser ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:" + AV8CacheRepository.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm2:" + StringUtil.BoolToStr( AV12CheckUserInAdminRep));
				new gamgetstacktrace(context ).execute() ;
			}
			// The repository is passed by ref, so the loaded version replaces the caller's object
			// and supplies the Id used by the checks and the cursor below.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV8CacheRepository.gxTpr_Guid)) )
			{
				new gamgetrepositoryconnection(context ).execute( ref  AV8CacheRepository, out  AV17CacheConnectionCli, out  AV9Errors) ;
				if ( AV9Errors.Count > 0 )
				{
					// The log entry is tagged with the program name set in initialize, and cleanup
					// runs before the early return so cursors are still closed.
					new gamgenerategenerallog(context ).execute(  AV21Pgmname,  "Return because cannot load Connection - Errors:" + AV9Errors.ToJSonString(false)) ;
					cleanup();
					return  ;
				}
				if ( ( AV20GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) || ( AV8CacheRepository.gxTpr_Enabletracing > 0 ) )
				{
					context.StatusMessage( "GAMTrace-&CacheRepository:" + AV8CacheRepository.ToJSonString(false, true));
				}
			}
			// The out errors replace the collection, so any errors left by the connection load are
			// dropped here.
			new gamisgamadminrepository(context ).execute(  AV8CacheRepository, out  AV18IsGAMAdminRepository, out  AV9Errors) ;
			if ( AV18IsGAMAdminRepository )
			{
				// The session is read in READ mode with type 1; its errors are only traced, and
				// the logged-in check below decides how the run continues.
				AV16SessionPar.gxTpr_Mode = "READ";
				AV16SessionPar.gxTpr_Type = 1;
				new gamsessionapiread(context ).execute(  AV8CacheRepository,  AV16SessionPar, out  AV15Session, out  AV9Errors) ;
				if ( ( AV20GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) || ( AV8CacheRepository.gxTpr_Enabletracing > 0 ) )
				{
					context.StatusMessage( "GAMTrace-&Session:" + AV15Session.ToJSonString(false, true));
					context.StatusMessage( "GAMTrace-&Errors:" + AV9Errors.ToJSonString(false));
				}
				// sessionislogged takes the session by ref, so the user GUID that the cursor uses
				// comes from the session as it stands after this call.
				if ( new sessionislogged(context).executeUdp( AV8CacheRepository,  ref  AV15Session) )
				{
					AV22GXLvl36 = 0;
					// dynParam passes the working-as-manager flag and the filter values so the
					// cursor's condition can be built at run time; the execute call then binds the
					// session user's GUID and the repository id.
					pr_default.dynParam(0, new Object[]{ new Object[]{
						AV8CacheRepository.gxTpr_Enableworkingasgammanagerrepository ,
						A1RepId ,
						AV8CacheRepository.gxTpr_Id ,
						AV15Session.gxTpr_User.gxTpr_Guid ,
						A286UserGUID } ,
						new int[]{
						10, 3, 3
						}
					});
					/* Using cursor P00622 */
					pr_default.execute(0, new Object[] {AV15Session.gxTpr_User.gxTpr_Guid, AV8CacheRepository.gxTpr_Id});
					// Status 101 marks the end of the rows; one matching row is enough, so the
					// loop records it in AV22GXLvl36, sets isOK and breaks at once.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A1RepId = P00622_A1RepId[0];
						A286UserGUID = P00622_A286UserGUID[0];
						AV22GXLvl36 = 1;
						AV10isOK = true;
						break;
					}
					pr_default.close(0);
					// No row was found, for example a user GUID with no row for repository 5, so
					// AV22GXLvl36 stays 0, error 18 is added and isOK stays false.
					if ( AV22GXLvl36 == 0 )
					{
						AV13Error = new SdtErrorSDT(context);
						AV13Error.gxTpr_Code = 18;
						AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
						AV9Errors.Add(AV13Error, 0);
					}
				}
				else
				{
					// The session exists but is not logged in, so error 104 is added and no
					// database lookup is made.
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 104;
					AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
					AV9Errors.Add(AV13Error, 0);
				}
			}
			else
			{
				// The repository failed the admin-repository check, so error 17 is added and no
				// session is read.
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 17;
				AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
				AV9Errors.Add(AV13Error, 0);
			}
			if ( ( AV20GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) || ( AV8CacheRepository.gxTpr_Enabletracing > 0 ) )
			{
				context.StatusMessage( "GAMTrace-&isOK..:" + StringUtil.BoolToStr( AV10isOK));
				context.StatusMessage( "GAMTrace-&Errors:" + AV9Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMIsGAMAdminUser ====== END !!!");
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Closes cursors, closes connections only when this instance created the context, then
			// calls ExitApp.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Gives every variable a fresh object so that nothing from an earlier run survives;
			// pr_default binds the one-element buffers that each cursor fetch fills.
			AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV20GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV11AdminRepGUID = "";
			AV17CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV21Pgmname = "";
			AV16SessionPar = new SdtAPISessionParSDT(context);
			AV15Session = new SdtSessionSDT(context);
			A286UserGUID = "";
			P00622_A1RepId = new int[1] ;
			P00622_A286UserGUID = new string[] {""} ;
			AV13Error = new SdtErrorSDT(context);
			pr_default = new DataStoreProvider(context, new gamisgamadminuser__default(),
				new Object[][] {
					new Object[] {
					P00622_A1RepId, P00622_A286UserGUID
					}
				}
			);
			AV21Pgmname = "GAMIsGAMAdminUser";
			AV21Pgmname = "GAMIsGAMAdminUser";
		}

		/// <summary>
		/// Set to 1 when the cursor returns a row; 0 afterwards means the user was not found.
		/// </summary>
		private short AV22GXLvl36 ;
		private int AV8CacheRepository_gxTpr_Id ;
		private int A1RepId ;
		private string AV11AdminRepGUID ;
		private string AV21Pgmname ;
		private string AV15Session_gxTpr_User_gxTpr_Guid ;
		private string A286UserGUID ;
		private bool AV10isOK ;
		private bool AV12CheckUserInAdminRep ;
		private bool AV18IsGAMAdminRepository ;
		private bool AV8CacheRepository_gxTpr_Enableworkingasgammanagerrepository ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element fetch buffers that pr_default writes the current row into, read just after
		/// each fetch.
		/// </summary>
		private int[] P00622_A1RepId ;
		private string[] P00622_A286UserGUID ;
		private SdtCacheRepository AV8CacheRepository ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private SdtGAMGeneralSettingSDT AV20GAMGeneralSettingSDT ;
		private SdtCacheConnectionCli AV17CacheConnectionCli ;
		private SdtAPISessionParSDT AV16SessionPar ;
		private SdtSessionSDT AV15Session ;
		private SdtErrorSDT AV13Error ;
		private bool aP1_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

}
