/*
 * Looks up the activation key of a user in the repository's namespace. ExecutePrivate checks that
 * the user has a GUID other than the anonymous user's and that the repository's activation method
 * is "U". It then reads the matching non-deleted User row through cursor P00PD2, which
 * getuseractivationkey__default defines and maps. An inactive user whose creation date passes
 * gamusercanbeactivated gets the trimmed stored key. An already active user, a missing row, a
 * blank or anonymous GUID, or another activation method each add one ErrorSDT instead, and the key
 * stays empty.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	public class getuseractivationkey : GXProcedure
	{
		public getuseractivationkey( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// The context used from here on is the one returned by UtlClone, not the caller's
		/// instance; both constructors set DisconnectAtCleanup and fetch the same two data stores.
		/// </summary>
		public getuseractivationkey( IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtUserSDT aP1_User ,
							 out String aP2_UserActKey ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV13User = aP1_User;
			this.AV8UserActKey = "" ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_UserActKey=this.AV8UserActKey;
			aP3_Errors=this.AV12Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 SdtUserSDT aP1_User ,
														 out String aP2_UserActKey )
		{
			execute(aP0_CacheRepository, aP1_User, out aP2_UserActKey, out aP3_Errors);
			return AV12Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtUserSDT aP1_User ,
								   out String aP2_UserActKey ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV13User = aP1_User;
			this.AV8UserActKey = "" ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_UserActKey=this.AV8UserActKey;
			aP3_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV8UserActKey = "";
			// A GUID that is empty after right-trimming, or equal to the repository's anonymous
			// user GUID, falls to the else branch and adds error code 8.
			if ( (!String.IsNullOrEmpty(StringUtil.RTrim( AV13User.gxTpr_Guid)) && ( StringUtil.StrCmp(AV13User.gxTpr_Guid, AV10CacheRepository.gxTpr_Anonymoususerguid) != 0 )) )
			{
				if ( StringUtil.StrCmp(AV10CacheRepository.gxTpr_Useractivationmethod, "U") == 0 )
				{
					// AV14GXLvl5 records whether the cursor returned a row; it stays 0 when no
					// user matches, which triggers error 8 after the loop.
					AV14GXLvl5 = 0;
					/* Using cursor P00PD2 */
					pr_default.execute(0, new Object[] {AV13User.gxTpr_Guid, AV10CacheRepository.gxTpr_Namespace});
					// The loop reads at most one row because it breaks unconditionally after
					// handling the first; the query already filters by GUID, namespace and
					// not-deleted.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A39UserIsDlt = P00PD2_A39UserIsDlt[0];
						A437UserNameSpace = P00PD2_A437UserNameSpace[0];
						A286UserGUID = P00PD2_A286UserGUID[0];
						A53UserIsAct = P00PD2_A53UserIsAct[0];
						A940UserCreDate = P00PD2_A940UserCreDate[0];
						n940UserCreDate = P00PD2_n940UserCreDate[0];
						A54UserActKey = P00PD2_A54UserActKey[0];
						n54UserActKey = P00PD2_n54UserActKey[0];
						AV14GXLvl5 = 1;
						if ( ! A53UserIsAct )
						{
							// If the user may not be activated given its creation date, neither a
							// key nor an error is produced.
							if ( new gamusercanbeactivated(context ).executeUdp(  AV10CacheRepository,  A940UserCreDate) )
							{
								AV8UserActKey = StringUtil.Trim( A54UserActKey);
							}
						}
						else
						{
							// An already active user yields error code 50 and an empty key.
							AV11Error = new SdtErrorSDT(context);
							AV11Error.gxTpr_Code = 50;
							AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
							AV12Errors.Add(AV11Error, 0);
						}
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					// The cursor is closed whether or not a row was read, and before the
					// missing-row check.
					pr_default.close(0);
					if ( AV14GXLvl5 == 0 )
					{
						AV11Error = new SdtErrorSDT(context);
						AV11Error.gxTpr_Code = 8;
						AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
						AV12Errors.Add(AV11Error, 0);
					}
				}
				else
				{
					// Any activation method other than "U" yields error code 84 without querying
					// the table.
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 84;
					AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
				}
			}
			else
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 8;
				AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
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
			AV8UserActKey = "";
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			P00PD2_A39UserIsDlt = new bool[] {false} ;
			P00PD2_A437UserNameSpace = new String[] {""} ;
			P00PD2_A286UserGUID = new String[] {""} ;
			P00PD2_A53UserIsAct = new bool[] {false} ;
			P00PD2_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
			P00PD2_n940UserCreDate = new bool[] {false} ;
			P00PD2_A54UserActKey = new String[] {""} ;
			P00PD2_n54UserActKey = new bool[] {false} ;
			A437UserNameSpace = "";
			A286UserGUID = "";
			A940UserCreDate = (DateTime)(DateTime.MinValue);
			A54UserActKey = "";
			AV11Error = new SdtErrorSDT(context);
			// The provider gets the P00PD2 arrays as the buffer for cursor 0, so each fetch writes
			// the row into element 0 of those arrays, which ExecutePrivate then copies into the A
			// fields.
			pr_default = new DataStoreProvider(context, new getuseractivationkey__default(),
				new Object[][] {
					new Object[] {
					P00PD2_A39UserIsDlt, P00PD2_A437UserNameSpace, P00PD2_A286UserGUID, P00PD2_A53UserIsAct, P00PD2_A940UserCreDate, P00PD2_n940UserCreDate, P00PD2_A54UserActKey, P00PD2_n54UserActKey
					}
				}
			);
		}

		private short AV14GXLvl5 ;
		private String AV8UserActKey ;
		private String A437UserNameSpace ;
		private String A286UserGUID ;
		private String A54UserActKey ;
		private DateTime A940UserCreDate ;
		private bool A39UserIsDlt ;
		private bool A53UserIsAct ;
		private bool n940UserCreDate ;
		private bool n54UserActKey ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private IDataStoreProvider pr_default ;
		private bool[] P00PD2_A39UserIsDlt ;
		private String[] P00PD2_A437UserNameSpace ;
		private String[] P00PD2_A286UserGUID ;
		private bool[] P00PD2_A53UserIsAct ;
		private DateTime[] P00PD2_A940UserCreDate ;
		private bool[] P00PD2_n940UserCreDate ;
		private String[] P00PD2_A54UserActKey ;
		private bool[] P00PD2_n54UserActKey ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtUserSDT AV13User ;
		private SdtErrorSDT AV11Error ;
		private String aP2_UserActKey ;
	}

	/// <summary>
	/// Supplies the cursor definition and the result mapping that getuseractivationkey uses to read
	/// the User table from the GAM data store.
	/// </summary>
	public class getuseractivationkey__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built on the first call and shared by every
			// later instance.
			if ( def == null )
			 {
				 // Both parameters are fixed-length Char values, 40 for the GUID and 60 for the
				 // namespace, and both are flagged with ChkEmpty.
				 Object[] prmP00PD2 = new Object[] {
					 new ParDef("AV13User__Guid", GXType.Char, 40, 0){ChkEmpty=true} ,
					 new ParDef("AV10Cach_1Namespace", GXType.Char, 60, 0){ChkEmpty=true}
				 };
				 def = new CursorDef[] {
					  new CursorDef(@"P00PD2", @"SELECT UserIsDlt, UserNameSpace, UserGUID, UserIsAct, UserCreDate, UserActKey FROM ""User"" WHERE (UserGUID = :AV13User__Guid) AND (UserNameSpace = :AV10Cach_1Namespace) AND (UserIsDlt = 0) ORDER BY UserGUID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PD2, 1, GxCacheFrequency.OFF ,true,true )
				 };
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read in SELECT order into the buffers. The creation date and the
				// activation key are nullable, so each is followed by its wasNull flag in the next
				// buffer. String lengths 60, 40 and 254 bound the namespace, the GUID and the key.
				case 0 :
					((bool[]) buf[0])[0] = rslt.getBool(1);
					((String[]) buf[1])[0] = rslt.getString(2, 60);
					((String[]) buf[2])[0] = rslt.getString(3, 40);
					((bool[]) buf[3])[0] = rslt.getBool(4);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((String[]) buf[6])[0] = rslt.getString(6, 254);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					break;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
