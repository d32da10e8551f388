/*
 * Stores a language code for the user of the current session. ExecutePrivate first obtains the
 * cache repository through gamgetrepositoryconnection and then reads the session through
 * gamsessionapiread. For a user other than the repository's anonymous user, it runs the UPDATE
 * cursor P00RL2 on the User table, filtered by user GUID and namespace, and asks
 * gamsetusersessionasreload to refresh that user's session. usersetlanguage__default supplies the
 * cursor definition to the DataStoreProvider built in initialize.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using GeneXus.Security.API;
using Jalnora.Security.API;

namespace GeneXus.Security.API {
	public class usersetlanguage : GXProcedure {
		public usersetlanguage() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public usersetlanguage(IGxContext context) {
			this.context = context;
			this.IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute(string aP0_Language, out bool aP1_isOk) {
			this.AV13Language = aP0_Language;
			this.AV12isOk = false;
			initialize();
			ExecutePrivate();
			aP1_isOk=this.AV12isOk;
		}

		public bool executeUdp(string aP0_Language) {
			execute(aP0_Language, out aP1_isOk);
			return AV12isOk ;
		}

		public void executeSubmit(string aP0_Language, out bool aP1_isOk) {
			this.AV13Language = aP0_Language;
			this.AV12isOk = false;
			SubmitImpl();
			aP1_isOk=this.AV12isOk;
		}

		protected override void ExecutePrivate()
		{
			AV12isOk = false;
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			// If the repository cannot be obtained, the procedure stops here with isOk false and
			// no session read.
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==+++"+"UserSetLanguage"+" ====== START  ---");
				context.StatusMessage( "GAMTrace-"+"Parm1:"+StringUtil.Lower( StringUtil.Trim( AV13Language)));
			}
			AV15SessionPar.gxTpr_Mode = "READ";
			AV15SessionPar.gxTpr_Type = 1;
			new gamsessionapiread(context ).execute(  AV9CacheRepository,  AV15SessionPar, out  AV14Session, out  AV11Errors) ;
			if ( AV11Errors.Count == 0 )
			{
				// The anonymous user is skipped, which leaves isOk false and nothing written.
				if ( StringUtil.StrCmp(AV14Session.gxTpr_User.gxTpr_Guid, AV9CacheRepository.gxTpr_Anonymoususerguid) != 0 )
				{
					if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-"+" &Session.User.GUID:"+AV14Session.gxTpr_User.gxTpr_Guid);
					}
					AV16UserGUID = AV14Session.gxTpr_User.gxTpr_Guid;
					AV17GXLvl22 = 0;
					n1181UserLngId = false;
					/* Using cursor P00RL2 */
					pr_default.execute(0, new Object[] {AV13Language, AV16UserGUID, AV9CacheRepository.gxTpr_Namespace});
					// Any status other than 101 marks the update as having found the user; on 101,
					// error 8 is appended instead.
					if ( ! (pr_default.getStatus(0) == 101) )
					{
						AV17GXLvl22 = 1;
					}
					pr_default.close(0);
					// After the cursor is closed, the User table is flagged as updated in the
					// provider's smart cache.
					pr_default.SmartCacheProvider.SetUpdated("User") ;
					if ( AV17GXLvl22 == 0 )
					{
						AV10Error = new SdtErrorSDT(context);
						AV10Error.gxTpr_Code = 8;
						AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
						AV11Errors.Add(AV10Error, 0);
					}
					// isOk becomes true once the update has run for a non-anonymous user, whether
					// or not error 8 was added.
					AV12isOk = true;
					new gamsetusersessionasreload(context ).execute(  AV9CacheRepository,  AV16UserGUID) ;
				}
			}
			else
			{
				// Errors from the session read are passed to gamsaverepositoryerror, and isOk
				// stays false.
				new gamsaverepositoryerror(context ).execute(  AV11Errors) ;
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&isOk:"+StringUtil.BoolToStr( AV12isOk));
				context.StatusMessage( "GAMTrace-"+"==++-"+"UserSetLanguage"+" ====== END !!!");
			}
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

		public override void initialize( )
		{
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			AV15SessionPar = new SdtAPISessionParSDT(context);
			AV14Session = new SdtSessionSDT(context);
			AV16UserGUID = "";
			AV10Error = new SdtErrorSDT(context);
			// The provider takes its cursors from usersetlanguage__default; index 0 is P00RL2.
			pr_default = new DataStoreProvider(context, new usersetlanguage__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Set to 1 when P00RL2 returns a status other than 101; otherwise it stays 0.
		/// </summary>
		private short AV17GXLvl22 ;
		private string AV13Language ;
		private string AV16UserGUID ;
		private bool AV12isOk ;
		private bool n1181UserLngId ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtAPISessionParSDT AV15SessionPar ;
		private SdtSessionSDT AV14Session ;
		private IDataStoreProvider pr_default ;
		private SdtErrorSDT AV10Error ;
		private bool aP1_isOk ;
	}

	/// <summary>
	/// Cursor helper for usersetlanguage, bound to the GAM data store.
	/// </summary>
	public class usersetlanguage__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Shared by all instances and built once, on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00RL2;
				 // Parameter order must match the Object array passed to execute(0, ...): language
				 // (VarChar 15), user GUID (Char 40), then namespace (VarChar 60).
				 prmP00RL2 = new Object[] {
				new ParDef("AV13Language",GXType.VarChar,15,0){ChkEmpty=true} ,
				new ParDef("AV16UserGUID",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("AV9CacheRepository__Namespace",GXType.VarChar,60,0){ChkEmpty=true}
				} ;
				 // The language is trimmed on both sides in SQL before it is stored.
				 def= new CursorDef[] {
					new CursorDef("P00RL2", "UPDATE \"User\" SET UserLngId=RTRIM(LTRIM(:AV13Language))  WHERE (UserGUID = :AV16UserGUID) AND (UserNameSpace = :AV9CacheRepository__Namespace)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00RL2)
				};
			}
		}

		/// <summary>
		/// Left empty because P00RL2 is an UPDATE and returns no rows.
		/// </summary>
		public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
