/*
 * Counts the sessions in the GAM data store that are still alive and returns that count together
 * with an error collection. execute resets the outputs and calls initialize, which allocates
 * one-element row buffers and binds them to the cursor helper gamgetalivesessioncount__default.
 * ExecutePrivate then walks every session row whose status is 'A', tests each one against the
 * current time and adds one for each row that passes. For each row, the helper's getResults copies
 * the fetched columns into those buffers, and the loop copies them into the per-row fields.
 * cleanup runs at the end of ExecutePrivate, so each execute call does one count.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamgetalivesessioncount : GXProcedure
	{
		public gamgetalivesessioncount( )
		{
			// Standalone use: the procedure builds its own context and loads the data stores, and
			// IsMain true makes cleanup close the connections afterwards.
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			context.SetDefaultTheme("Modern", false);

		}

		public gamgetalivesessioncount( IGxContext context )
		{
			// Shares the caller's context; IsMain false leaves the connections open for the caller
			// when cleanup runs.
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate, because it creates the buffers and the cursor
		/// provider that ExecutePrivate reads.
		/// </summary>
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

		/// <summary>
		/// Hands the count back through the out parameter and returns the error collection as the
		/// result.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( out int aP0_QSesAct )
		{
			execute(out aP0_QSesAct, out aP1_Errors);
			return AV11Errors;
		}

		public void executeSubmit( out int aP0_QSesAct ,
		                           out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly;
			// outputs are copied back the same way as in execute.
			this.AV14QSesAct = 0 ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP0_QSesAct=this.AV14QSesAct;
			aP1_Errors=this.AV11Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV14QSesAct = 0;
			// Taken once, so every row is judged against the same instant.
			AV13Now = DateTimeUtil.Now( context);
			/* Using cursor P00EY2 */
			pr_default.execute(0);
			// Each pass reads the buffers filled for the current row, and readNext then moves to
			// the next row; the loop ends when getStatus returns 101 for cursor 0.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1030SesRefreshToken = P00EY2_A1030SesRefreshToken[0];
				n1030SesRefreshToken = P00EY2_n1030SesRefreshToken[0];
				A892SesAppTokenExp = P00EY2_A892SesAppTokenExp[0];
				n892SesAppTokenExp = P00EY2_n892SesAppTokenExp[0];
				A1129SesExtTokenRefresh = P00EY2_A1129SesExtTokenRefresh[0];
				n1129SesExtTokenRefresh = P00EY2_n1129SesExtTokenRefresh[0];
				A1128SesExtTokenExpires = P00EY2_A1128SesExtTokenExpires[0];
				n1128SesExtTokenExpires = P00EY2_n1128SesExtTokenExpires[0];
				A87SesLastAcc = P00EY2_A87SesLastAcc[0];
				A275SesTimeOut = P00EY2_A275SesTimeOut[0];
				A259SesType = P00EY2_A259SesType[0];
				A82SesSts = P00EY2_A82SesSts[0];
				A276SesToken = P00EY2_A276SesToken[0];
				A1RepId = P00EY2_A1RepId[0];
				// A row counts in two cases. For type 1, a timeout of 0 means no idle limit;
				// otherwise last access plus 60 × timeout seconds must not be earlier than now.
				// For example, with last access at 10:00 and timeout 20 the limit is 10:20, so the
				// row counts at 10:15 but not at 10:25. For type 3, the app token expiry must be
				// unset or not yet passed, or a refresh token must be present. Both types also
				// need the external token to be unset, unexpired or refreshable. Rows of any other
				// type never count.
				if ( ((A259SesType == 1) && ((A275SesTimeOut == 0) || ( AV13Now <= DateTimeUtil.TAdd(A87SesLastAcc, 60 * A275SesTimeOut))) && ((DateTime.MinValue == A1128SesExtTokenExpires) || (DateTime.MinValue == A1128SesExtTokenExpires) || ( AV13Now <= A1128SesExtTokenExpires) || (!string.IsNullOrEmpty(StringUtil.RTrim( A1129SesExtTokenRefresh))))) || ((A259SesType == 3) && ((DateTime.MinValue == A892SesAppTokenExp) || (DateTime.MinValue == A892SesAppTokenExp) || ( AV13Now <= A892SesAppTokenExp) || (!string.IsNullOrEmpty(StringUtil.RTrim( A1030SesRefreshToken)))) && ((DateTime.MinValue == A1128SesExtTokenExpires) || (DateTime.MinValue == A1128SesExtTokenExpires) || ( AV13Now <= A1128SesExtTokenExpires) || (!string.IsNullOrEmpty(StringUtil.RTrim( A1129SesExtTokenRefresh))))) )
				{
					AV14QSesAct = (int)(AV14QSesAct+1);
				}
				pr_default.readNext(0);
			}
			// The cursor is closed before cleanup, which then ends the run.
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

		/// <summary>
		/// Each array holds one element that getResults overwrites for every row. The order of the
		/// arrays passed to DataStoreProvider must match the buf indices used in getResults.
		/// </summary>
		public override void initialize( )
		{
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV13Now = (DateTime)(DateTime.MinValue);
			P00EY2_A1030SesRefreshToken = new string[] {""} ;
			P00EY2_n1030SesRefreshToken = new bool[] {false} ;
			P00EY2_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
			P00EY2_n892SesAppTokenExp = new bool[] {false} ;
			P00EY2_A1129SesExtTokenRefresh = new string[] {""} ;
			P00EY2_n1129SesExtTokenRefresh = new bool[] {false} ;
			P00EY2_A1128SesExtTokenExpires = new DateTime[] {DateTime.MinValue} ;
			P00EY2_n1128SesExtTokenExpires = new bool[] {false} ;
			P00EY2_A87SesLastAcc = new DateTime[] {DateTime.MinValue} ;
			P00EY2_A275SesTimeOut = new short[1] ;
			P00EY2_A259SesType = new short[1] ;
			P00EY2_A82SesSts = new string[] {""} ;
			P00EY2_A276SesToken = new string[] {""} ;
			P00EY2_A1RepId = new int[1] ;
			A1030SesRefreshToken = "";
			A892SesAppTokenExp = (DateTime)(DateTime.MinValue);
			A1129SesExtTokenRefresh = "";
			A1128SesExtTokenExpires = (DateTime)(DateTime.MinValue);
			A87SesLastAcc = (DateTime)(DateTime.MinValue);
			A82SesSts = "";
			A276SesToken = "";
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Security.API.gamgetalivesessioncount__default(),
				new Object[][] {
					new Object[] {
					P00EY2_A1030SesRefreshToken, P00EY2_n1030SesRefreshToken, P00EY2_A892SesAppTokenExp, P00EY2_n892SesAppTokenExp, P00EY2_A1129SesExtTokenRefresh, P00EY2_n1129SesExtTokenRefresh, P00EY2_A1128SesExtTokenExpires, P00EY2_n1128SesExtTokenExpires, P00EY2_A87SesLastAcc, P00EY2_A275SesTimeOut,
					P00EY2_A259SesType, P00EY2_A82SesSts, P00EY2_A276SesToken, P00EY2_A1RepId
					}
				}
			);
		}

		/// <summary>
		/// Fields prefixed A hold the current row's columns. The n fields hold the wasNull flags
		/// from getResults, and the count never reads them.
		/// </summary>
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
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private string[] P00EY2_A1030SesRefreshToken ;
		private bool[] P00EY2_n1030SesRefreshToken ;
		private DateTime[] P00EY2_A892SesAppTokenExp ;
		private bool[] P00EY2_n892SesAppTokenExp ;
		private string[] P00EY2_A1129SesExtTokenRefresh ;
		private bool[] P00EY2_n1129SesExtTokenRefresh ;
		private DateTime[] P00EY2_A1128SesExtTokenExpires ;
		private bool[] P00EY2_n1128SesExtTokenExpires ;
		private DateTime[] P00EY2_A87SesLastAcc ;
		private short[] P00EY2_A275SesTimeOut ;
		private short[] P00EY2_A259SesType ;
		private string[] P00EY2_A82SesSts ;
		private string[] P00EY2_A276SesToken ;
		private int[] P00EY2_A1RepId ;
		private int aP0_QSesAct ;
		private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
	}

	/// <summary>
	/// Describes the single cursor used above. def is static, so the definitions are built on the
	/// first getCursors call and shared by all instances.
	/// </summary>
	public class gamgetalivesessioncount__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00EY2;
				 prmP00EY2 = new Object[] {
				};
				// Takes no parameters and fetches only sessions with status 'A', ordered by RepId
				// and then SesToken.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00EY2", "SELECT SesRefreshToken, SesAppTokenExp, SesExtTokenRefresh, SesExtTokenExpires, SesLastAcc, SesTimeOut, SesType, SesSts, SesToken, RepId FROM \"Session\" WHERE SesSts = N'A' ORDER BY RepId, SesToken ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLYDBVIOLATION, false, this,prmP00EY2,100, GxCacheFrequency.OFF,false,false )
				 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Column ordinals are 1-based. A nullable column fills a value slot and then a
					// wasNull slot, so the buf indices run ahead of the ordinals.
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
						((string[]) buf[12])[0] = rslt.getString(9, 120);
						((int[]) buf[13])[0] = rslt.getInt(10);
						return;
			}
		}

		public override string getDataStoreName( )
		{
			// Ties the helper to the same "GAM" store that the constructors look up.
			return "GAM";
		}
	}

}
