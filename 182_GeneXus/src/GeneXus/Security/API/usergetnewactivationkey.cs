/*
 * Issues a new activation key for a user and stores it on that user's row. execute and
 * executeSubmit put the input user, an empty key and a fresh error list into fields.
 * ExecutePrivate then loads the repository settings and checks the user's GUID and the
 * repository's activation method. It locks the matching undeleted row through the select cursor
 * and writes the key plus creation and update stamps through the update cursor. Failures are
 * reported by adding SdtErrorSDT entries to the error collection, and cleanup closes cursors, and
 * connections only for a top-level instance.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Notifications;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Inputs, outputs, fetched column values and cursor buffers all live in fields, so methods
	/// exchange data through them rather than through parameters.
	/// </summary>
	public class usergetnewactivationkey : GXProcedure
	{
		/// <summary>
		/// Standalone use: it creates and owns its context and sets IsMain, so cleanup also closes
		/// that context's connections.
		/// </summary>
		public usergetnewactivationkey( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			DataStoresInitialize( ) ;
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public usergetnewactivationkey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			DataStoresInitialize( ) ;
		}

		/// <summary>
		/// The cursor helper below reports "GAM" as its store name.
		/// </summary>
		void DataStoresInitialize( )
		{
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it builds pr_default, which
		/// ExecutePrivate uses to open the cursors. On failure the key comes back empty and the
		/// error list is non-empty.
		/// </summary>
		public void execute( SdtUserSDT aP0_User ,
                           out string aP1_UserActKey ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV13User = aP0_User;
			this.AV8UserActKey = "" ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_UserActKey=this.AV8UserActKey;
			aP2_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Returns the errors as the result and the key through the out parameter; the errors out
		/// argument goes into the aP2_Errors field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                        out string aP1_UserActKey )
		{
			execute(aP0_User, out aP1_UserActKey, out aP2_Errors);
			return AV12Errors ;
		}

		/// <summary>
		/// Seeds the same fields as execute but runs through SubmitImpl; the outputs are copied
		/// from the fields as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtUserSDT aP0_User ,
                                  out string aP1_UserActKey ,
                                  out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV13User = aP0_User;
			this.AV8UserActKey = "" ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_UserActKey=this.AV8UserActKey;
			aP2_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
			// The out argument replaces AV12Errors with the collection this call fills, so any
			// error it reports ends the procedure before the user is looked up.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				if (true) return;
			}
			AV8UserActKey = "" ;
			// Continues only when the GUID is non-blank after right trimming and differs from the
			// repository's anonymous user GUID; otherwise it adds error code 8. For example, a
			// GUID of only spaces trims to empty and yields code 8.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV13User.gxTpr_Guid))) && ( StringUtil.StrCmp(AV13User.gxTpr_Guid, AV10CacheRepository.gxTpr_Anonymoususerguid) != 0 ) )
			{
				// A key is issued only when the activation method equals "U"; any other value adds
				// error code 84.
				if ( StringUtil.StrCmp(AV10CacheRepository.gxTpr_Useractivationmethod, "U") == 0 )
				{
					// Stays 0 unless the cursor returns a row, so a GUID with no undeleted user in
					// the repository namespace adds error code 8 after the loop.
					AV16GXLvl9 = 0;
					/* Using cursor P00OD2 */
					pr_default.execute(0, new Object[] {AV13User.gxTpr_Guid, AV10CacheRepository.gxTpr_Namespace});
					// The loop runs while cursor 0's status differs from 101, and the break below
					// ends it after the first row.
					while ( (pr_default.getStatus(0) != 101) )
					{
						// Copies the fetched columns from the one-element buffers; each n-prefixed
						// flag records whether its column was null.
						A39UserIsDlt = P00OD2_A39UserIsDlt[0];
						A437UserNameSpace = P00OD2_A437UserNameSpace[0];
						A286UserGUID = P00OD2_A286UserGUID[0];
						A53UserIsAct = P00OD2_A53UserIsAct[0];
						A54UserActKey = P00OD2_A54UserActKey[0];
						n54UserActKey = P00OD2_n54UserActKey[0];
						A941UserCreUser = P00OD2_A941UserCreUser[0];
						n941UserCreUser = P00OD2_n941UserCreUser[0];
						A940UserCreDate = P00OD2_A940UserCreDate[0];
						n940UserCreDate = P00OD2_n940UserCreDate[0];
						A943UserUpdUser = P00OD2_A943UserUpdUser[0];
						n943UserUpdUser = P00OD2_n943UserUpdUser[0];
						A942UserUpdDate = P00OD2_A942UserUpdDate[0];
						n942UserUpdDate = P00OD2_n942UserUpdDate[0];
						AV16GXLvl9 = 1;
						// Only an inactive user gets a key. The same Now value stamps both
						// creation and update, and clearing each n flag makes the update write the
						// value instead of null.
						if ( ! A53UserIsAct )
						{
							GXt_char1 = AV14UserGUIDLoged;
							new getuserguidloged(context ).execute( out  GXt_char1) ;
							AV14UserGUIDLoged = GXt_char1;
							GXt_char1 = AV8UserActKey;
							new gamgenerateuserkey(context ).execute( AV10CacheRepository, out  GXt_char1) ;
							AV8UserActKey = GXt_char1;
							AV15Now = DateTimeUtil.Now( context);
							A54UserActKey = AV8UserActKey;
							n54UserActKey = false;
							A941UserCreUser = AV14UserGUIDLoged;
							n941UserCreUser = false;
							A940UserCreDate = AV15Now;
							n940UserCreDate = false;
							A943UserUpdUser = AV14UserGUIDLoged;
							n943UserUpdUser = false;
							A942UserUpdDate = AV15Now;
							n942UserUpdDate = false;
						}
						else
						{
							// For an already active user the row fields keep the values just read,
							// so the update below writes them back unchanged after error 50 is
							// added.
							AV11Error = new SdtErrorSDT(context);
							AV11Error.gxTpr_Code = 50;
							AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
							AV12Errors.Add(AV11Error, 0);
						}
						/* Using cursor P00OD3 */
						pr_default.execute(1, new Object[] {n54UserActKey, A54UserActKey, n941UserCreUser, A941UserCreUser, n940UserCreDate, A940UserCreDate, n943UserUpdUser, A943UserUpdUser, n942UserUpdDate, A942UserUpdDate, A286UserGUID});
						// The update just executed is keyed only by UserGUID. Marking "User"
						// updated in the smart cache tells the provider that its cached reads of
						// that table are out of date.
						pr_default.close(1);
						pr_default.SmartCacheProvider.SetUpdated("User");
						// Only the first matching row is processed.
						break;
					}
					// Closes the select cursor whether or not a row was fetched.
					pr_default.close(0);
					if ( AV16GXLvl9 == 0 )
					{
						AV11Error = new SdtErrorSDT(context);
						AV11Error.gxTpr_Code = 8;
						AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
						AV12Errors.Add(AV11Error, 0);
					}
				}
				else
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 84;
					AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
				}
			}
			else
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 8;
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
			// Every path reaching the end runs cleanup, as does the early return above.
			cleanup();
		}

		/// <summary>
		/// Cursors are always closed; connections are closed only when this instance owns its
		/// context. ExitApp runs last.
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
		/// Resets every field to empty, false or DateTime.MinValue. The inner array for cursor 0
		/// lists the buffers in the exact order getResults fills buf[0] to buf[13]; the second is
		/// empty because the update cursor returns no rows.
		/// </summary>
		public override void initialize( )
		{
			AV8UserActKey = "" ;
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			P00OD2_A39UserIsDlt = new bool[] {false} ;
			P00OD2_A437UserNameSpace = new String[] {""} ;
			P00OD2_A286UserGUID = new String[] {""} ;
			P00OD2_A53UserIsAct = new bool[] {false} ;
			P00OD2_A54UserActKey = new String[] {""} ;
			P00OD2_n54UserActKey = new bool[] {false} ;
			P00OD2_A941UserCreUser = new String[] {""} ;
			P00OD2_n941UserCreUser = new bool[] {false} ;
			P00OD2_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
			P00OD2_n940UserCreDate = new bool[] {false} ;
			P00OD2_A943UserUpdUser = new String[] {""} ;
			P00OD2_n943UserUpdUser = new bool[] {false} ;
			P00OD2_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00OD2_n942UserUpdDate = new bool[] {false} ;
			A437UserNameSpace = "";
			A286UserGUID = "";
			A54UserActKey = "";
			A941UserCreUser = "";
			A940UserCreDate = (DateTime)(DateTime.MinValue);
			A943UserUpdUser = "";
			A942UserUpdDate = (DateTime)(DateTime.MinValue);
			AV14UserGUIDLoged = "";
			GXt_char1 = "";
			AV15Now = (DateTime)(DateTime.MinValue);
			AV11Error = new SdtErrorSDT(context);
			pr_default = new DataStoreProvider(context, new usergetnewactivationkey__default(),
				new Object[][] {
					new Object[] {
					P00OD2_A39UserIsDlt, P00OD2_A437UserNameSpace, P00OD2_A286UserGUID, P00OD2_A53UserIsAct, P00OD2_A54UserActKey, P00OD2_n54UserActKey, P00OD2_A941UserCreUser, P00OD2_n941UserCreUser, P00OD2_A940UserCreDate, P00OD2_n940UserCreDate,
					P00OD2_A943UserUpdUser, P00OD2_n943UserUpdUser, P00OD2_A942UserUpdDate, P00OD2_n942UserUpdDate
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV16GXLvl9 ;
		private String AV8UserActKey ;
		private String A437UserNameSpace ;
		private String A286UserGUID ;
		private String A54UserActKey ;
		private String GXt_char1 ;
		private DateTime A940UserCreDate ;
		private DateTime A942UserUpdDate ;
		private DateTime AV15Now ;
		private bool A39UserIsDlt ;
		private bool A53UserIsAct ;
		private bool n54UserActKey ;
		private bool n941UserCreUser ;
		private bool n940UserCreDate ;
		private bool n943UserUpdUser ;
		private bool n942UserUpdDate ;
		private String A941UserCreUser ;
		private String A943UserUpdUser ;
		private String AV14UserGUIDLoged ;
		private String aP1_UserActKey ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtUserSDT AV13User ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers shared with the data-store provider; each fetch overwrites index 0.
		/// </summary>
		private bool[] P00OD2_A39UserIsDlt ;
		private String[] P00OD2_A437UserNameSpace ;
		private String[] P00OD2_A286UserGUID ;
		private bool[] P00OD2_A53UserIsAct ;
		private String[] P00OD2_A54UserActKey ;
		private bool[] P00OD2_n54UserActKey ;
		private String[] P00OD2_A941UserCreUser ;
		private bool[] P00OD2_n941UserCreUser ;
		private DateTime[] P00OD2_A940UserCreDate ;
		private bool[] P00OD2_n940UserCreDate ;
		private String[] P00OD2_A943UserUpdUser ;
		private bool[] P00OD2_n943UserUpdUser ;
		private DateTime[] P00OD2_A942UserUpdDate ;
		private bool[] P00OD2_n942UserUpdDate ;
		private SdtErrorSDT AV11Error ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
	}

	/// <summary>
	/// Defines the SQL cursors and reads their result columns for the procedure above.
	/// </summary>
	public class usergetnewactivationkey__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array order fixes the cursor indexes: 0 is the select and 1 is the update, matching
		/// the numbers passed to pr_default.execute and close.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			}
			;
		}

		/// <summary>
		/// Static, so the definitions are built once and then shared by every helper instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The select filters on GUID, namespace and UserIsDlt = 0 and locks the five
				 // columns it later updates; NOWAIT means it does not wait for a row locked
				 // elsewhere. The GUID and namespace parameters are 40 and 60 characters.
				 def = new CursorDef[] {
					 new CursorDef("P00OD2", "SELECT UserIsDlt, UserNameSpace, UserGUID, UserIsAct, UserActKey, UserCreUser, UserCreDate, UserUpdUser, UserUpdDate FROM \"User\" WHERE (UserGUID = :AV13User__Guid) AND (UserNameSpace = :AV10Cach_1Namespace) AND (UserIsDlt = 0) ORDER BY UserGUID  FOR UPDATE OF UserActKey, UserCreUser, UserCreDate, UserUpdUser, UserUpdDate NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV13User__Guid",GXType.Char,40,0){Nullable=false, ChkEmpty=true}
					,new ParDef("AV10Cach_1Namespace",GXType.Char,60,0){Nullable=false, ChkEmpty=true}
					 }, 1, GxCacheFrequency.OFF, true, true
					 )
					,new CursorDef("P00OD3", "UPDATE \"User\" SET UserActKey=:UserActKey, UserCreUser=:UserCreUser, UserCreDate=:UserCreDate, UserUpdUser=:UserUpdUser, UserUpdDate=:UserUpdDate  WHERE UserGUID = :UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("UserActKey",GXType.NChar,254,0){Nullable=true, ChkEmpty=true}
					,new ParDef("UserCreUser",GXType.NVarChar,250,60){Nullable=true, ChkEmpty=true}
					,new ParDef("UserCreDate",GXType.DateTime,8,5){Nullable=true}
					,new ParDef("UserUpdUser",GXType.NVarChar,250,60){Nullable=true, ChkEmpty=true}
					,new ParDef("UserUpdDate",GXType.DateTime,8,5){Nullable=true}
					,new ParDef("UserGUID",GXType.NChar,40,0){Nullable=false, ChkEmpty=true}
					}
					)
				 };
			}
		}

		/// <summary>
		/// Copies the nine select columns into the fourteen buffer slots, since each nullable
		/// column is followed by its wasNull flag. For example, column 5 (UserActKey, up to 254
		/// characters) goes to buf[4] and its null flag to buf[5].
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((bool[]) buf[0])[0] = rslt.getBool(1);
					((String[]) buf[1])[0] = rslt.getString(2, 60);
					((String[]) buf[2])[0] = rslt.getString(3, 40);
					((bool[]) buf[3])[0] = rslt.getBool(4);
					((String[]) buf[4])[0] = rslt.getString(5, 254);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((String[]) buf[6])[0] = rslt.getVarchar(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((DateTime[]) buf[8])[0] = rslt.getGXDateTime(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((String[]) buf[10])[0] = rslt.getVarchar(8);
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((DateTime[]) buf[12])[0] = rslt.getGXDateTime(9);
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					break;
			}
		}

		public override String getDataStoreName( )
		{
			// Ties both cursors to the "GAM" data store, one of the two stores looked up in
			// DataStoresInitialize.
			return "GAM";
		}


	}

}
