/*
 * Ensures that a fixed anonymous user exists and is linked to a given repository. It first looks
 * for an existing repository link to that user with a blank user name, and if it finds one it
 * returns at once. Otherwise it checks the User table for the GUID and inserts a default
 * "Anonymous User" row when none exists. It then saves a UserRepository business component that
 * ties the GUID to the repository, with a null security policy and a null main role. Errors from
 * that save are returned, and the data store is committed only when there are none. Two helper
 * classes supply the cursor definitions.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Objects;
using GeneXus.Management;
using GeneXus.Utils;
using System;
using System.Web.Services;
using GeneXus.Procedure;
using GeneXus.Metadata;
using System.Xml.Serialization;
using System.ServiceModel;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	[XmlSerializerFormat]
	public class repositoryanonymoususer : GXProcedure
	{
		private int A1RepId ;
		private int GX_INS142 ;
		private string AV11UserGUID ;
		private string A286UserGUID ;
		private string A437UserNameSpace ;
		private string A358UserAutTypeName ;
		private string A43UserFirstName ;
		private string A44UserLastName ;
		private string A45UserGender ;
		private string A54UserActKey ;
		private string GXt_char1 ;
		private string A51UserPwd ;
		private string Gx_emsg ;
		private DateTime A52UserDateLastChgPwd ;
		private DateTime A940UserCreDate ;
		private DateTime A942UserUpdDate ;
		private bool n43UserFirstName ;
		private bool n44UserLastName ;
		private bool A53UserIsAct ;
		private bool n54UserActKey ;
		private bool A59UserIsBlk ;
		private bool A39UserIsDlt ;
		private bool A57UserNotChgPwd ;
		private bool A56UserChgPwdNexLog ;
		private bool A58UserPwdNevExp ;
		private bool n52UserDateLastChgPwd ;
		private bool n941UserCreUser ;
		private bool n940UserCreDate ;
		private bool n943UserUpdUser ;
		private bool n942UserUpdDate ;
		private bool A50UserNotRcvInf ;
		private bool A1041UserDataReqComplete ;
		private bool A1040UserIsDevice ;
		private string A40UserName ;
		private string A41UserEMail ;
		private string A941UserCreUser ;
		private string A943UserUpdUser ;
		private string aP1_UserGUID ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private IDataStoreProvider pr_gam ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element buffers that getResults fills; each fetched row overwrites index 0, and
		/// ExecutePrivate copies it from there.
		/// </summary>
		private string[] P002T2_A286UserGUID ;
		private int[] P002T2_A1RepId ;
		private string[] P002T2_A40UserName ;
		private string[] P002T3_A286UserGUID ;
		private GXBaseCollection<SdtErrorSDT> AV24Errors ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Set to 1 when cursor P002T3 finds the user; left at 0, it makes the insert run.
		/// </summary>
		private short AV26GXLvl15 ;
		private int AV10RepId ;
		private SdtUserRepository AV8UserRepositoryBC ;

		public repositoryanonymoususer( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");dsDefault = this.context.GetDataStore("Gam");;
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public repositoryanonymoususer( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");dsDefault = this.context.GetDataStore("Gam");;
		}

		/// <summary>
		/// The output GUID and the error collection are set here and reset again by initialize, so
		/// the values returned come from ExecutePrivate.
		/// </summary>
		public void execute( int aP0_RepId ,
							 out string aP1_UserGUID ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV10RepId = aP0_RepId;
			this.AV11UserGUID = "" ;
			this.AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_UserGUID=this.AV11UserGUID;
			aP2_Errors=this.AV24Errors;
		}

		/// <summary>
		/// Returns the error collection directly; the out errors land in the aP2_Errors field,
		/// which holds the same collection.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( int aP0_RepId ,
														  out string aP1_UserGUID )
		{
			execute(aP0_RepId, out aP1_UserGUID, out aP2_Errors);
			return AV24Errors ;
		}

		/// <summary>
		/// Same setup as execute, but the work runs through SubmitImpl, and initialize is not
		/// called here.
		/// </summary>
		public void executeSubmit( int aP0_RepId ,
								   out string aP1_UserGUID ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV10RepId = aP0_RepId;
			this.AV11UserGUID = "" ;
			this.AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_UserGUID=this.AV11UserGUID;
			aP2_Errors=this.AV24Errors;
		}

		protected override void ExecutePrivate( )
		{
			// The user GUID is a fixed literal, so every call works on the same anonymous user; it
			// is also the GUID returned to the caller.
			AV11UserGUID = StringUtil.Trim( "81cccf51-2228-45d0-9ab9-1bc33eacfb84") ;
			/* Using cursor P002T2 */
			pr_default.execute(0, new Object[] {AV11UserGUID, A1RepId});
			// The body runs at most once, because the query is limited to one row. A found row
			// ends the procedure, so both the insert and the repository link are skipped. Status
			// 101 means there is no row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A286UserGUID = P002T2_A286UserGUID[0] ;
				A1RepId = P002T2_A1RepId[0] ;
				A40UserName = P002T2_A40UserName[0] ;
				A40UserName = P002T2_A40UserName[0] ;
				pr_default.close(0);
				cleanup();
				return  ;
			}
			pr_default.close(0);
			// Cleared before the existence check so the flag reflects only this lookup.
			AV26GXLvl15 = 0;
			/* Using cursor P002T3 */
			pr_default.execute(1, new Object[] {AV11UserGUID});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A286UserGUID = P002T3_A286UserGUID[0] ;
				AV26GXLvl15 = 1;
				// One matching row is enough to know the user exists.
				break;
			}
			pr_default.close(1);
			// Runs only when no User row has this GUID; a later call finds the row and goes
			// straight to the link step.
			if ( AV26GXLvl15 == 0 )
			{
				A286UserGUID = AV11UserGUID;
				A437UserNameSpace = "";
				A358UserAutTypeName = "";
				A40UserName = "";
				// The n-prefixed flags set to false mark their nullable columns as carrying a
				// value rather than NULL in the insert.
				A43UserFirstName = "Anonymous";
				n43UserFirstName = false;
				A44UserLastName = "User";
				n44UserLastName = false;
				A41UserEMail = "";
				A45UserGender = "N";
				A53UserIsAct = true;
				A54UserActKey = "";
				n54UserActKey = false;
				A59UserIsBlk = false;
				A39UserIsDlt = false;
				A57UserNotChgPwd = true;
				A56UserChgPwdNexLog = false;
				A58UserPwdNevExp = true;
				A52UserDateLastChgPwd = DateTimeUtil.Now( context);
				n52UserDateLastChgPwd = false;
				// The creator and the updater each come from a separate getuserguidloged call;
				// GXt_char1 is a shared scratch variable for both.
				GXt_char1 = A941UserCreUser;
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				A941UserCreUser = GXt_char1;
				n941UserCreUser = false;
				A940UserCreDate = DateTimeUtil.Now( context);
				n940UserCreDate = false;
				GXt_char1 = A943UserUpdUser;
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				A943UserUpdUser = GXt_char1;
				n943UserUpdUser = false;
				A942UserUpdDate = DateTimeUtil.Now( context);
				n942UserUpdDate = false;
				A51UserPwd = "";
				A50UserNotRcvInf = true;
				A1041UserDataReqComplete = true;
				A1040UserIsDevice = false;
				/* Using cursor P002T4 */
				pr_default.execute(2, new Object[] {A286UserGUID, A437UserNameSpace, A358UserAutTypeName, A40UserName, A41UserEMail, A51UserPwd, n43UserFirstName, A43UserFirstName, n44UserLastName, A44UserLastName, A45UserGender, A50UserNotRcvInf, A59UserIsBlk, A53UserIsAct, n54UserActKey, A54UserActKey, A57UserNotChgPwd, A56UserChgPwdNexLog, A58UserPwdNevExp, n52UserDateLastChgPwd, A52UserDateLastChgPwd, A39UserIsDlt, n940UserCreDate, A940UserCreDate, n941UserCreUser, A941UserCreUser, n942UserUpdDate, A942UserUpdDate, n943UserUpdUser, A943UserUpdUser, A1041UserDataReqComplete, A1040UserIsDevice});
				pr_default.close(2);
				// Marks the User table as changed for the smart cache after the insert.
				pr_default.SmartCacheProvider.SetUpdated("User") ;
				// Status 1 from the insert cursor sets Gx_err to 1 with the GXM_noupdate message;
				// any other status clears both. The procedure continues to the link step either
				// way.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// The link is keyed by the caller's repository id and the fixed GUID; the policy and
			// main role are set to null explicitly.
			AV8UserRepositoryBC = new SdtUserRepository(context);
			AV8UserRepositoryBC.gxTpr_Repid = AV10RepId;
			AV8UserRepositoryBC.gxTpr_Userguid = AV11UserGUID;
			AV8UserRepositoryBC.gxTv_SdtUserRepository_Userrepsecpolid_SetNull();
			AV8UserRepositoryBC.gxTv_SdtUserRepository_Userrepmainroleid_SetNull();
			AV8UserRepositoryBC.Save();
			// gamconcaterrorsmessagesbc adds the component's messages to AV24Errors by reference.
			new gamconcaterrorsmessagesbc(context ).execute(  ref AV24Errors,  AV8UserRepositoryBC.GetMessages()) ;
			// Commits only when the collection is still empty after that; otherwise nothing is
			// committed here.
			if ( AV24Errors.Count == 0 )
			{
				context.CommitDataStores( "repositoryanonymoususer",pr_default);
			}
			cleanup();
		}

		/// <summary>
		/// Always closes cursors, closes connections only when this instance created its own
		/// context, and then exits.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the working fields and builds the data store providers. The order of the buffer
		/// arrays given to pr_default must match the cursor indexes in the helper: cursor 0 fills
		/// the P002T2 buffers, cursor 1 fills the P002T3 buffer, and the insert has no result
		/// buffers.
		/// </summary>
		public override void initialize( )
		{
			AV11UserGUID = "" ;
			AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			P002T2_A286UserGUID = new string[] {""} ;
			P002T2_A1RepId = new int[1] ;
			P002T2_A40UserName = new string[] {""} ;
			A286UserGUID = "" ;
			A40UserName = "" ;
			P002T3_A286UserGUID = new string[] {""} ;
			A437UserNameSpace = "" ;
			A358UserAutTypeName = "" ;
			A43UserFirstName = "" ;
			A44UserLastName = "" ;
			A41UserEMail = "" ;
			A45UserGender = "" ;
			A54UserActKey = "" ;
			A52UserDateLastChgPwd = (DateTime)(DateTime.MinValue) ;
			A941UserCreUser = "" ;
			A940UserCreDate = (DateTime)(DateTime.MinValue) ;
			A943UserUpdUser = "" ;
			GXt_char1 = "" ;
			A942UserUpdDate = (DateTime)(DateTime.MinValue) ;
			A51UserPwd = "" ;
			Gx_emsg = "" ;
			AV8UserRepositoryBC = new SdtUserRepository(context);
			pr_gam = new DataStoreProvider(context, new repositoryanonymoususer__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new repositoryanonymoususer__default(),
				new Object[][] {
					new Object[] {
					P002T2_A286UserGUID, P002T2_A1RepId, P002T2_A40UserName
					}
					, new Object[] {
					P002T3_A286UserGUID
					}
					, new Object[] {
					}
				}
			);
		}

	}

	/// <summary>
	/// Helper for pr_gam; it defines no cursors, so that provider runs no queries.
	/// </summary>
	public class repositoryanonymoususer__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 };
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

	/// <summary>
	/// Cursor definitions for pr_default; their order in getCursors sets the indexes 0, 1 and 2
	/// that ExecutePrivate passes to execute.
	/// </summary>
	public class repositoryanonymoususer__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Each parameter list is matched by position to the Object array passed in
				 // ExecutePrivate.
				 Object[] prmP002T2;
				 prmP002T2 = new Object[] {
				new ParDef("AV11UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0)
				};
				 Object[] prmP002T3;
				 prmP002T3 = new Object[] {
				new ParDef("AV11UserGUID",GXType.NChar,40,0){ChkEmpty=true}
				};
				 Object[] prmP002T4;
				 prmP002T4 = new Object[] {
				new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("UserNameSpace",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("UserAutTypeName",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("UserName",GXType.NVarChar,100,60){ChkEmpty=true} ,
				new ParDef("UserEMail",GXType.NVarChar,100,0){ChkEmpty=true} ,
				new ParDef("UserPwd",GXType.NChar,254,0){ChkEmpty=true} ,
				new ParDef("UserFirstName",GXType.NChar,60,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("UserLastName",GXType.NChar,60,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("UserGender",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("UserNotRcvInf",GXType.Byte,1,0) ,
				new ParDef("UserIsBlk",GXType.Byte,4,0) ,
				new ParDef("UserIsAct",GXType.Byte,4,0) ,
				new ParDef("UserActKey",GXType.NChar,254,0){Nullable=true , ChkEmpty=true} ,
				new ParDef("UserNotChgPwd",GXType.Byte,4,0) ,
				new ParDef("UserChgPwdNexLog",GXType.Byte,4,0) ,
				new ParDef("UserPwdNevExp",GXType.Byte,4,0) ,
				new ParDef("UserDateLastChgPwd",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("UserIsDlt",GXType.Byte,4,0) ,
				new ParDef("UserCreDate",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("UserCreUser",GXType.NVarChar,250,60){Nullable=true , ChkEmpty=true} ,
				new ParDef("UserUpdDate",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("UserUpdUser",GXType.NVarChar,250,60){Nullable=true , ChkEmpty=true} ,
				new ParDef("UserDataReqComplete",GXType.Byte,4,0) ,
				new ParDef("UserIsDevice",GXType.Byte,4,0)
				};
				 // P002T2 matches only links whose user name is blank: rtrim of an all-space name
				 // yields NULL while the column itself is not NULL. The rownum limit returns at
				 // most one row.
				 def = new CursorDef[] {
				new CursorDef("P002T2", "SELECT * FROM (SELECT T1.UserGUID, T1.RepId, T2.UserName FROM (UserRepository T1 INNER JOIN \"User\" T2 ON T2.UserGUID = T1.UserGUID) WHERE (T1.UserGUID = :AV11UserGUID and T1.RepId = :RepId) AND ((rtrim(T2.UserName) IS NULL AND NOT(T2.UserName IS NULL))) ORDER BY T1.UserGUID) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP002T2,1, GxCacheFrequency.OFF ,false,true )
				,new CursorDef("P002T3", "SELECT UserGUID FROM \"User\" WHERE UserGUID = :AV11UserGUID ORDER BY UserGUID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP002T3,1, GxCacheFrequency.OFF ,false,true )
				,new CursorDef("P002T4", "INSERT INTO \"User\"(UserGUID, UserNameSpace, UserAutTypeName, UserName, UserEMail, UserPwd, UserFirstName, UserLastName, UserGender, UserNotRcvInf, UserIsBlk, UserIsAct, UserActKey, UserNotChgPwd, UserChgPwdNexLog, UserPwdNevExp, UserDateLastChgPwd, UserIsDlt, UserCreDate, UserCreUser, UserUpdDate, UserUpdUser, UserDataReqComplete, UserIsDevice) VALUES(:UserGUID, :UserNameSpace, :UserAutTypeName, :UserName, :UserEMail, :UserPwd, :UserFirstName, :UserLastName, :UserGender, :UserNotRcvInf, :UserIsBlk, :UserIsAct, :UserActKey, :UserNotChgPwd, :UserChgPwdNexLog, :UserPwdNevExp, :UserDateLastChgPwd, :UserIsDlt, :UserCreDate, :UserCreUser, :UserUpdDate, :UserUpdUser, :UserDataReqComplete, :UserIsDevice)", GxErrorMask.GX_NOMASK,prmP002T4)
			 };
			}
		}

		/// <summary>
		/// Copies one fetched row into index 0 of the buffer arrays registered in initialize;
		/// column positions start at 1, and GUIDs are read with length 40.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
