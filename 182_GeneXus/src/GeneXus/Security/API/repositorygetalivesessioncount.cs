/*
 * Counts the live sessions of the repository returned by gamgetrepositoryconnection. Cursor
 * P00F12, defined in repositorygetalivesessioncount__default, reads every session row of that
 * repository with status 'A'. Each row is then tested in memory against one captured current time,
 * and the count grows for each row that passes. If the connection lookup reports errors, no rows
 * are read, the count stays 0 and those errors are returned. initialize must run before
 * ExecutePrivate because it builds the one-element row buffers and binds them to pr_default, and
 * getResults fills those buffers for each fetched row.
 */
using GeneXus;
using System;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class repositorygetalivesessioncount : GXProcedure
	{
		private short A275SesTimeOut ;
		private short A259SesType ;
		private int AV14QSesAct ;
		private int A1RepId ;
		private string A1030SesRefreshToken ;
		private string A82SesSts ;
		private string A276SesToken ;
		private DateTime AV13Now ;
		private DateTime A892SesAppTokenExp ;
		private DateTime A1128SesExtTokenExpires ;
		private DateTime A87SesLastAcc ;
		private bool n1030SesRefreshToken ;
		private bool n892SesAppTokenExp ;
		private bool n1129SesExtTokenRefresh ;
		private bool n1128SesExtTokenExpires ;
		private string A1129SesExtTokenRefresh ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that are overwritten with each fetched row; each n-prefixed array
		/// records whether the matching nullable column was null.
		/// </summary>
		private string[] P00F12_A1030SesRefreshToken ;
		private bool[] P00F12_n1030SesRefreshToken ;
		private DateTime[] P00F12_A892SesAppTokenExp ;
		private bool[] P00F12_n892SesAppTokenExp ;
		private string[] P00F12_A1129SesExtTokenRefresh ;
		private bool[] P00F12_n1129SesExtTokenRefresh ;
		private DateTime[] P00F12_A1128SesExtTokenExpires ;
		private bool[] P00F12_n1128SesExtTokenExpires ;
		private DateTime[] P00F12_A87SesLastAcc ;
		private short[] P00F12_A275SesTimeOut ;
		private short[] P00F12_A259SesType ;
		private string[] P00F12_A82SesSts ;
		private int[] P00F12_A1RepId ;
		private string[] P00F12_A276SesToken ;
		private int aP0_QSesAct ;
		private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
		public repositorygetalivesessioncount( )
		{
			/* Constructor for Pure Procedures */
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public repositorygetalivesessioncount( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( out int aP0_QSesAct ,
							 out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV14QSesAct = 0 ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP0_QSesAct=this.AV14QSesAct;
			aP1_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( out int aP0_QSesAct )
		{
			execute(out aP0_QSesAct, out aP1_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( out int aP0_QSesAct ,
								   out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV14QSesAct = 0 ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP0_QSesAct=this.AV14QSesAct;
			aP1_Errors=this.AV11Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV14QSesAct = 0 ;
			// Fills the cached repository whose Id becomes the cursor's only parameter, or returns
			// errors.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			// On a failed lookup the method cleans up and returns before touching the database,
			// leaving the count at 0.
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Captured once, so every row is judged against the same instant.
			AV13Now = DateTimeUtil.Now( context);
			/* Using cursor P00F12 */
			pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id});
			// Rows are fetched until the cursor reports status 101; an empty result skips the loop
			// and returns 0.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1030SesRefreshToken = P00F12_A1030SesRefreshToken[0] ;
				n1030SesRefreshToken = P00F12_n1030SesRefreshToken[0] ;
				A892SesAppTokenExp = P00F12_A892SesAppTokenExp[0] ;
				n892SesAppTokenExp = P00F12_n892SesAppTokenExp[0] ;
				A1129SesExtTokenRefresh = P00F12_A1129SesExtTokenRefresh[0] ;
				n1129SesExtTokenRefresh = P00F12_n1129SesExtTokenRefresh[0] ;
				A1128SesExtTokenExpires = P00F12_A1128SesExtTokenExpires[0] ;
				n1128SesExtTokenExpires = P00F12_n1128SesExtTokenExpires[0] ;
				A87SesLastAcc = P00F12_A87SesLastAcc[0] ;
				A275SesTimeOut = P00F12_A275SesTimeOut[0] ;
				A259SesType = P00F12_A259SesType[0] ;
				A82SesSts = P00F12_A82SesSts[0] ;
				A1RepId = P00F12_A1RepId[0] ;
				A276SesToken = P00F12_A276SesToken[0] ;
				// Because && binds tighter than ||, this reads as (type 1 and checks) or (type 3
				// and checks); other types never count. A type 1 session needs a timeout of 0,
				// which skips the age check, or now no later than last access plus 60*SesTimeOut
				// seconds. For example, a timeout of 30 adds 1800 seconds, so last access at 10:00
				// counts until 10:30 inclusive. It also needs an external token that is unset
				// (MinValue), not yet expired, or has a non-blank refresh token. A type 3 session
				// needs both its app token and its external token to pass that same unset,
				// unexpired or refreshable test.
				if ( ( A259SesType == 1 ) && ( ( A275SesTimeOut == 0 ) || ( AV13Now <= DateTimeUtil.TAdd(A87SesLastAcc, (int)(60*A275SesTimeOut))) ) && ( ( DateTime.MinValue == A1128SesExtTokenExpires ) || ( DateTime.MinValue == A1128SesExtTokenExpires ) || ( AV13Now <= A1128SesExtTokenExpires ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1129SesExtTokenRefresh)) ) ) || ( A259SesType == 3 ) && ( ( DateTime.MinValue == A892SesAppTokenExp ) || ( DateTime.MinValue == A892SesAppTokenExp ) || ( AV13Now <= A892SesAppTokenExp ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1030SesRefreshToken)) ) ) && ( ( DateTime.MinValue == A1128SesExtTokenExpires ) || ( DateTime.MinValue == A1128SesExtTokenExpires ) || ( AV13Now <= A1128SesExtTokenExpires ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1129SesExtTokenRefresh)) ) ) )
				{
					AV14QSesAct = (int)(AV14QSesAct+1) ;
				}
				// Advances the cursor and refills the buffers in place for the next row.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			// Reset so a reused instance holds no time from an earlier run.
			AV13Now = DateTime.MinValue;
			P00F12_A1030SesRefreshToken = new string[] {""} ;
			P00F12_n1030SesRefreshToken = new bool[] {false} ;
			P00F12_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
			P00F12_n892SesAppTokenExp = new bool[] {false} ;
			P00F12_A1129SesExtTokenRefresh = new string[] {""} ;
			P00F12_n1129SesExtTokenRefresh = new bool[] {false} ;
			P00F12_A1128SesExtTokenExpires = new DateTime[] {DateTime.MinValue} ;
			P00F12_n1128SesExtTokenExpires = new bool[] {false} ;
			P00F12_A87SesLastAcc = new DateTime[] {DateTime.MinValue} ;
			P00F12_A275SesTimeOut = new short[1] ;
			P00F12_A259SesType = new short[1] ;
			P00F12_A82SesSts = new string[] {""} ;
			P00F12_A1RepId = new int[1] ;
			P00F12_A276SesToken = new string[] {""} ;
			A1030SesRefreshToken = "";
			A892SesAppTokenExp = (DateTime)(DateTime.MinValue);
			A1129SesExtTokenRefresh = "";
			A1128SesExtTokenExpires = (DateTime)(DateTime.MinValue);
			A87SesLastAcc = (DateTime)(DateTime.MinValue);
			A82SesSts = "";
			A276SesToken = "";
			// The buffer order here must match buf[0] to buf[13] in getResults; swapping entries
			// would put columns into the wrong arrays or fail their casts.
			pr_default = new DataStoreProvider(context, new repositorygetalivesessioncount__default(),
				new Object[][] {
					new Object[] {
					P00F12_A1030SesRefreshToken, P00F12_n1030SesRefreshToken, P00F12_A892SesAppTokenExp, P00F12_n892SesAppTokenExp, P00F12_A1129SesExtTokenRefresh, P00F12_n1129SesExtTokenRefresh, P00F12_A1128SesExtTokenExpires, P00F12_n1128SesExtTokenExpires, P00F12_A87SesLastAcc, P00F12_A275SesTimeOut,
					P00F12_A259SesType, P00F12_A82SesSts, P00F12_A1RepId, P00F12_A276SesToken
					}
				}
			);
		}
	}

	/// <summary>
	/// Describes the single SQL cursor used above and copies its columns into the procedure's
	/// buffers.
	/// </summary>
	public class repositorygetalivesessioncount__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static and built only while null, so the definition is created once and shared by all
		/// instances.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00F12;
				prmP00F12 = new Object[] {
					new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0)
				};
				// SQL filters only by repository and status 'A'; the timeout and token-expiry
				// rules are applied afterwards in ExecutePrivate.
				def= new CursorDef[] {
					new CursorDef("P00F12", "SELECT SesRefreshToken, SesAppTokenExp, SesExtTokenRefresh, SesExtTokenExpires, SesLastAcc, SesTimeOut, SesType, SesSts, RepId, SesToken FROM \"Session\" WHERE (RepId = :AV9CacheRepository__Id) AND (SesSts = N'A') ORDER BY RepId, SesToken ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F12, 100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column indexes are 1-based in SELECT order, and 40, 1 and 120 are the read
				// widths of the fixed-length strings. Only the four nullable columns are followed
				// by a wasNull flag.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getVarchar(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((DateTime[]) buf[8])[0] = rslt.getGXDateTime(5);
					((short[]) buf[9])[0] = rslt.getShort(6);
					((short[]) buf[10])[0] = rslt.getShort(7);
					((string[]) buf[11])[0] = rslt.getString(8, 1);
					((int[]) buf[12])[0] = rslt.getInt(9);
					((string[]) buf[13])[0] = rslt.getString(10, 120);
					break;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
