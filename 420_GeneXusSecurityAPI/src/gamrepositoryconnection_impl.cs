/*
 * Resolves a named connection of a repository, identified by GUID, into a connection object, using
 * a helper whose query returns at most one row. The stored credentials are re-encrypted before
 * they are handed out. It also serializes the result as connection-collection XML. When no row
 * matches, it sets no success flag and adds an error entry instead. A second small procedure pads
 * a string with "=" up to a multiple of four characters.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Storage;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Security.API{
public class gamrepositoryconnection : GeneXus.Procedure.GXProcedure
{
	/// <summary>
	/// Creates its own context and marks itself main, so cleanup closes the database connections
	/// afterwards.
	/// </summary>
	public gamrepositoryconnection( )
	{
		context = new GeneXus.Application.GxContext() ;
		GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore("Gam");
		IsMain = true;
		context.SetDefaultTheme("Modern", false);
	}

	/// <summary>
	/// Shares the caller's context and is not main, so cleanup leaves the caller's connections
	/// open.
	/// </summary>
	public gamrepositoryconnection( GeneXus.Application.IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore("Gam");
	}

	/// <summary>
	/// Copies the inputs into fields and runs the procedure, then copies the results out.
	/// initialize must come before ExecuteImpl, because it creates pr_default and the row buffers
	/// that ExecutePrivate reads.
	/// </summary>
	public void execute( SdtCacheRepository aP0_CacheRepository ,
			string aP1_RepositoryGUID ,
			string aP2_ConnectionName ,
			out SdtConnection aP3_Connection ,
			out string aP4_ConnectionsXML ,
			out bool aP5_isOK ,
			out GXBaseCollection<SdtErrorSDT> aP6_Errors )
	{
		this.AV21CacheRepository = aP0_CacheRepository;
		this.AV18RepositoryGUID = aP1_RepositoryGUID;
		this.AV9ConnectionName = aP2_ConnectionName;
		this.AV8Connection = new SdtConnection(context) ;
		this.AV20ConnectionsXML = "" ;
		this.AV15isOK = false ;
		this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
		initialize();
		ExecuteImpl();
		aP3_Connection=this.AV8Connection;
		aP4_ConnectionsXML=this.AV20ConnectionsXML;
		aP5_isOK=this.AV15isOK;
		aP6_Errors=this.AV14Errors;
	}

	/// <summary>
	/// Same call as execute, but the error collection is also returned as the method's value.
	/// </summary>
	public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
			string aP1_RepositoryGUID ,
			string aP2_ConnectionName ,
			out SdtConnection aP3_Connection ,
			out string aP4_ConnectionsXML ,
			out bool aP5_isOK )
	{
		execute(aP0_CacheRepository, aP1_RepositoryGUID, aP2_ConnectionName, out aP3_Connection, out aP4_ConnectionsXML, out aP5_isOK, out aP6_Errors);
		return AV14Errors ;
	}

	public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
			string aP1_RepositoryGUID ,
			string aP2_ConnectionName ,
			out SdtConnection aP3_Connection ,
			out string aP4_ConnectionsXML ,
			out bool aP5_isOK ,
			out GXBaseCollection<SdtErrorSDT> aP6_Errors )
	{
		this.AV21CacheRepository = aP0_CacheRepository;
		this.AV18RepositoryGUID = aP1_RepositoryGUID;
		this.AV9ConnectionName = aP2_ConnectionName;
		this.AV8Connection = new SdtConnection(context) ;
		this.AV20ConnectionsXML = "" ;
		this.AV15isOK = false ;
		this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
		SubmitImpl();
		aP3_Connection=this.AV8Connection;
		aP4_ConnectionsXML=this.AV20ConnectionsXML;
		aP5_isOK=this.AV15isOK;
		aP6_Errors=this.AV14Errors;
	}

	/// <summary>
	/// Reads the first connection row that matches the trimmed repository GUID and connection name,
	/// and fills AV8Connection and AV20ConnectionsXML from it. AV23GXLvl12 records whether any row
	/// was read, and this decides between setting AV15isOK and adding error code 30.
	/// </summary>
	protected override void ExecutePrivate( )
	{
		// Tracing writes status messages only when the cache repository's Enabletracing is
		// positive.
		if ( AV21CacheRepository.gxTpr_Enabletracing > 0 )
		{
			context.StatusMessage( "GAMTrace-==+GAMRepositoryConnection ====== START ---") ;
			context.StatusMessage( "GAMTrace-Parm2:" + AV18RepositoryGUID) ;
			context.StatusMessage( "GAMTrace-Parm3:" + AV9ConnectionName) ;
		}
		AV15isOK = false ;
		AV20ConnectionsXML = "" ;
		// The inputs are trimmed before binding, and the trimmed name is also what goes into the
		// connection's Name.
		AV22RepGUID = StringUtil.Trim( AV18RepositoryGUID) ;
		AV16RepConName = StringUtil.Trim( AV9ConnectionName) ;
		AV10Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "") ;
		AV23GXLvl12 = 0 ;
		/* Using cursor P00OO2 */
		pr_default.execute(0, new Object[] {AV22RepGUID, AV16RepConName});
		// The loop runs while cursor 0's status is not 101. It reads fields from the one-element
		// buffers that the helper's getResults fills.
		while ( (pr_default.getStatus(0) != 101) )
		{
			A1RepId = P00OO2_A1RepId[0] ;
			A261RepConName = P00OO2_A261RepConName[0] ;
			A285RepGUID = P00OO2_A285RepGUID[0] ;
			A200RepVer = P00OO2_A200RepVer[0] ;
			A201RepUpg = P00OO2_A201RepUpg[0] ;
			A307RepConUser = P00OO2_A307RepConUser[0] ;
			A264RepConKey = P00OO2_A264RepConKey[0] ;
			A290RepConPwd = P00OO2_A290RepConPwd[0] ;
			A777RepConType = P00OO2_A777RepConType[0] ;
			A776RepConLng = P00OO2_A776RepConLng[0] ;
			A285RepGUID = P00OO2_A285RepGUID[0] ;
			A200RepVer = P00OO2_A200RepVer[0] ;
			A201RepUpg = P00OO2_A201RepUpg[0] ;
			AV23GXLvl12 = 1 ;
			AV20ConnectionsXML = "<?xml version=\"1.0\"?>" + StringUtil.NewLine( ) ;
			// Derives the repository key from the row's RepVer and RepUpg. This key is used to
			// encrypt the user name and to decrypt the stored password.
			new gamreturnrepositorykey(context ).execute(  "",  A200RepVer,  "",  A201RepUpg, out  AV17Repkey) ;
			AV8Connection.gxTpr_Name = StringUtil.Trim( AV16RepConName) ;
			AV8Connection.gxTpr_Repository = StringUtil.Trim( A285RepGUID) ;
			AV19TextToCrypt = StringUtil.Trim( A307RepConUser) ;
			// A checksum of the trimmed user name is appended before encryption, so the encrypted
			// value carries both the name and its checksum.
			AV19TextToCrypt = StringUtil.Trim( AV19TextToCrypt) + Crypto.CheckSum( AV19TextToCrypt, 6);
			AV8Connection.gxTpr_Username = StringUtil.Trim( Encrypt64( AV19TextToCrypt, AV17Repkey));
			// The stored password is decrypted with the repository key and then re-encrypted with
			// the connection's own RepConKey. As a result, the returned password uses a different
			// key from the returned user name.
			AV8Connection.gxTpr_Userpassword = StringUtil.Trim( Encrypt64( Decrypt64( A290RepConPwd, AV17Repkey), A264RepConKey));
			AV8Connection.gxTpr_Type = A777RepConType;
			AV8Connection.gxTpr_Language = StringUtil.Trim( A776RepConLng) ;
			// Only when AV12ConType equals "WebService" are six property entries with the fixed
			// values below appended to the connection.
			if ( StringUtil.StrCmp(AV12ConType, "WebService") == 0 )
			{
				AV11ConnProp = new SdtConnection_Property(context);
				AV11ConnProp.gxTpr_Id = "WebServicePlatform";
				AV11ConnProp.gxTpr_Value = "Net";
				AV8Connection.gxTpr_Properties.Add(AV11ConnProp, 0);
				AV11ConnProp = new SdtConnection_Property(context);
				AV11ConnProp.gxTpr_Id = "WebServiceTimeout";
				AV11ConnProp.gxTpr_Value = "10";
				AV8Connection.gxTpr_Properties.Add(AV11ConnProp, 0);
				AV11ConnProp = new SdtConnection_Property(context);
				AV11ConnProp.gxTpr_Id = "WebServiceHostName";
				AV11ConnProp.gxTpr_Value = "server_name";
				AV8Connection.gxTpr_Properties.Add(AV11ConnProp, 0);
				AV11ConnProp = new SdtConnection_Property(context);
				AV11ConnProp.gxTpr_Id = "WebServiceHostPort";
				AV11ConnProp.gxTpr_Value = "server_port";
				AV8Connection.gxTpr_Properties.Add(AV11ConnProp, 0);
				AV11ConnProp = new SdtConnection_Property(context);
				AV11ConnProp.gxTpr_Id = "WebServiceHostBaseURL";
				AV11ConnProp.gxTpr_Value = "virtual_directory";
				AV8Connection.gxTpr_Properties.Add(AV11ConnProp, 0);
				AV11ConnProp = new SdtConnection_Property(context);
				AV11ConnProp.gxTpr_Id = "WebServiceHostSecure";
				AV11ConnProp.gxTpr_Value = "False";
				AV8Connection.gxTpr_Properties.Add(AV11ConnProp, 0);
			}
			AV10Connections.Add(AV8Connection, 0);
			// The XML is a declaration line followed by the one-item collection serialized under
			// the root "ConnectionCollection".
			AV20ConnectionsXML += AV10Connections.ToXml(false, true, "ConnectionCollection", "");
			AV15isOK = true ;
			// Leaves after the first row, so at most one connection is produced, even beyond the
			// query's own one-row limit.
			if (true) break;
			/* Exit For each command. Update data (if necessary), close cursors & exit. */
		}
		pr_default.close(0);
		// No matching row: the error gets code 30 and the domain's description text for that code,
		// and AV15isOK stays false.
		if ( AV23GXLvl12 == 0 )
		{
			AV13Error = new SdtErrorSDT(context);
			AV13Error.gxTpr_Code = 30;
			AV13Error.gxTpr_Message = genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,AV13Error.gxTpr_Code);
			AV14Errors.Add(AV13Error, 0);
		}
		if ( AV21CacheRepository.gxTpr_Enabletracing > 0 )
		{
			context.StatusMessage( "GAMTrace-&ConnectionsXML:" + StringUtil.Trim( AV20ConnectionsXML)) ;
			context.StatusMessage( "GAMTrace-&Connection:" + AV8Connection.ToJSonString(false, true)) ;
			context.StatusMessage( "GAMTrace-&Errors:" + AV14Errors.ToJSonString(false)) ;
			context.StatusMessage( "GAMTrace-==-GAMRepositoryConnection ====== END !!!") ;
		}
		// Closes cursors, closes connections only when this instance is main, and then calls
		// ExitApp.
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
	/// Resets every field to an empty value and creates pr_default. The order of buffers given to
	/// the provider must match the buffer indexes in the helper's getResults, because each row is
	/// copied there by position.
	/// </summary>
	public override void initialize( )
	{
		AV8Connection = new SdtConnection(context) ;
		AV20ConnectionsXML = "" ;
		AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
		AV22RepGUID = "" ;
		AV16RepConName = "" ;
		AV10Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "") ;
		P00OO2_A1RepId = new int[1] ;
		P00OO2_A261RepConName = new string[] {""} ;
		P00OO2_A285RepGUID = new string[] {""} ;
		P00OO2_A200RepVer = new string[] {""} ;
		P00OO2_A201RepUpg = new string[] {""} ;
		P00OO2_A307RepConUser = new string[] {""} ;
		P00OO2_A264RepConKey = new string[] {""} ;
		P00OO2_A290RepConPwd = new string[] {""} ;
		P00OO2_A777RepConType = new string[] {""} ;
		P00OO2_A776RepConLng = new string[] {""} ;
		A261RepConName = "" ;
		A285RepGUID = "" ;
		A200RepVer = "" ;
		A201RepUpg = "" ;
		A307RepConUser = "" ;
		A264RepConKey = "" ;
		A290RepConPwd = "" ;
		A777RepConType = "" ;
		A776RepConLng = "" ;
		AV17Repkey = "" ;
		AV19TextToCrypt = "" ;
		AV12ConType = "" ;
		AV11ConnProp = new SdtConnection_Property(context);
		AV13Error = new SdtErrorSDT(context);
		pr_default = new DataStoreProvider(context, new gamrepositoryconnection__default(),
			new Object[][] {
				new Object[] {
				P00OO2_A1RepId, P00OO2_A261RepConName, P00OO2_A285RepGUID, P00OO2_A200RepVer, P00OO2_A201RepUpg, P00OO2_A307RepConUser, P00OO2_A264RepConKey, P00OO2_A290RepConPwd, P00OO2_A777RepConType, P00OO2_A776RepConLng
				}
			}
		);
	}

	/// <summary>
	/// Set to 1 once a row has been read. It stays 0 when the query returns nothing.
	/// </summary>
	private short AV23GXLvl12 ;
	private int A1RepId ;
	private String AV18RepositoryGUID ;
	private String AV9ConnectionName ;
	private String AV20ConnectionsXML ;
	private String AV22RepGUID ;
	private String AV16RepConName ;
	private String A261RepConName ;
	private String A285RepGUID ;
	private String A200RepVer ;
	private String A201RepUpg ;
	private String A307RepConUser ;
	private String A264RepConKey ;
	private String A290RepConPwd ;
	private String A777RepConType ;
	private String A776RepConLng ;
	private String AV17Repkey ;
	private String AV19TextToCrypt ;
	private String AV12ConType ;
	private bool AV15isOK ;
	private IGxDataStore dsGAM ;
	private IGxDataStore dsDefault ;
	private GXBaseCollection<SdtErrorSDT> aP6_Errors ;
	private IDataStoreProvider pr_default ;
	private int[] P00OO2_A1RepId ;
	private string[] P00OO2_A261RepConName ;
	private string[] P00OO2_A285RepGUID ;
	private string[] P00OO2_A200RepVer ;
	private string[] P00OO2_A201RepUpg ;
	private string[] P00OO2_A307RepConUser ;
	private string[] P00OO2_A264RepConKey ;
	private string[] P00OO2_A290RepConPwd ;
	private string[] P00OO2_A777RepConType ;
	private string[] P00OO2_A776RepConLng ;
	private SdtCacheRepository AV21CacheRepository ;
	private SdtConnection AV8Connection ;
	private GXBaseCollection<SdtErrorSDT> AV14Errors ;
	private GXBaseCollection<SdtConnection> AV10Connections ;
	private SdtConnection_Property AV11ConnProp ;
	private SdtErrorSDT AV13Error ;
	private SdtConnection aP3_Connection ;
	private String aP4_ConnectionsXML ;
	private bool aP5_isOK ;
}

/// <summary>
/// Holds the single read cursor used by gamrepositoryconnection, along with its parameters and its
/// column-to-buffer mapping.
/// </summary>
public class gamrepositoryconnection__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[]{
		 new ForEachCursor(def[0])
		};
	}

	/// <summary>
	/// Shared by every instance and built once, on the first cursorDefinitions call.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions()
	{
		if ( def == null )
		{
			 Object[] prmP00OO2;
			 prmP00OO2 = new Object[] {
			new ParDef("AV22RepGUID",GXType.NChar,40,0){ChkEmpty=true} ,
			new ParDef("AV16RepConName",GXType.NChar,120,0){ChkEmpty=true}
			};
			// The query joins each connection to its repository, filters by repository GUID and
			// connection name, sorts, and keeps at most one row through the outer rownum filter.
			// The parameters bind in the order GUID then name.
			def= new CursorDef[] {
				new CursorDef("P00OO2", "SELECT * FROM (SELECT T1.RepId, T1.RepConName, T2.RepGUID, T2.RepVer, T2.RepUpg, T1.RepConUser, T1.RepConKey, T1.RepConPwd, T1.RepConType, T1.RepConLng FROM (RepositoryConnection T1 INNER JOIN Repository T2 ON T2.RepId = T1.RepId) WHERE (T2.RepGUID = :AV22RepGUID) AND (T1.RepConName = :AV16RepConName) ORDER BY T1.RepId, T1.RepConName) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OO2, 1,GxCacheFrequency.OFF ,true,true )
			};
		}
	}

	public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
	{
		switch ( cursor )
		{
			// Copies the ten selected columns in SELECT order into the buffers, with each string
			// read at its fixed width.
			case 0 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((string[]) buf[1])[0] = rslt.getString(2, 120);
				((string[]) buf[2])[0] = rslt.getString(3, 40);
				((string[]) buf[3])[0] = rslt.getString(4, 60);
				((string[]) buf[4])[0] = rslt.getString(5, 60);
				((string[]) buf[5])[0] = rslt.getString(6, 100);
				((string[]) buf[6])[0] = rslt.getString(7, 32);
				((string[]) buf[7])[0] = rslt.getString(8, 254);
				((string[]) buf[8])[0] = rslt.getString(9, 30);
				((string[]) buf[9])[0] = rslt.getString(10, 15);
				return;
		}
	}

	public override string getDataStoreName( )
	{
		return "GAM";
	}

	void IDataStoreHelper.setParameters( int cursor ,
                             IFieldSetter rslt ,
                             Object[] parms )
	{
		base.setParameters(cursor, rslt, parms);
	}
}

/// <summary>
/// Pads a string with "=" so that its trimmed length rounds up to the next multiple of four.
/// Lengths that are already a multiple of four, including zero, leave the string unchanged.
/// </summary>
public class gamcompletestringtousebase64 : GeneXus.Procedure.GXProcedure
{
	public gamcompletestringtousebase64( )
	{
		context = new GeneXus.Application.GxContext() ;
		GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Modern", false);
	}

	public gamcompletestringtousebase64( GeneXus.Application.IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	/// <summary>
	/// The string is passed by reference, and the padded value is written back through it.
	/// </summary>
	public void execute( ref string aP0_String )
	{
		this.AV11String = aP0_String;
		initialize();
		ExecuteImpl();
		aP0_String=this.AV11String;
	}

	public string executeUdp( )
	{
		execute(ref aP0_String);
		return AV11String ;
	}

	public void executeSubmit( ref string aP0_String )
	{
		this.AV11String = aP0_String;
		SubmitImpl();
		aP0_String=this.AV11String;
	}

	/// <summary>
	/// Worked example: a trimmed length of 10 gives mod 2 and a quotient of 2.5, which the int cast
	/// truncates to 2. NewLen becomes (2+1)*4 = 12, so the string is right-padded with "=" to 12
	/// characters.
	/// </summary>
	protected override void ExecutePrivate( )
	{
		AV8len = (short)(StringUtil.Len( StringUtil.Trim( AV11String))) ;
		AV9Mod = (short)(AV8len%4) ;
		if ( AV9Mod > 0 )
		{
			AV12Cociente = (int)(AV8len/ (decimal)(4)) ;
			AV10NewLen = (short)((AV12Cociente+1)*4) ;
			AV11String = StringUtil.PadR( AV11String, (int)(AV10NewLen), "=");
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
	}

	private short AV8len ;
	private short AV9Mod ;
	private short AV10NewLen ;
	private int AV12Cociente ;
	private string AV11String ;
	private string aP0_String ;
}
}
