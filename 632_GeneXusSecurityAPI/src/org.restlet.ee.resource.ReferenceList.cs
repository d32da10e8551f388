/*
 * Looks up a user's language culture by GUID in the GAM store, and falls back to the context's
 * current culture when no user row matches. ExecutePrivate first obtains the repository, which
 * also supplies the tracing switch. It then runs one SELECT cursor defined in the helper class,
 * which fills shared one-element buffers that the loop copies into fields. The helper builds its
 * cursor definitions once and keeps them in a static field shared by every instance.
 */
using System;
using System.Net.Mail;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class usergetlanguageculturebyguid : GXProcedure
	{
		private short AV18GXLvl9 ;
		private String AV16UserGUID ;
		private String AV17LanguageCulture ;
		private String A286UserGUID ;
		private String A1181UserLngId ;
		private bool n1181UserLngId ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV12CacheRepository ;
		private SdtCacheConnectionCli AV11CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private IDataStoreProvider pr_default ;
		private String[] P00S62_A286UserGUID ;
		private String[] P00S62_A1181UserLngId ;
		private bool[] P00S62_n1181UserLngId ;
		private String aP1_LanguageCulture ;
		/// <summary>
		/// Both constructors bind the GAM data stores; this one also owns its context, so cleanup
		/// closes its connections.
		/// </summary>
		public usergetlanguageculturebyguid( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		public usergetlanguageculturebyguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( String aP0_UserGUID ,
							 out String aP1_LanguageCulture )
		{
			this.AV16UserGUID = aP0_UserGUID;
			this.AV17LanguageCulture = "" ;
			initialize();
			ExecuteImpl();
			aP1_LanguageCulture=this.AV17LanguageCulture;
		}

		public String executeUdp( String aP0_UserGUID )
		{
			execute(aP0_UserGUID, out aP1_LanguageCulture);
			return AV17LanguageCulture ;
		}

		public void executeSubmit( String aP0_UserGUID ,
								   out String aP1_LanguageCulture )
		{
			this.AV16UserGUID = aP0_UserGUID;
			this.AV17LanguageCulture = "" ;
			SubmitImpl();
			aP1_LanguageCulture=this.AV17LanguageCulture;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas */
			new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV13Errors) ;
			// If the repository can't be obtained, the procedure stops before any query or tracing
			// and returns the empty culture set in execute.
			if ( AV13Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++UserGetLanguageCultureByGUID ====== START  ---");
			}
			// Stays 0 unless the cursor yields a row, and so decides the fallback below.
			AV18GXLvl9 = 0;
			/* Using cursor P00S62 */
			pr_default.execute(0, new Object[] {AV16UserGUID});
			// Status 101 marks the end of the cursor; the body always breaks, so only the first
			// row is used, with its value trimmed.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A286UserGUID = P00S62_A286UserGUID[0] ;
				A1181UserLngId = P00S62_A1181UserLngId[0] ;
				n1181UserLngId = P00S62_n1181UserLngId[0] ;
				AV18GXLvl9 = 1;
				AV17LanguageCulture = StringUtil.Trim( A1181UserLngId) ;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			if ( AV18GXLvl9 == 0 )
			{
				// Example: an unknown GUID yields no row, so the result is the context's "Culture"
				// language property instead of an empty string.
				AV17LanguageCulture = context.GetLanguageProperty( "Culture") ;
			}
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&LanguageCulture: "+AV17LanguageCulture);
				context.StatusMessage( "GAMTrace-==++-UserGetLanguageCultureByGUID ====== END !!!");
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
			AV17LanguageCulture = "" ;
			AV12CacheRepository = new SdtCacheRepository(context) ;
			AV11CacheConnectionCli = new SdtCacheConnectionCli(context) ;
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			P00S62_A286UserGUID = new String[] {""} ;
			P00S62_A1181UserLngId = new String[] {""} ;
			P00S62_n1181UserLngId = new bool[] {false} ;
			A286UserGUID = "" ;
			A1181UserLngId = "" ;
			// Each array here is a buffer that getResults fills for cursor 0: the GUID, the
			// language id and its null flag.
			pr_default = new DataStoreProvider(context, new usergetlanguageculturebyguid__default(),
				new Object[][] {
					new Object[] {
					P00S62_A286UserGUID, P00S62_A1181UserLngId, P00S62_n1181UserLngId
					}
				}
			);
			/* GeneXus formulas. */
		}

	}

	public class usergetlanguageculturebyguid__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def ;
		/// <summary>
		/// Builds the definitions only on the first call; later instances reuse the static array.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00S62 ;
				prmP00S62 = new Object[] {
				new ParDef("AV16UserGUID",GXType.Char,40,0){ChkEmpty = true}
				};
				// Filters by exact GUID, passed as a 40-character Char to match the 40 characters
				// read back for UserGUID.
				def = new CursorDef[] {
					new CursorDef("P00S62", "SELECT UserGUID, UserLngId FROM \"User\" WHERE UserGUID = :AV16UserGUID ORDER BY UserGUID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S62,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Fills the procedure's buffers: column 1 up to 40 characters, column 2 up to 15,
				// plus whether column 2 was null.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 40);
					((String[]) buf[1])[0] = rslt.getString(2, 15);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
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

}
