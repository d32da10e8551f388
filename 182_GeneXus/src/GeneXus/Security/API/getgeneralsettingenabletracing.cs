/*
 * Fills a general-settings record with the tracing level, taking the first source that yields a
 * value. A positive environment log level wins. Otherwise, if the record is not yet marked loaded,
 * the GAM cache entry "GeneralSettings" is parsed as JSON. When that entry is blank, the SysPar
 * row whose lowercased id is enabletracing is read through the cursor helper class below. The
 * record travels by ref, so the caller's instance is filled in place and handed back, and
 * executeUdp returns it instead.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Application;
using System;
using System.Web.Services;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class getgeneralsettingenabletracing : GXProcedure
	{
		public getgeneralsettingenabletracing( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public getgeneralsettingenabletracing( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( ref SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT )
		{
			this.AV13GAMGeneralSettingSDT = aP0_GAMGeneralSettingSDT;
			initialize();
			ExecutePrivate();
			aP0_GAMGeneralSettingSDT=this.AV13GAMGeneralSettingSDT;
		}

		public SdtGAMGeneralSettingSDT executeUdp( )
		{
			this.execute(ref aP0_GAMGeneralSettingSDT);
			return AV13GAMGeneralSettingSDT ;
		}

		public void executeSubmit( ref SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT )
		{
			this.AV13GAMGeneralSettingSDT = aP0_GAMGeneralSettingSDT;
			SubmitImpl();
			aP0_GAMGeneralSettingSDT=this.AV13GAMGeneralSettingSDT;
		}

		protected override void ExecutePrivate( )
		{
			// The log level goes from decimal to short and back because getenvironmentloglevel
			// returns a short; a level of 3 ends as a tracing value of 3 and marks the record
			// loaded.
			GXt_int1 = (short)(AV14Environmentloglevel) ;
			new getenvironmentloglevel(context ).execute( out  GXt_int1) ;
			AV14Environmentloglevel = (decimal)(GXt_int1) ;
			if ( ( AV14Environmentloglevel > Convert.ToDecimal( 0)) )
			{
				AV13GAMGeneralSettingSDT.gxTpr_Enabletracing = (short)(AV14Environmentloglevel) ;
				AV13GAMGeneralSettingSDT.gxTpr_Issdtloaded = true;
			}
			else
			{
				// Once Issdtloaded is true, a later call with a log level of zero or less returns
				// the record untouched, with no cache or database work.
				if ( ! AV13GAMGeneralSettingSDT.gxTpr_Issdtloaded )
				{
					AV10GAMCacheKey = "GeneralSettings";
					GXt_char2 = AV11GAMCacheValue;
					new gamgetcache(context ).execute(  AV9CacheRepository, "com.genexus.gam.general", AV12GAMChacheAdditionalName, ref  AV10GAMCacheKey, out  AV8Cache, out  GXt_char2) ;
					AV11GAMCacheValue = GXt_char2;
					// Cache text that is blank or only whitespace counts as a miss.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11GAMCacheValue)) )
					{
						AV13GAMGeneralSettingSDT.FromJSonString(AV11GAMCacheValue, null);
					}
					else
					{
						/* Using cursor P00PZ2 */
						pr_default.execute(0);
						while ( (pr_default.getStatus(0) != 101) )
						{
							A36SysParId = P00PZ2_A36SysParId[0];
							A37SysParVal = P00PZ2_A37SysParVal[0];
							// Val parses with '.' as the decimal separator and the cast to short
							// truncates, so a stored "2" gives 2 and "1.5" gives 1.
							AV13GAMGeneralSettingSDT.gxTpr_Enabletracing = (short)(NumberUtil.Val( A37SysParVal, ".")) ;
							AV13GAMGeneralSettingSDT.gxTpr_Issdtloaded = true;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						// The query already limits the result to one row and the break stops after
						// the first, so at most one row sets the value; with no row, the record
						// keeps its prior state.
						pr_default.close(0);
					}
				}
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
			AV10GAMCacheKey = "";
			AV11GAMCacheValue = "";
			GXt_char2 = "";
			AV9CacheRepository = new SdtCacheRepository(context);
			AV12GAMChacheAdditionalName = "";
			AV8Cache = new GeneXus.Utils.CacheAPI();
			P00PZ2_A36SysParId = new string[] {""} ;
			P00PZ2_A37SysParVal = new string[] {""} ;
			A36SysParId = "";
			A37SysParVal = "";
			// Binds cursor 0 to the P00PZ2 arrays, which getResults fills for each fetched row;
			// this binding must exist before pr_default.execute runs.
			pr_default = new DataStoreProvider(context, new getgeneralsettingenabletracing__default(),
				new Object[][ ]
				{
					new Object[] {
					P00PZ2_A36SysParId, P00PZ2_A37SysParVal
					}
				}
			);
		}

		private short GXt_int1 ;
		private decimal AV14Environmentloglevel ;
		private string AV10GAMCacheKey ;
		private string GXt_char2 ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private string AV11GAMCacheValue ;
		private string AV12GAMChacheAdditionalName ;
		private GeneXus.Utils.CacheAPI AV8Cache ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtGAMGeneralSettingSDT AV13GAMGeneralSettingSDT ;
		private SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ;
		private SdtCacheRepository AV9CacheRepository ;
		private IDataStoreProvider pr_default ;
		private string[] P00PZ2_A36SysParId ;
		private string[] P00PZ2_A37SysParVal ;
	}

	/// <summary>
	/// Supplies the cursor definition and the column mapping used by pr_default.
	/// </summary>
	public class getgeneralsettingenabletracing__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// This field is static, so the definition is built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00PZ2;
				 prmP00PZ2 = new Object[] {
				 };
				 def = new CursorDef[] {
					 new CursorDef("P00PZ2", "SELECT * FROM (SELECT SysParId, SysParVal FROM SysPar WHERE LOWER(SysParId) = N'enabletracing' ORDER BY SysParId) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PZ2,1, GxCacheFrequency.OFF,false,true )
				 };
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 (SysParId, up to 30 characters) and column 2 (SysParVal, up to 254)
				// land in slot 0 of the two buffers.
				case 0 :
					((string[])buf[0])[0] = rslt.getString(1, 30);
					((string[])buf[1])[0] = rslt.getString(2, 254);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
