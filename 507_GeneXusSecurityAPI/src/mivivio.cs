/*
 * Looks up one user by login name and authentication type, and returns that user's data along with
 * a collection of error records. ExecutePrivate loads the cached repository, normalizes the login
 * and validates the authentication type. It then runs cursor 0 through pr_default to find the
 * first matching user GUID and passes that GUID to gamgetuserdata.
 * usergetbylogin__default.conditional_P00552 builds the query text at run time, adding WHERE
 * clauses that depend on the repository's namespace and user identification mode. getResults
 * copies the fetched row into the P00552_ arrays that initialize registers with the provider.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Utils;
using System;
using System.Text;
namespace GeneXus.Security.API {
	public class usergetbylogin : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates and owns its own context and loads its data stores,
		/// so IsMain is true and cleanup closes the connections.
		/// </summary>
		public usergetbylogin( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam") ;
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry point: it reuses the caller's context, and IsMain false makes cleanup leave
		/// the caller's connections open.
		/// </summary>
		public usergetbylogin( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam") ;
		}

		/// <summary>
		/// Stores the inputs and runs initialize, which replaces the user and error objects created
		/// just above with fresh ones. It then runs ExecuteImpl and copies the final AV18User and
		/// AV13Errors into the out parameters.
		/// </summary>
		public void execute( string aP0_AutTypeName ,
							 string aP1_Name ,
							 out SdtUserSDT aP2_User ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV21AutTypeName = aP0_AutTypeName;
			this.AV22Name = aP1_Name;
			this.AV18User = new SdtUserSDT(context) ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecuteImpl();
			aP2_User=this.AV18User;
			aP3_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Same as execute, but the error collection comes back as the return value. The out slot
		/// for it is the aP3_Errors field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_AutTypeName ,
														 string aP1_Name ,
														 out SdtUserSDT aP2_User )
		{
			execute(aP0_AutTypeName, aP1_Name, out aP2_User, out aP3_Errors);
			return AV13Errors ;
		}

		/// <summary>
		/// Unlike execute, this path does not call initialize before SubmitImpl; the outputs are
		/// whatever AV18User and AV13Errors hold afterwards.
		/// </summary>
		public void executeSubmit( string aP0_AutTypeName ,
								   string aP1_Name ,
								   out SdtUserSDT aP2_User ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV21AutTypeName = aP0_AutTypeName;
			this.AV22Name = aP1_Name;
			this.AV18User = new SdtUserSDT(context) ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_User=this.AV18User;
			aP3_Errors=this.AV13Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Fills the cached repository and replaces AV13Errors with the collection this call
			// returns, so any error from it stops the procedure at once.
			new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV13Errors) ;
			if ( AV13Errors.Count > 0 )
			{
				cleanup();
				return;
			}
			// Tracing output here and later is controlled by the current repository's
			// Enabletracing flag, not the master repository's.
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+UserGetByLogin ====== START ---" );
				context.StatusMessage( "GAMTrace-Parm1:"+AV21AutTypeName );
				context.StatusMessage( "GAMTrace-Parm1:"+AV22Name );
				context.StatusMessage( "GAMTrace-&CacheRepository:"+AV11CacheRepository.ToJSonString(false, true) );
			}
			// Lowercases the name, then trims it, so "  Alice " becomes "alice". The query
			// compares against this lowercased value.
			AV17UserName = StringUtil.Trim( StringUtil.Lower( AV22Name));
			// A blank login yields an empty user and error code 79, without querying the database.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17UserName)) )
			{
				AV18User = new SdtUserSDT(context);
				AV12Error = new SdtErrorSDT(context);
				AV12Error.gxTpr_Code = 79;
				AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV12Error.gxTpr_Code);
				AV13Errors.Add(AV12Error, 0);
				cleanup();
				return;
			}
			// A copy is passed by ref because the validator may rewrite the authentication type
			// name; AV21AutTypeName keeps the caller's value.
			AV23UserAuthTypeName = AV21AutTypeName;
			new gamvalidrepositoryauthenticationtype(context ).execute(  AV11CacheRepository,  true, out  AV27MasterRepositoryGUID, ref  AV23UserAuthTypeName, out  AV25AuthenticationType, out  AV24isValidAuthType) ;
			if ( AV24isValidAuthType )
			{
				// A non-blank Impersonate value takes the place of the type's own name for the
				// USERAUTTYPENAME match.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25AuthenticationType.gxTpr_Impersonate)) )
				{
					AV26AuthenticationTypeName = AV25AuthenticationType.gxTpr_Impersonate;
				}
				else
				{
					AV26AuthenticationTypeName = AV25AuthenticationType.gxTpr_Name;
				}
				// When the repository points to a master repository, user rows are searched with
				// the master's namespace, identification mode and anonymous GUID. The collection
				// returned by that call replaces AV13Errors.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27MasterRepositoryGUID)) )
				{
					new gamgetcacherepository(context ).execute(  AV27MasterRepositoryGUID, out  AV28CacheMasterRepository, out  AV13Errors) ;
				}
				else
				{
					AV28CacheMasterRepository = AV11CacheRepository;
				}
				AV30Userlogin_1_cacherepository = AV28CacheMasterRepository;
				AV31Userlogin_2_auttypename = AV26AuthenticationTypeName;
				AV32Userlogin_3_username = AV17UserName;
				// Records whether the login looks like an email address. In "namema"
				// identification mode, this decides between matching on USEREMAIL and matching on
				// USERNAME.
				AV33Udparg4 = new gamisemailregexp(context).executeUdp(  AV32Userlogin_3_username);
				AV33Udparg4 = new gamisemailregexp(context).executeUdp(  AV32Userlogin_3_username);
				// Supplies the values that conditional_P00552 uses to choose its WHERE clauses, in
				// the index order it reads from dynConstraints.
				pr_default.dynParam(0, new Object[]{ new Object[]{
													 AV30Userlogin_1_cacherepository.gxTpr_Namespace ,
													 AV30Userlogin_1_cacherepository.gxTpr_Useridentification ,
													 AV33Udparg4 ,
													 A437UserNameSpace ,
													 A40UserName ,
													 AV32Userlogin_3_username ,
													 A41UserEMail ,
													 A358UserAutTypeName ,
													 AV31Userlogin_2_auttypename ,
													 A1040UserIsDevice ,
													 A39UserIsDlt ,
													 A286UserGUID ,
													 AV30Userlogin_1_cacherepository.gxTpr_Anonymoususerguid } ,
													 new int[]{
													 TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING
													 }
				});
				/* Using cursor P00552 */
				pr_default.execute(0, new Object[] {AV31Userlogin_2_auttypename, AV30Userlogin_1_cacherepository.gxTpr_Anonymoususerguid, AV30Userlogin_1_cacherepository.gxTpr_Namespace, AV32Userlogin_3_username, AV32Userlogin_3_username, AV32Userlogin_3_username, AV32Userlogin_3_username});
				// Acts as a "first row only": the break leaves after the first row, so with
				// several matches only the GUID of the first one in ORDER BY order is kept. If no
				// row is found, AV15UserGUID stays empty.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A286UserGUID = P00552_A286UserGUID[0] ;
					A39UserIsDlt = P00552_A39UserIsDlt[0] ;
					A1040UserIsDevice = P00552_A1040UserIsDevice[0] ;
					A41UserEMail = P00552_A41UserEMail[0] ;
					A40UserName = P00552_A40UserName[0] ;
					A358UserAutTypeName = P00552_A358UserAutTypeName[0] ;
					A437UserNameSpace = P00552_A437UserNameSpace[0] ;
					AV15UserGUID = A286UserGUID;
					 
					break;
					/* Exiting from a For First loop. */
				}
				// Closing cursor 0 here frees it before gamgetuserdata runs.
				pr_default.close(0);
				if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-UserGUID:"+AV15UserGUID );
				}
				// A found GUID is resolved into full user data against the current repository; no
				// match gives an empty user and error code 7.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15UserGUID)) )
				{
					// Marks the lookup as same-namespace for gamgetuserdata, which also replaces
					// AV13Errors with its own collection.
					AV20GAMGetUserDataValid_SDT.gxTpr_Issamenamespace = true;
					new gamgetuserdata(context ).execute(  AV11CacheRepository,  AV15UserGUID,  AV20GAMGetUserDataValid_SDT, ref  AV18User, out  AV13Errors) ;
				}
				else
				{
					AV18User = new SdtUserSDT(context);
					AV12Error = new SdtErrorSDT(context);
					AV12Error.gxTpr_Code = 7;
					AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV12Error.gxTpr_Code);
					AV13Errors.Add(AV12Error, 0);
				}
			}
			else
			{
				// An invalid authentication type adds error code 3; AV18User stays as initialize
				// left it.
				AV12Error = new SdtErrorSDT(context);
				AV12Error.gxTpr_Code = 3;
				AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV12Error.gxTpr_Code);
				AV13Errors.Add(AV12Error, 0);
			}
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&User:"+AV18User.ToJSonString(false, true) );
				context.StatusMessage( "GAMTrace-&Errors:"+AV13Errors.ToJSonString(false) );
				context.StatusMessage( "GAMTrace-==++-UserGetByLogin ====== END !!!" );
			}
			cleanup();
		}

		/// <summary>
		/// Runs on every exit path of ExecutePrivate: it closes the cursors, closes the connections
		/// only for a standalone run, then exits.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// Resets all working state before each execute. It also binds cursor 0's result buffers to
		/// the P00552_ arrays, in the same column order that getResults fills them.
		/// </summary>
		public override void initialize( )
		{
			AV18User = new SdtUserSDT(context);
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV11CacheRepository = new SdtCacheRepository(context);
			AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV17UserName = "";
			AV12Error = new SdtErrorSDT(context);
			AV23UserAuthTypeName = "";
			AV27MasterRepositoryGUID = "";
			AV25AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV26AuthenticationTypeName = "";
			AV28CacheMasterRepository = new SdtCacheRepository(context);
			AV30Userlogin_1_cacherepository = new SdtCacheRepository(context);
			AV31Userlogin_2_auttypename = "";
			AV32Userlogin_3_username = "";
			A437UserNameSpace = "";
			A40UserName = "";
			A41UserEMail = "";
			A358UserAutTypeName = "";
			A286UserGUID = "";
			// One-element buffers: getResults overwrites element 0 for each fetched row.
			P00552_A286UserGUID = new string[] {""} ;
			P00552_A39UserIsDlt = new bool[] {false} ;
			P00552_A1040UserIsDevice = new bool[] {false} ;
			P00552_A41UserEMail = new string[] {""} ;
			P00552_A40UserName = new string[] {""} ;
			P00552_A358UserAutTypeName = new string[] {""} ;
			P00552_A437UserNameSpace = new string[] {""} ;
			AV15UserGUID = "";
			AV20GAMGetUserDataValid_SDT = new SdtGAMGetUserDataValid_SDT(context);
			pr_default = new DataStoreProvider(context, new usergetbylogin__default(),
				new Object[][] {
					new Object[] {
					P00552_A286UserGUID, P00552_A39UserIsDlt, P00552_A1040UserIsDevice, P00552_A41UserEMail, P00552_A40UserName, P00552_A358UserAutTypeName, P00552_A437UserNameSpace
					}
				}
			);
		}

		private string AV21AutTypeName ;
		private string AV23UserAuthTypeName ;
		private string AV27MasterRepositoryGUID ;
		private string AV26AuthenticationTypeName ;
		private string AV31Userlogin_2_auttypename ;
		private string AV30Userlogin_1_cacherepository_gxTpr_Namespace ;
		private string AV30Userlogin_1_cacherepository_gxTpr_Useridentification ;
		private string AV30Userlogin_1_cacherepository_gxTpr_Anonymoususerguid ;
		private string A437UserNameSpace ;
		private string A358UserAutTypeName ;
		private string A286UserGUID ;
		private string AV15UserGUID ;
		private bool AV24isValidAuthType ;
		/// <summary>
		/// Result of gamisemailregexp for the login; conditional_P00552 reads it as constraint
		/// index 2.
		/// </summary>
		private bool AV33Udparg4 ;
		private bool A1040UserIsDevice ;
		private bool A39UserIsDlt ;
		private string AV22Name ;
		private string AV17UserName ;
		private string AV32Userlogin_3_username ;
		private string A40UserName ;
		private string A41UserEMail ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtUserSDT AV18User ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheConnectionCli AV10CacheConnectionCli ;
		private SdtErrorSDT AV12Error ;
		private SdtCacheRepository_Authentication AV25AuthenticationType ;
		private SdtCacheRepository AV28CacheMasterRepository ;
		private SdtCacheRepository AV30Userlogin_1_cacherepository ;
		/// <summary>
		/// Provider for cursor 0, created in initialize with usergetbylogin__default as its helper.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P00552_A286UserGUID ;
		private bool[] P00552_A39UserIsDlt ;
		private bool[] P00552_A1040UserIsDevice ;
		private string[] P00552_A41UserEMail ;
		private string[] P00552_A40UserName ;
		private string[] P00552_A358UserAutTypeName ;
		private string[] P00552_A437UserNameSpace ;
		private SdtGAMGetUserDataValid_SDT AV20GAMGetUserDataValid_SDT ;
		private SdtUserSDT aP2_User ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

	/// <summary>
	/// Describes cursor 0 for the "GAM" data store: its parameter definitions, its dynamic SQL and
	/// how result columns are read.
	/// </summary>
	public class usergetbylogin__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// Builds the static definitions once, on first use, and then shares them across all
		/// instances.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00552;
				// Seven parameters in the order the execute call passes them: auth type, anonymous
				// GUID, namespace, then the login four times. The login appears once for each
				// optional name or email clause.
				prmP00552 = new Object[] {new ParDef("?AV31Userlogin_2_auttypename",GXType.NChar,60,0) ,new ParDef("?AV30User_1Anonymoususerguid",GXType.Char,40,0) ,new ParDef("?AV30User_2Namespace",GXType.Char,60,0) ,new ParDef("?AV32Userlogin_3_username",GXType.NVarChar,100,60) ,new ParDef("?AV32Userlogin_3_username",GXType.NVarChar,100,60) ,new ParDef("?AV32Userlogin_3_username",GXType.NVarChar,100,60) ,new ParDef("?AV32Userlogin_3_username",GXType.NVarChar,100,60) };
				 def = new CursorDef[] {
					new CursorDef("P00552", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00552,1, GxCacheFrequency.OFF ,false,true )
			};
			}
		}
		/// <summary>
		/// Copies columns 1 to 7, in SELECT order, into element 0 of each buffer. The GUID is read
		/// as 40 characters, and the auth type and namespace as 60.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
											((string[]) buf[0])[0] = rslt.getString(1, 40);
						((bool[]) buf[1])[0] = rslt.getBool(2);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
						((string[]) buf[5])[0] = rslt.getString(6, 60);
						((string[]) buf[6])[0] = rslt.getString(7, 60);
						return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					// Casts the dynParam values by position; index 0 is the namespace, 1 the
					// identification mode and 2 the email flag.
					return conditional_P00552(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (bool)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (bool)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Returns the SQL text plus a seven-element short array. That array flags with 1 each
		/// parameter whose placeholder was not added, so the flags line up with the seven values
		/// passed to execute.
		/// </summary>
		protected Object[] conditional_P00552(IGxContext context, string AV30Userlogin_1_cacherepository_gxTpr_Namespace ,
																	 string AV30Userlogin_1_cacherepository_gxTpr_Useridentification ,
																	 bool AV33Udparg4 ,
																	 string A437UserNameSpace ,
																	 string A40UserName ,
																	 string AV32Userlogin_3_username ,
																	 string A41UserEMail ,
																	 string A358UserAutTypeName ,
																	 string AV31Userlogin_2_auttypename ,
																	 bool A1040UserIsDevice ,
																	 bool A39UserIsDlt ,
																	 string A286UserGUID ,
																	 string AV30Userlogin_1_cacherepository_gxTpr_Anonymoususerguid )
		{
			StringBuilder sWhereString7 = new StringBuilder();
			string scmdbuf4460 ;
			short[] GXv_int14 ;
			GXv_int14 = new short [7] ;
			Object[] GXv_Object15 ;
			GXv_Object15 = new Object [2] ;
			scmdbuf4460 = "SELECT \"USERGUID\", \"USERISDLT\", \"USERISDEVICE\", \"USEREMAIL\", \"USERNAME\", \"USERAUTTYPENAME\", \"USERNAMESPACE\" FROM \"USER\"" ;
			// The parameter is lowercased in SQL, so the stored auth type name must match in
			// lowercase.
			AddWhere(sWhereString7, "(\"USERAUTTYPENAME\" = LOWER(?))");
			AddWhere(sWhereString7, "(Not \"USERISDEVICE\" = 1)");
			AddWhere(sWhereString7, "(Not \"USERISDLT\" = 1)");
			AddWhere(sWhereString7, "(Not (\"USERNAME\" = ''))");
			// Rows whose GUID equals the repository's anonymous user GUID are excluded.
			AddWhere(sWhereString7, "(\"USERGUID\" <> ?)");
			// A blank namespace drops the namespace filter and flags parameter 2 as unused.
			if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV30Userlogin_1_cacherepository_gxTpr_Namespace), "") == 0 ) )
			{
				AddWhere(sWhereString7, "(\"USERNAMESPACE\" = ?)");
			}
			else
			{
				GXv_int14[2] = 1;
			}
			// Modes "name" and "email" each add one clause. For any other mode, parameters 3 and 4
			// are flagged as unused.
			if ( StringUtil.StrCmp(AV30Userlogin_1_cacherepository_gxTpr_Useridentification, "name") == 0 )
			{
				AddWhere(sWhereString7, "(\"USERNAME\" = ?)");
			}
			else
			{
				GXv_int14[3] = 1;
			}
			if ( StringUtil.StrCmp(AV30Userlogin_1_cacherepository_gxTpr_Useridentification, "email") == 0 )
			{
				AddWhere(sWhereString7, "(\"USEREMAIL\" = ?)");
			}
			else
			{
				GXv_int14[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV30Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 ) && ! StringUtil.StrToBool( StringUtil.BoolToStr( AV33Udparg4)) )
			{
				AddWhere(sWhereString7, "(\"USERNAME\" = ?)");
			}
			else
			{
				GXv_int14[5] = 1;
			}
			// For a mode other than "name", "email" or "namema", no login clause is added at all,
			// and parameters 3 through 6 are all flagged.
			if ( ( StringUtil.StrCmp(AV30Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 ) && StringUtil.StrToBool( StringUtil.BoolToStr( AV33Udparg4)) )
			{
				AddWhere(sWhereString7, "(\"USEREMAIL\" = ?)");
			}
			else
			{
				GXv_int14[6] = 1;
			}
			scmdbuf4460 = scmdbuf4460 + sWhereString7.ToString();
			// Sorting fixes which row the caller's first-row loop picks when several rows match.
			scmdbuf4460 = scmdbuf4460 + " ORDER BY \"USERNAMESPACE\", \"USERAUTTYPENAME\", \"USERNAME\", \"USERISDLT\"";
			GXv_Object15[0] = scmdbuf4460;
			GXv_Object15[1] = GXv_int14;
			return GXv_Object15 ;
		}

		void IDataStoreHelper.setParameters( int cursor ,
										IFieldSetter rslt ,
										object[] parms )
		{
			// Binding is left to the base helper, which takes the seven values passed to execute.
			base.setParameters( cursor,  rslt, parms);
		}
	}

}
