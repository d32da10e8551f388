/*
 * Three procedures and one cursor helper work on the GAM data store. The first reads one attribute
 * of a user, found by GUID, along with its list of values when it has several. The second decrypts
 * a connection's user name and checks a trailing checksum. The third stores a theme property for
 * the user of the current session. Each procedure copies its arguments into fields, builds cursor
 * buffers and a DataStoreProvider in initialize, runs ExecutePrivate, then copies fields back into
 * out or ref parameters. cleanup closes the cursors, and closes the connections only when the
 * procedure created its own context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Definitions;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Returns the attribute found for the given user GUID and attribute id, or adds an error to
	/// the collection when the GUID is blank or no row matches.
	/// </summary>
	public class usergetattribute : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds a fresh context and loads its data stores. IsMain is true, so
		/// cleanup will also close the connections.
		/// </summary>
		public usergetattribute( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public usergetattribute( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtUserSDT aP0_User ,
                           string aP1_AttributeId ,
                           out SdtUserAttributeSDT aP2_Attribute ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV13User = aP0_User;
			this.AV17AttributeId = aP1_AttributeId;
			this.AV8Attribute = new SdtUserAttributeSDT(context) ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize creates new Attribute and Errors objects and the cursor buffers,
			// replacing the two objects assigned just above, so it must run before ExecutePrivate.
			initialize();
			ExecutePrivate();
			aP2_Attribute=this.AV8Attribute;
			aP3_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       string aP1_AttributeId ,
                                                       out SdtUserAttributeSDT aP2_Attribute )
		{
			// Writes the errors into the aP3_Errors field, because the caller only receives them
			// through the return value.
			execute(aP0_User, aP1_AttributeId, out aP2_Attribute, out aP3_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
                                 string aP1_AttributeId ,
                                 out SdtUserAttributeSDT aP2_Attribute ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV13User = aP0_User;
			this.AV17AttributeId = aP1_AttributeId;
			this.AV8Attribute = new SdtUserAttributeSDT(context) ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_Attribute=this.AV8Attribute;
			aP3_Errors=this.AV11Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Also replaces AV11Errors with the collection returned here; any entry in it ends the
			// procedure before the user is examined.
			new gamgetrepositoryconnection(context ).execute( ref  AV16CacheRepository, out  AV15CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// An empty or all-blank GUID skips the lookup and adds error code 8 instead.
			if ( StringUtil.Len( StringUtil.RTrim( AV13User.gxTpr_Guid)) > 0 )
			{
				// Flag that records whether cursor 0 produced a row; it stays 0 when nothing
				// matched, which triggers error 137 below.
				AV18GXLvl8 = 0;
				/* Using cursor P00AS2 */
				pr_default.execute(0, new Object[] {AV13User.gxTpr_Guid, AV17AttributeId});
				// Cursor 0 is keyed on user GUID and attribute id. Because of the break below,
				// only the first row it returns is used.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A68UserAttId = P00AS2_A68UserAttId[0] ;
					A286UserGUID = P00AS2_A286UserGUID[0] ;
					A70UserAttIsMV = P00AS2_A70UserAttIsMV[0] ;
					A71UserAttVal = P00AS2_A71UserAttVal[0] ;
					n71UserAttVal = P00AS2_n71UserAttVal[0] ;
					AV18GXLvl8 = 1;
					AV8Attribute.gxTpr_Id = A68UserAttId;
					AV8Attribute.gxTpr_Ismultivalue = A70UserAttIsMV;
					AV8Attribute.gxTpr_Value = A71UserAttVal;
					// For a multivalue attribute, cursor 1 is keyed on the GUID and attribute id
					// of the row just read. Each of its rows becomes one MultiValue entry, so
					// three rows give three entries, added in the order the cursor returns them.
					if ( A70UserAttIsMV )
					{
						/* Using cursor P00AS3 */
						pr_default.execute(1, new Object[] {A286UserGUID, A68UserAttId});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A72UserAttMVId = P00AS3_A72UserAttMVId[0] ;
							A73UserAttMVVal = P00AS3_A73UserAttMVVal[0] ;
							n73UserAttMVVal = P00AS3_n73UserAttMVVal[0] ;
							// A new object is needed for every row; reusing one instance would add
							// the same object to the list several times.
							AV9AttributeMV = new SdtUserAttributeSDT_MultiValue(context);
							AV9AttributeMV.gxTpr_Id = A72UserAttMVId;
							AV9AttributeMV.gxTpr_Value = A73UserAttMVVal;
							AV8Attribute.gxTpr_Multivalues.Add(AV9AttributeMV, 0);
							pr_default.readNext(1);
						}
						// Cursor 1 is closed before the outer break, so it is not left open when
						// cursor 0 is closed.
						pr_default.close(1);
					}
					break;
				}
				pr_default.close(0);
				if ( AV18GXLvl8 == 0 )
				{
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 137;
					AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,AV10Error.gxTpr_Code);
					AV11Errors.Add(AV10Error, 0);
				}
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 8;
				AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,AV10Error.gxTpr_Code);
				AV11Errors.Add(AV10Error, 0);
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
			AV8Attribute = new SdtUserAttributeSDT(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV16CacheRepository = new SdtCacheRepository(context);
			AV15CacheConnectionCli = new SdtCacheConnectionCli(context);
			P00AS2_A68UserAttId = new string[] {""} ;
			P00AS2_A286UserGUID = new string[] {""} ;
			P00AS2_A70UserAttIsMV = new bool[] {false} ;
			P00AS2_A71UserAttVal = new string[] {""} ;
			P00AS2_n71UserAttVal = new bool[] {false} ;
			A68UserAttId = "";
			A286UserGUID = "";
			A71UserAttVal = "";
			P00AS3_A286UserGUID = new string[] {""} ;
			P00AS3_A68UserAttId = new string[] {""} ;
			P00AS3_A72UserAttMVId = new string[] {""} ;
			P00AS3_A73UserAttMVVal = new string[] {""} ;
			P00AS3_n73UserAttMVVal = new bool[] {false} ;
			A72UserAttMVId = "";
			A73UserAttMVVal = "";
			AV9AttributeMV = new SdtUserAttributeSDT_MultiValue(context);
			AV10Error = new SdtErrorSDT(context);
			pr_default = new DataStoreProvider(context, new usergetattribute__default(),
				new Object[][] {
					new Object[] {
					P00AS2_A68UserAttId, P00AS2_A286UserGUID, P00AS2_A70UserAttIsMV, P00AS2_A71UserAttVal, P00AS2_n71UserAttVal
					}
					, new Object[] {
					P00AS3_A286UserGUID, P00AS3_A68UserAttId, P00AS3_A72UserAttMVId, P00AS3_A73UserAttMVVal, P00AS3_n73UserAttMVVal
					}
				}
			);
		}

		/// <summary>
		/// Found-row flag for cursor 0; see its use in ExecutePrivate.
		/// </summary>
		private short AV18GXLvl8 ;
		private string AV17AttributeId ;
		private string A68UserAttId ;
		private string A286UserGUID ;
		private string A72UserAttMVId ;
		private bool A70UserAttIsMV ;
		private bool n71UserAttVal ;
		private bool n73UserAttMVVal ;
		private string A71UserAttVal ;
		private string A73UserAttMVVal ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtUserSDT AV13User ;
		private SdtUserAttributeSDT AV8Attribute ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV16CacheRepository ;
		private SdtCacheConnectionCli AV15CacheConnectionCli ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the provider fills with each fetched row; their order must
		/// match the result order in the cursor helper.
		/// </summary>
		private string[] P00AS2_A68UserAttId ;
		private string[] P00AS2_A286UserGUID ;
		private bool[] P00AS2_A70UserAttIsMV ;
		private string[] P00AS2_A71UserAttVal ;
		private bool[] P00AS2_n71UserAttVal ;
		private string[] P00AS3_A286UserGUID ;
		private string[] P00AS3_A68UserAttId ;
		private string[] P00AS3_A72UserAttMVId ;
		private string[] P00AS3_A73UserAttMVVal ;
		private bool[] P00AS3_n73UserAttMVVal ;
		private SdtUserAttributeSDT_MultiValue AV9AttributeMV ;
		private SdtErrorSDT AV10Error ;
		/// <summary>
		/// Out targets used only by executeUdp, which needs somewhere to pass the parameter it does
		/// not return.
		/// </summary>
		private SdtUserAttributeSDT aP2_Attribute ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

	/// <summary>
	/// Decrypts the user name of a connection with the key of the repository whose GUID matches the
	/// connection's Repository value. The name is replaced only when the decrypted text carries a
	/// checksum that matches.
	/// </summary>
	public class gamrepconnectiondecrypt : GXProcedure
	{
		public gamrepconnectiondecrypt( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamrepconnectiondecrypt( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The connection is passed by ref and changed in place; its user name stays as it was when
		/// no repository row matches or the checksum check fails.
		/// </summary>
		public void execute( ref SdtConnection aP0_Connection )
		{
			this.AV9Connection = aP0_Connection;
			initialize();
			ExecutePrivate();
			aP0_Connection=this.AV9Connection;
		}

		public SdtConnection executeUdp( )
		{
			// Passes the aP0_Connection field, not a caller value, so the connection that is
			// decrypted is whatever that field holds.
			execute(ref aP0_Connection);
			return AV9Connection ;
		}

		public void executeSubmit( ref SdtConnection aP0_Connection )
		{
			this.AV9Connection = aP0_Connection;
			SubmitImpl();
			aP0_Connection=this.AV9Connection;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00FN2 */
			pr_default.execute(0, new Object[] {AV9Connection.gxTpr_Repository});
			// Uses at most one repository row, because the loop ends with an unconditional break.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A285RepGUID = P00FN2_A285RepGUID[0] ;
				A200RepVer = P00FN2_A200RepVer[0] ;
				A201RepUpg = P00FN2_A201RepUpg[0] ;
				A1RepId = P00FN2_A1RepId[0] ;
				// The key comes from the repository's version and upgrade columns read just above.
				new gamreturnrepositorykey(context ).execute( "", A200RepVer, "", A201RepUpg, out  AV14Repkey) ;
				AV12TxtToDecrypt = Decrypt64( AV9Connection.gxTpr_Username, AV14Repkey) ;
				AV12TxtToDecrypt = StringUtil.Trim( AV12TxtToDecrypt);
				// Needs more than six characters: the last six hold the checksum and the rest is
				// the name. A 10-character text gives positions 5 to 10 as the checksum and
				// positions 1 to 4 as the name, with one-based positions.
				if ( StringUtil.Len( AV12TxtToDecrypt) > 6 )
				{
					AV8ChkSum = StringUtil.Substring( AV12TxtToDecrypt, StringUtil.Len( AV12TxtToDecrypt) - 5, 6);
					AV13UserName = StringUtil.Substring( AV12TxtToDecrypt, 1, StringUtil.Len( AV12TxtToDecrypt) - 6);
					// Recomputes a six-character checksum over the trimmed name and compares it
					// with the trimmed stored checksum; the username is overwritten only when they
					// are equal.
					AV10NewChkSum = Crypto.CheckSum( StringUtil.Trim( AV13UserName), 6);
					if ( StringUtil.StrCmp(StringUtil.Trim( AV8ChkSum), StringUtil.Trim( AV10NewChkSum)) == 0 )
					{
						AV9Connection.gxTpr_Username = AV13UserName;
					}
				}
				break;
			}
			pr_default.close(0);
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
			// Buffer order (GUID, version, upgrade, id) matches the column order that getResults
			// writes into buf.
			P00FN2_A285RepGUID = new string[] {""} ;
			P00FN2_A200RepVer = new string[] {""} ;
			P00FN2_A201RepUpg = new string[] {""} ;
			P00FN2_A1RepId = new int[1] ;
			A285RepGUID = "";
			A200RepVer = "";
			A201RepUpg = "";
			AV14Repkey = "";
			AV12TxtToDecrypt = "";
			AV8ChkSum = "";
			AV13UserName = "";
			AV10NewChkSum = "";
			pr_default = new DataStoreProvider(context, new gamrepconnectiondecrypt__default(),
				new Object[][] {
					new Object[] {
					P00FN2_A285RepGUID, P00FN2_A200RepVer, P00FN2_A201RepUpg, P00FN2_A1RepId
					}
				}
			);
		}

		private int A1RepId ;
		private string A285RepGUID ;
		private string A200RepVer ;
		private string A201RepUpg ;
		private string AV14Repkey ;
		private string AV12TxtToDecrypt ;
		private string AV8ChkSum ;
		private string AV10NewChkSum ;
		private string AV13UserName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtConnection AV9Connection ;
		private IDataStoreProvider pr_default ;
		private string[] P00FN2_A285RepGUID ;
		private string[] P00FN2_A200RepVer ;
		private string[] P00FN2_A201RepUpg ;
		private int[] P00FN2_A1RepId ;
		private SdtConnection aP0_Connection ;
	}

	/// <summary>
	/// Cursor definitions and row reader for the repository lookup used by gamrepconnectiondecrypt.
	/// </summary>
	public class gamrepconnectiondecrypt__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and then shared by every instance of this
		/// helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Only the first call builds the definitions; later calls reuse the same array.
			if ( def == null )
			{
				 Object[] prmP00FN2;
				 // One NVarChar(40) parameter holding the repository GUID from the connection,
				 // with ChkEmpty set.
				 prmP00FN2 = new Object[] {
				 new ParDef("AV9Connection__Repository",GXType.NVarChar,40,0){ChkEmpty=true}
				 };
				 def= new CursorDef[] {
				 new CursorDef("P00FN2", "SELECT RepGUID, RepVer, RepUpg, RepId FROM Repository WHERE RepGUID = :AV9Connection__Repository ORDER BY RepGUID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FN2, 1,GxCacheFrequency.HARDLY_EVER,true,true )
				};
			}
		}

		/// <summary>
		/// Copies the columns of the current row into the one-element arrays passed to the provider
		/// in initialize. Columns 1 to 4 go to buffers 0 to 3, with string lengths of 40, 60 and
		/// 60.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((int[]) buf[3])[0] = rslt.getInt(4);
					return;
			}
		}

		/// <summary>
		/// Sends this helper's cursors to the data store named here.
		/// </summary>
		public override String getDataStoreName( )
		{
			return "GAM";
		}

	}

	/// <summary>
	/// Saves the given theme as a "UserTheme" property of the user in the current session. It skips
	/// the anonymous user, and isOk reports whether a non-anonymous session user was handled.
	/// </summary>
	public class usersettheme : GXProcedure
	{
		public usersettheme( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public usersettheme( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// isOk starts false and stays false when getting the connection fails, reading the session
		/// fails, or the session user is the anonymous GUID.
		/// </summary>
		public void execute( string aP0_Theme ,
                           out bool aP1_isOk )
		{
			this.AV14Theme = aP0_Theme;
			this.AV11isOk = false ;
			initialize();
			ExecutePrivate();
			aP1_isOk=this.AV11isOk;
		}

		public bool executeUdp( string aP0_Theme )
		{
			execute(aP0_Theme, out aP1_isOk);
			return AV11isOk ;
		}

		public void executeSubmit( string aP0_Theme ,
                                 out bool aP1_isOk )
		{
			this.AV14Theme = aP0_Theme;
			this.AV11isOk = false ;
			SubmitImpl();
			aP1_isOk=this.AV11isOk;
		}

		protected override void ExecutePrivate( )
		{
			AV11isOk = false;
			// Any error from getting the connection returns at once; tracing and the error-saving
			// step are both skipped.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Tracing writes status messages only when the repository's Enabletracing value is
			// positive.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++UserSetTheme ====== START  ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Trim( AV14Theme));
			}
			// Session read parameters: mode "READ" and type 1.
			AV13SessionPar.gxTpr_Mode = "READ";
			AV13SessionPar.gxTpr_Type = 1;
			new gamsessionapiread(context ).execute( AV9CacheRepository, AV13SessionPar, out  AV12Session, out  AV10Errors) ;
			if ( AV10Errors.Count == 0 )
			{
				// Only a session user whose GUID differs from the repository's anonymous user GUID
				// gets the property written.
				if ( StringUtil.StrCmp(AV12Session.gxTpr_User.gxTpr_Guid, AV9CacheRepository.gxTpr_Anonymoususerguid) != 0 )
				{
					if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace- &Session.User.GUID:"+AV12Session.gxTpr_User.gxTpr_Guid);
					}
					AV15UserGUID = AV12Session.gxTpr_User.gxTpr_Guid;
					AV16GXLvl22 = 0;
					// The null flag for the value is false, so the theme is sent as a value and
					// not as null.
					n1166UserPropValue = false;
					// Cursor 0 is given the null flag, the theme and the user GUID. If its status
					// afterwards is anything other than 101, the flag is set and no insert
					// happens.
					pr_default.execute(0, new Object[] {n1166UserPropValue, AV14Theme, AV15UserGUID});
					if ( (pr_default.getStatus(0) != 101) )
					{
						AV16GXLvl22 = 1;
					}
					pr_default.close(0);
					// Marks UserProp as changed in the smart cache after cursor 0, whatever its
					// result.
					pr_default.SmartCacheProvider.SetUpdated("UserProp") ;
					if ( AV16GXLvl22 == 0 )
					{
						// Otherwise cursor 1 receives a new row: the user GUID, property id
						// "UserTheme", token "*" and the theme as the value.
						A286UserGUID = AV15UserGUID;
						A1164UserPropID = "UserTheme";
						A1165UserPropToken = "*";
						A1166UserPropValue = AV14Theme;
						n1166UserPropValue = false;
						pr_default.execute(1, new Object[] {A286UserGUID, A1164UserPropID, A1165UserPropToken, n1166UserPropValue, A1166UserPropValue});
						pr_default.close(1);
						pr_default.SmartCacheProvider.SetUpdated("UserProp");
						// A status of 1 from cursor 1 is recorded in Gx_err and Gx_emsg as the
						// "GXM_noupdate" message. isOk is still set to true afterwards.
						if ( (pr_default.getStatus(1) == 1) )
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
					AV11isOk = true;
					// Runs after the property is written, with the repository and the user's GUID.
					new gamsetusersessionasreload(context ).execute(  AV9CacheRepository,  AV15UserGUID) ;
				}
			}
			else
			{
				// Errors from the session read are passed on to be saved, and isOk stays false.
				new gamsaverepositoryerror(context ).execute(  AV10Errors) ;
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&isOk:"+StringUtil.BoolToStr( AV11isOk));
				context.StatusMessage( "GAMTrace-==++-UserSetTheme ====== END !!!");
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
		/// Both cursor entries get empty buffer arrays, because this procedure reads no columns
		/// back from them.
		/// </summary>
		public override void initialize( )
		{
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV13SessionPar = new SdtAPISessionParSDT(context);
			AV12Session = new SdtSessionSDT(context);
			AV15UserGUID = "";
			A1166UserPropValue = "";
			A286UserGUID = "";
			A1164UserPropID = "";
			A1165UserPropToken = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new usersettheme__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Flag set when cursor 0's status after execution is not 101; it chooses between skipping
		/// and running the insert.
		/// </summary>
		private short AV16GXLvl22 ;
		private int GX_INS195 ;
		private string AV15UserGUID ;
		private string A286UserGUID ;
		private string A1164UserPropID ;
		private string A1165UserPropToken ;
		private string Gx_emsg ;
		private bool AV11isOk ;
		private bool n1166UserPropValue ;
		private string AV14Theme ;
		private string A1166UserPropValue ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtAPISessionParSDT AV13SessionPar ;
		private SdtSessionSDT AV12Session ;
		private IDataStoreProvider pr_default ;
		private bool aP1_isOk ;
	}

}
