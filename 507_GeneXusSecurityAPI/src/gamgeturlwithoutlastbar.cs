/*
 * Two procedures share this file: one trims a URL and drops one trailing slash, the other makes
 * sure a fixed anonymous user GUID exists in the User table and is linked to a given repository.
 * Each public entry point copies its inputs into fields, resets working state, runs the body in
 * ExecutePrivate and copies result fields to the out parameters, so fields carry all data between
 * these steps. The two helper classes supply the cursor definitions, parameter layouts and row
 * readers that the second procedure's providers run by index. cleanup closes cursors, and closes
 * connections only for instances that built their own context.
 */
using System;
using System.Web;
using System.Net.Mail;
using System.Security;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http.Server;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Normalizes a URL string without opening any cursor; its only state is the input, the output
	/// and the computed length.
	/// </summary>
	public class gamgeturlwithoutlastbar : GXProcedure
	{
		/// <summary>
		/// Runs inside a caller's context; IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public gamgeturlwithoutlastbar( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Standalone form: builds its own context and loads data stores, and IsMain true makes
		/// cleanup close those connections when the run ends.
		/// </summary>
		public gamgeturlwithoutlastbar( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public void execute( string aP0_URLin ,
							 out string aP1_URLout )
		{
			this.AV8URLin = aP0_URLin;
			this.AV9URLout = "" ;
			initialize();
			ExecuteImpl();
			aP1_URLout=this.AV9URLout;
		}

		/// <summary>
		/// Returns the result directly; the aP1_URLout field only serves as the out target that is
		/// then ignored.
		/// </summary>
		public string executeUdp( string aP0_URLin )
		{
			execute(aP0_URLin, out aP1_URLout);
			return AV9URLout ;
		}

		/// <summary>
		/// Unlike execute, this path does not call initialize itself before running.
		/// </summary>
		public void executeSubmit( string aP0_URLin ,
								   out string aP1_URLout )
		{
			this.AV8URLin = aP0_URLin;
			this.AV9URLout = "" ;
			SubmitImpl();
			aP1_URLout=this.AV9URLout;
		}

		protected override void ExecutePrivate( )
		{
			// Trimming comes first, so a slash followed by spaces still counts as trailing.
			AV9URLout = StringUtil.Trim( AV8URLin) ;
			// The length after trimming is also the 1-based position of the last character, which
			// Substring uses below.
			AV10Len = (short)(StringUtil.Len( AV9URLout));
			// Substring here is 1-based: for "abc/" the length is 4 and Substring(s, 4, 1) yields
			// "/".
			if ( ( StringUtil.StrCmp(StringUtil.Substring( AV9URLout, AV10Len, 1), "/") == 0 ) )
			{
				// Keeps characters 1 through Len-1, so only one slash is removed: "a//" becomes
				// "a/".
				AV9URLout = StringUtil.Substring( AV9URLout, 1, AV10Len-1) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Cursors are closed first, then connections only for a standalone instance, and
			// ExitApp ends the run.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9URLout = "" ;
		}

		private short AV10Len ;
		private string AV8URLin ;
		private string AV9URLout ;
		private string aP1_URLout ;
	}

	/// <summary>
	/// Ensures the fixed anonymous user exists and links it to repository AV10RepId through the
	/// UserRepository business component, returning the GUID and any save messages.
	/// </summary>
	public class repositoryanonymoususer : GXProcedure
	{
		/// <summary>
		/// Both data store handles come from the caller's context; the cursors themselves are run
		/// through pr_default, built in initialize.
		/// </summary>
		public repositoryanonymoususer( IGxContext context )
		{
			this.context = context;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = false;
		}

		public repositoryanonymoususer( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// The GUID output is always the fixed literal set at the start of the body; the error
		/// output holds only messages from the business component's save.
		/// </summary>
		public void execute( int aP0_RepId ,
							 out string aP1_UserGUID ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV10RepId = aP0_RepId;
			this.AV11UserGUID = "" ;
			this.AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecuteImpl();
			aP1_UserGUID=this.AV11UserGUID;
			aP2_Errors=this.AV24Errors;
		}

		/// <summary>
		/// Returns the error collection and passes the GUID through the out parameter; the
		/// aP2_Errors field just absorbs the unused out value.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( int aP0_RepId ,
														 out string aP1_UserGUID )
		{
			execute(aP0_RepId, out aP1_UserGUID, out aP2_Errors);
			return AV24Errors ;
		}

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
			// The GUID is a fixed literal, so every call works on the same user row. Cursor 0
			// (P002T2) then looks for a repository link for this GUID whose joined user has an
			// empty user name, binding the GUID and A1RepId in that order.
			AV11UserGUID = StringUtil.Trim( "81cccf51-2228-45d0-9ab9-1bc33eacfb84") ;
			/* Using cursor P002T2 */
			pr_default.execute(0, new Object[] {AV11UserGUID, A1RepId});
			// Status 101 ends the loop, so the body runs only when a row came back.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A286UserGUID = P002T2_A286UserGUID[0] ;
				A1RepId = P002T2_A1RepId[0] ;
				A40UserName = P002T2_A40UserName[0] ;
				A40UserName = P002T2_A40UserName[0] ;
				// A matching link means there is nothing to create: the cursor is closed and the
				// procedure returns after cleanup, with the error collection empty and nothing
				// committed.
				pr_default.close(0);
				cleanup();
				if (true) return;
			}
			pr_default.close(0);
			// AV26GXLvl15 records whether cursor 1 (P002T3), which checks only the User table for
			// the GUID, found the row: 0 for absent, 1 for present.
			AV26GXLvl15 = 0 ;
			/* Using cursor P002T3 */
			pr_default.execute(1, new Object[] {AV11UserGUID});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A286UserGUID = P002T3_A286UserGUID[0] ;
				AV26GXLvl15 = 1 ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			// The user row is inserted only when absent, so later calls do not try a duplicate
			// insert.
			if ( AV26GXLvl15 == 0 )
			{
				// Every inserted column is set here; each nullable column also sets its n-flag to
				// false alongside the value.
				A286UserGUID = AV11UserGUID ;
				A437UserNameSpace = "" ;
				A358UserAutTypeName = "" ;
				A40UserName = "" ;
				A43UserFirstName = "Anonymous" ;
				n43UserFirstName = false ;
				A44UserLastName = "User" ;
				n44UserLastName = false ;
				A41UserEMail = "" ;
				A45UserGender = "N" ;
				A53UserIsAct = true ;
				A54UserActKey = "" ;
				n54UserActKey = false ;
				A59UserIsBlk = false ;
				A39UserIsDlt = false ;
				A57UserNotChgPwd = true ;
				A56UserChgPwdNexLog = false ;
				A58UserPwdNevExp = true ;
				// Now is read separately for each date column, so the three timestamps can differ
				// slightly.
				A52UserDateLastChgPwd = DateTimeUtil.Now( context) ;
				n52UserDateLastChgPwd = false ;
				// GXt_char1 is a shared temporary used as the out target of getuserguidloged, once
				// for the creator and once for the updater.
				GXt_char1 = A941UserCreUser;
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				A941UserCreUser = GXt_char1;
				n941UserCreUser = false ;
				A940UserCreDate = DateTimeUtil.Now( context) ;
				n940UserCreDate = false ;
				GXt_char1 = A943UserUpdUser;
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				A943UserUpdUser = GXt_char1;
				n943UserUpdUser = false ;
				A942UserUpdDate = DateTimeUtil.Now( context) ;
				n942UserUpdDate = false ;
				A51UserPwd = "" ;
				A50UserNotRcvInf = true ;
				A1041UserDataReqComplete = true ;
				A1040UserIsDevice = false ;
				/*
					INSERT RECORD ON TABLE User

				*/
				/* Using cursor P002T4 */
				pr_default.execute(2, new Object[] {A286UserGUID, A437UserNameSpace, A358UserAutTypeName, A40UserName, A41UserEMail, A51UserPwd, n43UserFirstName, A43UserFirstName, n44UserLastName, A44UserLastName, A45UserGender, A50UserNotRcvInf, A59UserIsBlk, A53UserIsAct, n54UserActKey, A54UserActKey, A57UserNotChgPwd, A56UserChgPwdNexLog, A58UserPwdNevExp, n52UserDateLastChgPwd, A52UserDateLastChgPwd, A39UserIsDlt, n940UserCreDate, A940UserCreDate, n941UserCreUser, A941UserCreUser, n942UserUpdDate, A942UserUpdDate, n943UserUpdUser, A943UserUpdUser, A1041UserDataReqComplete, A1040UserIsDevice});
				// The insert's 32 arguments fill 24 placeholders because each Nullable parameter
				// in prmP002T4 is preceded by its n-flag, so the argument order must match that
				// list exactly.
				pr_default.close(2);
				// Marks the User table as updated in the smart cache provider after the insert.
				pr_default.SmartCacheProvider.SetUpdated("User");
				// Insert status 1 sets Gx_err to 1 with the GXM_noupdate message; any other status
				// clears both. The procedure continues either way.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// The link is written through the business component rather than a cursor, so its own
			// validation and messages apply.
			AV8UserRepositoryBC = new SdtUserRepository(context);
			AV8UserRepositoryBC.gxTpr_Repid = AV10RepId;
			AV8UserRepositoryBC.gxTpr_Userguid =  AV11UserGUID;
			// Security policy and main role are left null on the new link.
			AV8UserRepositoryBC.gxTv_SdtUserRepository_Userrepsecpolid_SetNull();
			AV8UserRepositoryBC.gxTv_SdtUserRepository_Userrepmainroleid_SetNull();
			AV8UserRepositoryBC.Save();
			// Appends the component's save messages to AV24Errors by reference.
			new gamconcaterrorsmessagesbc(context ).execute(  ref AV24Errors,  ((SdtUserRepository)AV8UserRepositoryBC).GetMessages()) ;
			// Commits only when no messages were collected; otherwise nothing is committed here,
			// including a user row inserted above.
			if ( AV24Errors.Count == 0 )
			{
				context.CommitDataStores( "repositoryanonymoususer", pr_default);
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

		/// <summary>
		/// Each inner array handed to pr_default lines up by index with a cursor in
		/// repositoryanonymoususer__default, and getResults writes each fetched row into element 0
		/// of those arrays.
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
			// pr_gam gets no buffers because its helper defines no cursors.
			pr_gam = new DataStoreProvider(context, new repositoryanonymoususer__gam(),
				new Object[][] {
				}
			);
			// The third entry is empty because cursor 2 is an insert with no result columns.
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

		private short AV26GXLvl15 ;
		private int AV10RepId ;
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
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GXBaseCollection<SdtErrorSDT> AV24Errors ;
		private IDataStoreProvider pr_default ;
		private string[] P002T2_A286UserGUID ;
		private int[] P002T2_A1RepId ;
		private string[] P002T2_A40UserName ;
		private string[] P002T3_A286UserGUID ;
		private SdtUserRepository AV8UserRepositoryBC ;
		private string aP1_UserGUID ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Helper for the GAM store with no cursors: getCursors returns an empty array and getResults
	/// reads nothing.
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
		/// The static definitions are built on first use and then shared by every instance.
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
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public repositoryanonymoususer__gam( ) : base()
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter rslt ,
											 Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

	/// <summary>
	/// The position of each CursorDef in def is the number passed to pr_default.execute, getStatus
	/// and close in repositoryanonymoususer.
	/// </summary>
	public class repositoryanonymoususer__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Each ParDef gives name, type, length and decimals for one placeholder, in
				 // placeholder order.
				 Object[] prmP002T2;
				 prmP002T2 = new Object[] {
				 new ParDef("?AV11UserGUID",GXType.NChar,40,0) ,
				 new ParDef("?RepId",GXType.Int32,9,0)
				 };
				 Object[] prmP002T3;
				 prmP002T3 = new Object[] {
				 new ParDef("?AV11UserGUID",GXType.NChar,40,0)
				 };
				 Object[] prmP002T4;
				 prmP002T4 = new Object[] {
				 new ParDef("?UserGUID",GXType.NChar,40,0) ,
				 new ParDef("?UserNameSpace",GXType.NChar,60,0) ,
				 new ParDef("?UserAutTypeName",GXType.NChar,60,0) ,
				 new ParDef("?UserName",GXType.NVarChar,100,60) ,
				 new ParDef("?UserEMail",GXType.NVarChar,100,0) ,
				 new ParDef("?UserPwd",GXType.NChar,254,0) ,
				 new ParDef("?UserFirstName",GXType.NChar,60,0){Nullable=true} ,
				 new ParDef("?UserLastName",GXType.NChar,60,0){Nullable=true} ,
				 new ParDef("?UserGender",GXType.NChar,1,0) ,
				 new ParDef("?UserNotRcvInf",GXType.Byte,1,0) ,
				 new ParDef("?UserIsBlk",GXType.Byte,4,0) ,
				 new ParDef("?UserIsAct",GXType.Byte,4,0) ,
				 new ParDef("?UserActKey",GXType.NChar,254,0){Nullable=true} ,
				 new ParDef("?UserNotChgPwd",GXType.Byte,4,0) ,
				 new ParDef("?UserChgPwdNexLog",GXType.Byte,4,0) ,
				 new ParDef("?UserPwdNevExp",GXType.Byte,4,0) ,
				 new ParDef("?UserDateLastChgPwd",GXType.DateTime,10,5){Nullable=true} ,
				 new ParDef("?UserIsDlt",GXType.Byte,4,0) ,
				 new ParDef("?UserCreDate",GXType.DateTime,8,5){Nullable=true} ,
				 new ParDef("?UserCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				 new ParDef("?UserUpdDate",GXType.DateTime,8,5){Nullable=true} ,
				 new ParDef("?UserUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				 new ParDef("?UserDataReqComplete",GXType.Byte,4,0) ,
				 new ParDef("?UserIsDevice",GXType.Byte,4,0)
				 };
				 // The order P002T2, P002T3, P002T4 fixes cursor indices 0, 1 and 2. P002T2
				 // matches only links whose user has an empty USERNAME.
				 def= new CursorDef[] {
						 new CursorDef("P002T2", "SELECT T1.\"USERGUID\", T1.\"REPID\", T2.\"USERNAME\" FROM (\"USERREPOSITORY\" T1 INNER JOIN \"USER\" T2 ON T2.\"USERGUID\" = T1.\"USERGUID\") WHERE (T1.\"USERGUID\" = ? and T1.\"REPID\" = ?) AND ((T2.\"USERNAME\" = '')) ORDER BY T1.\"USERGUID\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002T2,1, GxCacheFrequency.OFF ,false,true )
						,new CursorDef("P002T3", "SELECT \"USERGUID\" FROM \"USER\" WHERE \"USERGUID\" = ? ORDER BY \"USERGUID\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002T3,1, GxCacheFrequency.OFF ,false,true )
						,new CursorDef("P002T4", "INSERT INTO \"USER\"(\"USERGUID\", \"USERNAMESPACE\", \"USERAUTTYPENAME\", \"USERNAME\", \"USEREMAIL\", \"USERPWD\", \"USERFIRSTNAME\", \"USERLASTNAME\", \"USERGENDER\", \"USERNOTRCVINF\", \"USERISBLK\", \"USERISACT\", \"USERACTKEY\", \"USERNOTCHGPWD\", \"USERCHGPWDNEXLOG\", \"USERPWDNEVEXP\", \"USERDATELASTCHGPWD\", \"USERISDLT\", \"USERCREDATE\", \"USERCREUSER\", \"USERUPDDATE\", \"USERUPDUSER\", \"USERDATAREQCOMPLETE\", \"USERISDEVICE\") VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmP002T4)
			};
			}
		}

		/// <summary>
		/// Cursor 0 fills GUID, repository id and user name; cursor 1 fills only the GUID; the
		/// insert cursor has no case and reads nothing.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// The GUID is read as a fixed 40-character string, matching its NChar(40)
				// parameter.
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

		public repositoryanonymoususer__default( ) : base()
		{
		}

		/// <summary>
		/// Binding is left to the base class, driven by the ParDef lists above.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter rslt ,
											 Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}
