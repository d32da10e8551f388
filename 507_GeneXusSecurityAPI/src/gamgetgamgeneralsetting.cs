/*
 * Produces the GAM general settings, taking them from a cached JSON value under the key
 * "GeneralSettings" when one exists. Otherwise it builds them from the SYSPAR table and writes
 * them back to the cache. The environment log level is fetched first and, when positive, replaces
 * the tracing setting; any tracing above zero writes status messages. On a cache miss, S111 fills
 * the settings, gets the connection list, counts distinct repository GUIDs with help from S121 to
 * decide the multitenant flag, marks the settings loaded and caches their JSON.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security.Cryptography;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Web.Security;
using System;
using System.Data;
using Jalnora.Security.API;
using GeneXus.Data;
namespace GeneXus.Security.API {
	/// <summary>
	/// ExecutePrivate, S111 and S121 share their state through these fields; S121 reads the list
	/// and GUID that S111 sets and reports back through AV21AddRepo.
	/// </summary>
	public class gamgetgamgeneralsetting : GXProcedure {
		public gamgetgamgeneralsetting( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			#pragma warning disable 162
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
			#pragma warning restore 162
		}

		public gamgetgamgeneralsetting( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Hands back whatever settings object is left in the field; on a cache miss S111 has
		/// replaced the one created here.
		/// </summary>
		public void execute( out SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT )
		{
			this.AV11GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context) ;
			initialize();
			ExecuteImpl();
			aP0_GAMGeneralSettingSDT=this.AV11GAMGeneralSettingSDT;
		}

		public SdtGAMGeneralSettingSDT executeUdp( )
		{
			execute(out aP0_GAMGeneralSettingSDT);
			return AV11GAMGeneralSettingSDT ;
		}

		/// <summary>
		/// Runs through SubmitImpl, and this method does not call initialize.
		/// </summary>
		public void executeSubmit( out SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT )
		{
			this.AV11GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context) ;
			SubmitImpl();
			aP0_GAMGeneralSettingSDT=this.AV11GAMGeneralSettingSDT;
		}

		protected override void ExecutePrivate( )
		{
			// The level comes back as a short through GXt_int1 and is kept as a decimal for the
			// later comparisons.
			GXt_int1 = (short)(Math.Round( AV28Environmentloglevel, 18, MidpointRounding.ToEven));
			new getenvironmentloglevel(context ).execute( out  GXt_int1) ;
			AV28Environmentloglevel = (decimal)(GXt_int1);
			// The key is passed by ref to gamgetcache, and the value it holds afterwards is the
			// key gamsetcache writes under.
			AV24GAMCacheKey = "GeneralSettings";
			GXt_char2 = AV25GAMCacheValue;
			new gamgetcache(context ).execute(  AV26CacheRepository,  "com.genexus.gam.general",  AV27GAMChacheAdditionalName, ref  AV24GAMCacheKey, out  AV23Cache, out  GXt_char2) ;
			AV25GAMCacheValue = GXt_char2;
			// A value that is empty or only trailing blanks counts as a cache miss.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25GAMCacheValue)) )
			{
				AV11GAMGeneralSettingSDT.FromJSonString(AV25GAMCacheValue, null);
				// Example: environment level 3 with cached tracing 0 gives tracing 3 in this
				// result; the cached JSON itself is not rewritten.
				if ( AV28Environmentloglevel > Convert.ToDecimal( 0) )
				{
					AV11GAMGeneralSettingSDT.gxTpr_Enabletracing = (short)(Math.Round( AV28Environmentloglevel, 18, MidpointRounding.ToEven));
				}
				if ( AV11GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMGetGAMGeneralSetting - GetCache name:com.genexus.gam.general   Key:" + AV24GAMCacheKey + ":   Value:" + AV25GAMCacheValue + ":");
				}
			}
			else
			{
				// On a cache miss, the settings are built from the parameter table.
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'LOADSDT' Routine */
			returnInSub = false;
			// Starts from a fresh object, so nothing from the failed cache read carries over.
			AV11GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			/* Using cursor P00JE2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A36SysParId = P00JE2_A36SysParId[0];
				A37SysParVal = P00JE2_A37SysParVal[0];
				// Parameter ids are matched after lower-casing, and ids that match none of the
				// four names are ignored.
				if ( StringUtil.StrCmp(StringUtil.Lower( A36SysParId), "gamversion") == 0 )
				{
					AV11GAMGeneralSettingSDT.gxTpr_Version = StringUtil.Trim( A37SysParVal);
				}
				else if ( StringUtil.StrCmp(StringUtil.Lower( A36SysParId), "enabletracing") == 0 )
				{
					// The text is parsed with "." as the decimal separator, then rounded to even
					// and cast to short.
					AV11GAMGeneralSettingSDT.gxTpr_Enabletracing = (short)(Math.Round( NumberUtil.Val( A37SysParVal, "."), 18, MidpointRounding.ToEven));
				}
				else if ( StringUtil.StrCmp(StringUtil.Lower( A36SysParId), "emailregexp") == 0 )
				{
					AV11GAMGeneralSettingSDT.gxTpr_Emailregularexpression = StringUtil.Trim( A37SysParVal);
				}
				else if ( StringUtil.StrCmp(StringUtil.Lower( A36SysParId), "defaultrepositoryguid") == 0 )
				{
					AV11GAMGeneralSettingSDT.gxTpr_Defaultrepository = StringUtil.Trim( A37SysParVal);
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// When either the table's tracing or the environment level is positive, tracing is set
			// to the environment level. Example: table 1 with environment 0 gives 0, and table 0
			// with environment 2 gives 2; the not-found message is written in both cases.
			if ( ( AV11GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) || ( AV28Environmentloglevel > Convert.ToDecimal( 0 ) ) )
			{
				AV11GAMGeneralSettingSDT.gxTpr_Enabletracing = (short)(Math.Round( AV28Environmentloglevel, 18, MidpointRounding.ToEven));
				context.StatusMessage( "GAMTrace-GAMGetGAMGeneralSetting - GetCache name:com.genexus.gam.general   Key:" + AV24GAMCacheKey + ":   -> Not found");
			}
			GXt_objcol_SdtConnection3 = AV16Connections;
			// When AV17Errors comes back non-empty, the repository count is skipped and
			// Isgammultitenant keeps the value it had.
			new gamgetcacheconnectiongam(context ).execute(  AV11GAMGeneralSettingSDT,  false, out  AV17Errors, out  GXt_objcol_SdtConnection3) ;
			AV16Connections = GXt_objcol_SdtConnection3;
			if ( AV11GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( context.GetMessage( "GAMTrace-GAMGetGAMGeneralSetting - &Connections:", "")+AV16Connections.ToJSonString(false));
			}
			// Collects each distinct trimmed repository GUID from the connections.
			AV19aRepositories = new GxSimpleCollection<string>();
			if ( AV17Errors.Count == 0 )
			{
				if ( AV16Connections.Count > 0 )
				{
					/* Start For Each Line */
					AV30GXV1 = 1;
					// Collection indexes run from 1 up to Count.
					while ( AV30GXV1 <= AV16Connections.Count )
					{
						AV15Connection = ((SdtConnection)AV16Connections.Item(AV30GXV1));
						AV20RepositoryGUID = StringUtil.Trim( AV15Connection.gxTpr_Repository);
						/* Execute user subroutine: 'ADDREPO' */
						S121 ();
						if (returnInSub) return;
						if ( AV21AddRepo )
						{
							AV19aRepositories.Add(AV20RepositoryGUID, 0);
						}
						// Matching this fixed GUID sets AV18hasRepoGAMAdmin; the GUID is still
						// counted like any other.
						if ( StringUtil.StrCmp(AV20RepositoryGUID, StringUtil.Trim( "92b783a2-2a50-4261-8ba7-684fb780967d")) == 0 )
						{
							AV18hasRepoGAMAdmin = true;
						}
						AV30GXV1 = (int)(AV30GXV1+1);
					}
					// Example: GUIDs {A, A} count as 1 and {A, fixed GUID} as 2 with the flag, so
					// both are not multitenant; {A, B} is multitenant. With no connections, the
					// flag is left as it was.
					if ( ( AV19aRepositories.Count == 1 ) || ( ( AV19aRepositories.Count == 2 ) && AV18hasRepoGAMAdmin ) )
					{
						AV11GAMGeneralSettingSDT.gxTpr_Isgammultitenant = false;
					}
					else
					{
						AV11GAMGeneralSettingSDT.gxTpr_Isgammultitenant = true;
					}
				}
			}
			// The object is marked loaded even when the connection lookup returned errors.
			AV11GAMGeneralSettingSDT.gxTpr_Issdtloaded = true;
			if ( AV11GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( context.GetMessage( "GAMTrace-GAMGetGAMGeneralSetting - &GAMGeneralSettingSDT:", "")+AV11GAMGeneralSettingSDT.ToJSonString(false, true));
			}
			// The cache holds the same JSON form that FromJSonString reads back on the next call.
			AV25GAMCacheValue = AV11GAMGeneralSettingSDT.ToJSonString(false, true);
			new gamsetcache(context ).execute(  AV26CacheRepository,  ref  AV23Cache,  AV24GAMCacheKey,  AV25GAMCacheValue) ;
		}

		/// <summary>
		/// Sets AV21AddRepo true only when the trimmed GUID is not yet in the list. It scans the
		/// list in order and returns at the first match; an empty list always gives true.
		/// </summary>
		protected void S121( )
		{
			/* 'ADDREPO' Routine */
			returnInSub = false;
			AV21AddRepo = false;
			if ( AV19aRepositories.Count > 0 )
			{
				AV21AddRepo = true;
				AV31GXV2 = 1;
				while ( AV31GXV2 <= AV19aRepositories.Count )
				{
					AV22unRepositoryGUID = AV19aRepositories.GetString(AV31GXV2);
					if ( StringUtil.StrCmp(StringUtil.Trim( AV22unRepositoryGUID), StringUtil.Trim( AV20RepositoryGUID)) == 0 )
					{
						AV21AddRepo = false;
						return;
					}
					AV31GXV2 = (int)(AV31GXV2+1);
				}
			}
			else
			{
				AV21AddRepo = true;
			}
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
		/// Resets every string and collection; the two one-element string arrays are cursor 0's row
		/// buffers.
		/// </summary>
		public override void initialize( )
		{
			AV11GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV24GAMCacheKey = "";
			AV25GAMCacheValue = "";
			GXt_char2 = "";
			AV26CacheRepository = new SdtCacheRepository(context);
			AV27GAMChacheAdditionalName = "";
			AV23Cache = new GeneXus.Utils.CacheAPI();
			P00JE2_A36SysParId = new string[] {""} ;
			P00JE2_A37SysParVal = new string[] {""} ;
			A36SysParId = "";
			A37SysParVal = "";
			AV16Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			GXt_objcol_SdtConnection3 = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV19aRepositories = new GxSimpleCollection<string>();
			AV15Connection = new SdtConnection(context);
			AV20RepositoryGUID = "";
			AV22unRepositoryGUID = "";
			pr_default = new DataStoreProvider(context, new gamgetgamgeneralsetting__default(),
				new Object[][] {
					new Object[] {
					P00JE2_A36SysParId, P00JE2_A37SysParVal
					}
				}
			);
		}

		private short GXt_int1 ;
		private int AV30GXV1 ;
		private int AV31GXV2 ;
		private decimal AV28Environmentloglevel ;
		private string AV24GAMCacheKey ;
		private string GXt_char2 ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private string AV20RepositoryGUID ;
		private string AV22unRepositoryGUID ;
		private bool returnInSub ;
		private bool AV21AddRepo ;
		private bool AV18hasRepoGAMAdmin ;
		private string AV25GAMCacheValue ;
		private string AV27GAMChacheAdditionalName ;
		private GeneXus.Utils.CacheAPI AV23Cache ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ;
		private SdtGAMGeneralSettingSDT AV11GAMGeneralSettingSDT ;
		private SdtCacheRepository AV26CacheRepository ;
		private IDataStoreProvider pr_default ;
		private string[] P00JE2_A36SysParId ;
		private string[] P00JE2_A37SysParVal ;
		private GXBaseCollection<SdtConnection> AV16Connections ;
		private GXBaseCollection<SdtConnection> GXt_objcol_SdtConnection3 ;
		private GXBaseCollection<SdtErrorSDT> AV17Errors ;
		private GxSimpleCollection<string> AV19aRepositories ;
		private SdtConnection AV15Connection ;
	}

	/// <summary>
	/// Supplies the single parameterless cursor over SYSPAR and copies its columns into the
	/// procedure's buffers.
	/// </summary>
	public class gamgetgamgeneralsetting__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor [] getCursors( )
		{
			cursorDefinitions();
			return new Cursor [] {
				 new ForEachCursor(def[0])
			 };
		}

		/// <summary>
		/// Static, so it is built once on the first getCursors call and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00JE2;
				prmP00JE2 = new Object[] {
				};
				// Reads every SYSPAR row ordered by SYSPARID; the empty parameter list matches the
				// SELECT, which has no placeholders.
				def = new CursorDef[] {
					new CursorDef("P00JE2", "SELECT \"SYSPARID\", \"SYSPARVAL\" FROM \"SYSPAR\" ORDER BY \"SYSPARID\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JE2,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Reads column 1 with a length of 30 and column 2 with a length of 254 into element 0 of
		/// the two string buffers.
		/// </summary>
		public void getResults( int cursor ,
									   IFieldGetter rslt ,
									   Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
										  IFieldSetter stmt ,
										  Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}
