/*
 * Marks expired sessions in the GAM Session table as ended. ExecutePrivate opens a dynamic select
 * (cursor 0) over open sessions, optionally narrowed by the filter's repository and cleanup date.
 * For each row it tests the expiry rules in memory. Each expired row gets status "E" and the
 * current time as its end date through the keyed update cursor 1. The nested helper class supplies
 * the SQL text, the parameter definitions and the column-to-buffer mapping that the
 * DataStoreProvider built in initialize uses.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Net.Mail;
using GeneXus.Mail;
using System.Net.Security;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class gamupdateexpiredsessionlog : GXProcedure {
		/// <summary>
		/// The standalone constructor builds its own context and loads the data stores, so IsMain
		/// is true and cleanup later closes the connections.
		/// </summary>
		public gamupdateexpiredsessionlog( ) {
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme( "Modern" , false );
		}
		/// <summary>
		/// Runs inside a caller's context: IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gamupdateexpiredsessionlog( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Resets the outputs, then runs initialize before ExecutePrivate, because pr_default and
		/// the row buffers only exist after initialize.
		/// </summary>
		public void execute( SdtProcessSessionLogFilterSDT aP0_ProcessGAMSessionLogFilter ,
							 out bool aP1_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV11ProcessGAMSessionLogFilter = aP0_ProcessGAMSessionLogFilter;
			this.AV9isOK = false ;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_isOK=this.AV9isOK;
			aP2_Errors=this.AV8Errors;
		}

		/// <summary>
		/// Same run as execute, but the error collection comes back as the return value instead of
		/// an out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtProcessSessionLogFilterSDT aP0_ProcessGAMSessionLogFilter ,
														 out bool aP1_isOK )
		{
			execute(aP0_ProcessGAMSessionLogFilter, out aP1_isOK, out aP2_Errors);
			return AV8Errors ;
		}

		public void executeSubmit( SdtProcessSessionLogFilterSDT aP0_ProcessGAMSessionLogFilter ,
								   out bool aP1_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV11ProcessGAMSessionLogFilter = aP0_ProcessGAMSessionLogFilter;
			this.AV9isOK = false ;
			this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_isOK=this.AV9isOK;
			aP2_Errors=this.AV8Errors;
		}

		protected override void ExecutePrivate( )
		{
			// isOK is set true before the scan, and the loop below never sets it back to false.
			AV9isOK = true;
			// Now is read once, so every row in this run is compared against, and stamped with,
			// the same instant.
			AV10Now = DateTimeUtil.Now( context);
			/* Using cursors */
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV11ProcessGAMSessionLogFilter.gxTpr_Repositoryid ,
												 AV11ProcessGAMSessionLogFilter.gxTpr_Cleanuptodate ,
												 A1RepId ,
												 A80SesDate ,
												 A94SesEndDate ,
												 A82SesSts ,
												 A259SesType ,
												 A275SesTimeOut ,
												 AV10Now ,
												 A87SesLastAcc ,
												 A1128SesExtTokenExpires ,
												 A892SesAppTokenExp ,
												 A1030SesRefreshToken } ,
												 new int[]{
												 3, 8, 3, 8, 8, 2, 2, 8, 8, 8, 10, 8, 10, 10
												 }
			});
			// Binds the repository id and cleanup date. conditional_P00NA2 marks whichever of them
			// is left out of the WHERE clause, so that value is not bound.
			pr_default.execute(0, new Object[] {AV11ProcessGAMSessionLogFilter.gxTpr_Repositoryid, AV11ProcessGAMSessionLogFilter.gxTpr_Cleanuptodate});
			// Status 101 signals that no rows are left. readNext at the bottom of the loop moves
			// to the next row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults has written the current row into the single-slot P00NA2 arrays. These
				// lines copy it into the A* fields that the expiry test and the update use.
				A1030SesRefreshToken = P00NA2_A1030SesRefreshToken[0] ;
				n1030SesRefreshToken = P00NA2_n1030SesRefreshToken[0] ;
				A892SesAppTokenExp = P00NA2_A892SesAppTokenExp[0] ;
				n892SesAppTokenExp = P00NA2_n892SesAppTokenExp[0] ;
				A1128SesExtTokenExpires = P00NA2_A1128SesExtTokenExpires[0] ;
				n1128SesExtTokenExpires = P00NA2_n1128SesExtTokenExpires[0] ;
				A87SesLastAcc = P00NA2_A87SesLastAcc[0] ;
				A275SesTimeOut = P00NA2_A275SesTimeOut[0] ;
				A259SesType = P00NA2_A259SesType[0] ;
				A82SesSts = P00NA2_A82SesSts[0] ;
				A94SesEndDate = P00NA2_A94SesEndDate[0] ;
				A80SesDate = P00NA2_A80SesDate[0] ;
				A1RepId = P00NA2_A1RepId[0] ;
				A276SesToken = P00NA2_A276SesToken[0] ;
				// Only types 1 and 3 can expire, and other types are never updated. A session
				// expires when its timeout is positive and Now is later than the last access plus
				// 60*SesTimeOut. For example, timeout 20 with last access at 10:00 is expired at
				// 10:20:01. It also expires when its external-token expiry is set, not null and
				// already past. Type 3 also expires when its app-token expiry is set, not null and
				// past while the refresh token is blank.
				if ( ( ( A259SesType == 1 ) && ( ( ( A275SesTimeOut > 0 ) && ( AV10Now > DateTimeUtil.TAdd(A87SesLastAcc, 60*(A275SesTimeOut)) ) ) || ( DateTime.MinValue != A1128SesExtTokenExpires ) && ! P00NA2_n1128SesExtTokenExpires[0] && ( AV10Now > A1128SesExtTokenExpires ) ) ) || ( A259SesType == 3 ) && ( ( A275SesTimeOut > 0 ) && ( AV10Now > DateTimeUtil.TAdd(A87SesLastAcc, 60*(A275SesTimeOut)) ) || ( DateTime.MinValue != A1128SesExtTokenExpires ) && ! P00NA2_n1128SesExtTokenExpires[0] && ( AV10Now > A1128SesExtTokenExpires ) || ( DateTime.MinValue != A892SesAppTokenExp ) && ! P00NA2_n892SesAppTokenExp[0] && String.IsNullOrEmpty(StringUtil.RTrim( A1030SesRefreshToken)) && ( AV10Now > A892SesAppTokenExp ) ) )
				{
					// The row is closed with status "E", which the select's status filter
					// excludes, so a later run skips it. The update targets the row by RepId and
					// SesToken, the same key the select orders by.
					A82SesSts = "E";
					A94SesEndDate = AV10Now;
					/* Using cursor P00NA3 */
					pr_default.execute(1, new Object[] {A82SesSts, A94SesEndDate, A1RepId, A276SesToken});
					pr_default.close(1);
					// Flags the Session table as changed in the smart cache after each update.
					pr_default.SmartCacheProvider.SetUpdated("Session") ;
				}
				pr_default.readNext(0);
			}
			// The select cursor is closed before cleanup. cleanup also ends the procedure through
			// ExitApp, so nothing may follow it.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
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
		/// Every scalar field gets an empty default, and each P00NA2 array gets one slot that
		/// getResults fills per row.
		/// </summary>
		public override void initialize( )
		{
			AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10Now = (DateTime)(DateTime.MinValue);
			A80SesDate = (DateTime)(DateTime.MinValue);
			A94SesEndDate = (DateTime)(DateTime.MinValue);
			A82SesSts = "";
			A87SesLastAcc = (DateTime)(DateTime.MinValue);
			A1128SesExtTokenExpires = (DateTime)(DateTime.MinValue);
			A892SesAppTokenExp = (DateTime)(DateTime.MinValue);
			A1030SesRefreshToken = "";
			P00NA2_A1030SesRefreshToken = new string[] {""} ;
			P00NA2_n1030SesRefreshToken = new bool[] {false} ;
			P00NA2_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
			P00NA2_n892SesAppTokenExp = new bool[] {false} ;
			P00NA2_A1128SesExtTokenExpires = new DateTime[] {DateTime.MinValue} ;
			P00NA2_n1128SesExtTokenExpires = new bool[] {false} ;
			P00NA2_A87SesLastAcc = new DateTime[] {DateTime.MinValue} ;
			P00NA2_A275SesTimeOut = new short[1] ;
			P00NA2_A259SesType = new short[1] ;
			P00NA2_A82SesSts = new string[] {""} ;
			P00NA2_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
			P00NA2_A80SesDate = new DateTime[] {DateTime.MinValue} ;
			P00NA2_A1RepId = new int[1] ;
			P00NA2_A276SesToken = new string[] {""} ;
			A276SesToken = "";
			// The first inner array lists the output buffers of cursor 0 in the order getResults
			// writes them. The empty second array matches update cursor 1, which returns no
			// columns.
			pr_default = new DataStoreProvider(context, new gamupdateexpiredsessionlog__default(),
				new Object[][] {
					new Object[] {
					P00NA2_A1030SesRefreshToken, P00NA2_n1030SesRefreshToken, P00NA2_A892SesAppTokenExp, P00NA2_n892SesAppTokenExp, P00NA2_A1128SesExtTokenExpires, P00NA2_n1128SesExtTokenExpires, P00NA2_A87SesLastAcc, P00NA2_A275SesTimeOut, P00NA2_A259SesType, P00NA2_A82SesSts,
					P00NA2_A94SesEndDate, P00NA2_A80SesDate, P00NA2_A1RepId, P00NA2_A276SesToken
					}
					, new Object[] {
					}
				}
			);
		}

		private short A259SesType ;
		private short A275SesTimeOut ;
		private int AV11ProcessGAMSessionLogFilter_gxTpr_Repositoryid ;
		private int A1RepId ;
		private string A82SesSts ;
		private string A1030SesRefreshToken ;
		private string A276SesToken ;
		private DateTime AV10Now ;
		private DateTime A80SesDate ;
		private DateTime A94SesEndDate ;
		private DateTime A87SesLastAcc ;
		private DateTime A1128SesExtTokenExpires ;
		private DateTime A892SesAppTokenExp ;
		private DateTime AV11ProcessGAMSessionLogFilter_gxTpr_Cleanuptodate ;
		private bool AV9isOK ;
		private bool n1030SesRefreshToken ;
		private bool n892SesAppTokenExp ;
		private bool n1128SesExtTokenExpires ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private bool aP1_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private SdtProcessSessionLogFilterSDT AV11ProcessGAMSessionLogFilter ;
		private GXBaseCollection<SdtErrorSDT> AV8Errors ;
		private IDataStoreProvider pr_default ;
		private string[] P00NA2_A1030SesRefreshToken ;
		private bool[] P00NA2_n1030SesRefreshToken ;
		private DateTime[] P00NA2_A892SesAppTokenExp ;
		private bool[] P00NA2_n892SesAppTokenExp ;
		private DateTime[] P00NA2_A1128SesExtTokenExpires ;
		private bool[] P00NA2_n1128SesExtTokenExpires ;
		private DateTime[] P00NA2_A87SesLastAcc ;
		private short[] P00NA2_A275SesTimeOut ;
		private short[] P00NA2_A259SesType ;
		private string[] P00NA2_A82SesSts ;
		private DateTime[] P00NA2_A94SesEndDate ;
		private DateTime[] P00NA2_A80SesDate ;
		private int[] P00NA2_A1RepId ;
		private string[] P00NA2_A276SesToken ;
	}

	/// <summary>
	/// Describes the two cursors for the GAM data store: the dynamic, locking select and the keyed
	/// update.
	/// </summary>
	public class gamupdateexpiredsessionlog__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Index 0 is read through a ForEachCursor and index 1 through an UpdateCursor, matching
		/// the cursor numbers that ExecutePrivate uses.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Only cursor 0 has SQL built at run time. The casts follow the order of the values passed
		/// to dynParam.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P00NA2(context, (int)dynConstraints[0] , (DateTime)dynConstraints[1] , (int)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] , (short)dynConstraints[7] , (DateTime)dynConstraints[8] , (DateTime)dynConstraints[9] , (DateTime)dynConstraints[10] , (DateTime)dynConstraints[11] , (string)dynConstraints[12] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Buffer indexes follow the SELECT column order. The three wasNull flags belong to
				// the nullable refresh token, app-token expiry and external-token expiry columns.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(4);
					((short[]) buf[7])[0] = rslt.getShort(5);
					((short[]) buf[8])[0] = rslt.getShort(6);
					((string[]) buf[9])[0] = rslt.getString(7, 1);
					((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
					((DateTime[]) buf[11])[0] = rslt.getGXDateTime(9);
					((int[]) buf[12])[0] = rslt.getInt(10);
					((string[]) buf[13])[0] = rslt.getString(11, 120);
					break;
			}
		}

		/// <summary>
		/// Builds the SQL text and returns it with a per-parameter flag array. A flag of 1 marks a
		/// parameter whose placeholder was not added.
		/// </summary>
		protected Object[] conditional_P00NA2(IGxContext context, int AV11ProcessGAMSessionLogFilter_gxTpr_Repositoryid ,
											  DateTime AV11ProcessGAMSessionLogFilter_gxTpr_Cleanuptodate ,
											  int A1RepId ,
											  DateTime A80SesDate ,
											  DateTime A94SesEndDate ,
											  string A82SesSts ,
											  short A259SesType ,
											  short A275SesTimeOut ,
											  DateTime AV10Now ,
											  DateTime A87SesLastAcc ,
											  DateTime A1128SesExtTokenExpires ,
											  DateTime A892SesAppTokenExp ,
											  string A1030SesRefreshToken )
		{
			 StringBuilder sWhereString = new StringBuilder();
 			string scmdbuf;
			short[] GXv_int3 = new short[2] ;
			Object[] GXv_Object4 = new Object[2] ;
			scmdbuf = "SELECT SesRefreshToken, SesAppTokenExp, SesExtTokenExpires, SesLastAcc, SesTimeOut, SesType, SesSts," +
				" SesEndDate, SesDate, RepId, SesToken FROM \"Session\"";
			// Only sessions whose end date is the empty date 0001-01-01, that is ones never ended,
			// are read.
			AddWhere(sWhereString, "((SesEndDate = TO_DATE('0001-01-01', 'YYYY-MM-DD')))");
			// Rows that already have status E, R or F are skipped.
			AddWhere(sWhereString, "(SesSts <> N'E' and SesSts <> N'R' and SesSts <> N'F')");
			// A repository id of 0 means all repositories, so no RepId condition is added and the
			// first parameter is flagged as unused.
			if ( ! (0==AV11ProcessGAMSessionLogFilter_gxTpr_Repositoryid) )
			{
				AddWhere(sWhereString, "(RepId = :AV11Proc_1Repositoryid)");
			}
			else
			{
				GXv_int3[0] = 1;
			}
			// An empty (MinValue) cleanup date means no date limit. Otherwise only sessions
			// started on or before that date are scanned.
			if ( ! (DateTime.MinValue==AV11ProcessGAMSessionLogFilter_gxTpr_Cleanuptodate) )
			{
				AddWhere(sWhereString, "(SesDate <= :AV11Proc_2Cleanuptodate)");
			}
			else
			{
				GXv_int3[1] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			// Orders the rows by the same key that the update cursor uses.
			scmdbuf = scmdbuf + " ORDER BY RepId, SesToken";
			// Locks the selected rows' status and end-date columns for the updates. NOWAIT stops
			// the select from waiting on rows already locked elsewhere.
			scmdbuf = scmdbuf + " FOR UPDATE OF SesSts, SesEndDate NOWAIT";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Parameter definitions are built once. Cursor 0 gets its real SQL from
		/// getDynamicStatement, and cursor 1 is a fixed UPDATE with four parameters.
		/// </summary>
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP00NA2;
				 prmP00NA2 = new Object[] {
				new ParDef("AV11Proc_1Repositoryid",GXType.Int32,9,0) ,
				new ParDef("AV11Proc_2Cleanuptodate",GXType.Date,8,0)
				} ;
				Object[] prmP00NA3;
				 prmP00NA3 = new Object[] {
				new ParDef("SesSts",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("SesToken",GXType.NChar,120,0){ChkEmpty=true}
				} ;
				def = new CursorDef[] {
				new CursorDef("P00NA2", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00NA2 , 1,GxCacheFrequency.OFF ,true ,false )
				,new CursorDef("P00NA3", "UPDATE \"Session\" SET SesSts=:SesSts, SesEndDate=:SesEndDate  WHERE RepId = :RepId AND SesToken = :SesToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00NA3)
				};
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Static, so the definitions are shared by every instance once the first call has built
		/// them.
		/// </summary>
		private static CursorDef[] def;
	}

}
