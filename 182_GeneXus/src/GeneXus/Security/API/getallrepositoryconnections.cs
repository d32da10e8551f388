/*
 * Lists the connections of the current repository, filtered and paged, and attaches each
 * connection's server addresses. ExecutePrivate first asks gamgetrepositoryconnection for the
 * cached repository, and any error returned there ends the run with an empty list. Otherwise it
 * turns the filter's Start and Limit into a ROWNUM window and opens cursor P005Z2.
 * getallrepositoryconnections__default builds that cursor's SQL from the non-blank filter fields.
 * For each row, cursor P005Z3 gathers the addresses. Row values move from the one-element
 * P005Z2_/P005Z3_ buffers registered in initialize into the A fields, and then into a new
 * RepositoryConnectionSDT.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// The A fields hold the columns of the current row. The P005Z2_ and P005Z3_ arrays are the
	/// buffers the provider fills on each fetch.
	/// </summary>
	public class getallrepositoryconnections : GXProcedure
	{
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private int AV9CacheRepository_gxTpr_Id ;
		private int A1RepId ;
		private int A306RepConChaExpire ;
		private string AV16RepositoryConnectionFilter_gxTpr_Connectionname ;
		private string AV16RepositoryConnectionFilter_gxTpr_Connectiontype ;
		private string AV16RepositoryConnectionFilter_gxTpr_Username ;
		private string A261RepConName ;
		private string A777RepConType ;
		private string A307RepConUser ;
		private string A776RepConLng ;
		private string A264RepConKey ;
		private string A296RepConSrvCon ;
		private DateTime A772RepConCreDate ;
		private DateTime A774RepConUpdDate ;
		private bool A295RepConSrvSpecify ;
		private string A773RepConCreUser ;
		private string A775RepConUpdUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtRepositoryConnectionFilterSDT AV16RepositoryConnectionFilter ;
		private GXBaseCollection<SdtRepositoryConnectionSDT> AV13RepositoryConnections ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private IDataStoreProvider pr_default ;
		private string[] P005Z2_A261RepConName ;
		private int[] P005Z2_A1RepId ;
		private string[] P005Z2_A307RepConUser ;
		private string[] P005Z2_A777RepConType ;
		private string[] P005Z2_A776RepConLng ;
		private int[] P005Z2_A306RepConChaExpire ;
		private string[] P005Z2_A264RepConKey ;
		private bool[] P005Z2_A295RepConSrvSpecify ;
		private DateTime[] P005Z2_A772RepConCreDate ;
		private string[] P005Z2_A773RepConCreUser ;
		private DateTime[] P005Z2_A774RepConUpdDate ;
		private string[] P005Z2_A775RepConUpdUser ;
		private SdtRepositoryConnectionSDT AV12RepositoryConnection ;
		private int[] P005Z3_A1RepId ;
		private string[] P005Z3_A261RepConName ;
		private string[] P005Z3_A296RepConSrvCon ;
		private SdtRepositoryConnectionSDT_Address AV18Address ;
		private GXBaseCollection<SdtRepositoryConnectionSDT> aP1_RepositoryConnections ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		public getallrepositoryconnections( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context) ;
			// Both data stores are looked up by name here, but the queries themselves run through
			// pr_default, which is built in initialize.
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		public getallrepositoryconnections( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtRepositoryConnectionFilterSDT aP0_RepositoryConnectionFilter ,
							 out GXBaseCollection<SdtRepositoryConnectionSDT> aP1_RepositoryConnections ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV16RepositoryConnectionFilter = aP0_RepositoryConnectionFilter;
			this.AV13RepositoryConnections = new GXBaseCollection<SdtRepositoryConnectionSDT>( context, "RepositoryConnectionSDT", "genexus.security") ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_RepositoryConnections=this.AV13RepositoryConnections;
			aP2_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtRepositoryConnectionFilterSDT aP0_RepositoryConnectionFilter ,
														 out GXBaseCollection<SdtRepositoryConnectionSDT> aP1_RepositoryConnections )
		{
			execute(aP0_RepositoryConnectionFilter, out aP1_RepositoryConnections, out aP2_Errors);
			return AV11Errors ;
		}

		/// <summary>
		/// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( SdtRepositoryConnectionFilterSDT aP0_RepositoryConnectionFilter ,
								   out GXBaseCollection<SdtRepositoryConnectionSDT> aP1_RepositoryConnections ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV16RepositoryConnectionFilter = aP0_RepositoryConnectionFilter;
			this.AV13RepositoryConnections = new GXBaseCollection<SdtRepositoryConnectionSDT>( context, "RepositoryConnectionSDT", "genexus.security") ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_RepositoryConnections=this.AV13RepositoryConnections;
			aP2_Errors=this.AV11Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Fills the cached repository and replaces AV11Errors with the collection that this
			// call returns.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			// On error the connection list stays empty, and the errors go back to the caller.
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Start is treated as 1-based. For example, Start 3 with Limit 10 becomes Start 2, so
			// the window is rows 3 to 12. The decrement is written into the caller's filter
			// object.
			if ( AV16RepositoryConnectionFilter.gxTpr_Start > 0 )
			{
				AV16RepositoryConnectionFilter.gxTpr_Start = AV16RepositoryConnectionFilter.gxTpr_Start - 1;
			}
			GXPagingFrom2 = AV16RepositoryConnectionFilter.gxTpr_Start+1;
			// A Limit of 0 makes To smaller than From (with Start 0, From is 1 and To is 0). The
			// second branch of the SQL then returns every row from From onward.
			GXPagingTo2 = AV16RepositoryConnectionFilter.gxTpr_Start+AV16RepositoryConnectionFilter.gxTpr_Limit;
			/* Using cursor P005Z2 */
			pr_default.dynParam(0, new Object[]{ new Object[]{
													AV16RepositoryConnectionFilter.gxTpr_Connectionname ,
													AV16RepositoryConnectionFilter.gxTpr_Connectiontype ,
													AV16RepositoryConnectionFilter.gxTpr_Username ,
													A261RepConName ,
													A777RepConType ,
													A307RepConUser ,
													AV9CacheRepository.gxTpr_Id ,
													A1RepId },
													new int[]{
													3, 3
													}
			} );
			// Trailing spaces are replaced by '%' up to 120 characters, so "abc" matches any name
			// starting with abc in the LIKE term. dynParam above decides from the raw filter
			// fields which WHERE terms exist. This padded value is only bound as a parameter.
			AV16RepositoryConnectionFilter_gxTpr_Connectionname = StringUtil.PadR( StringUtil.RTrim( AV16RepositoryConnectionFilter.gxTpr_Connectionname), 120, "%");
			/* Using cursor P005Z2 */
			pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV16RepositoryConnectionFilter_gxTpr_Connectionname, AV16RepositoryConnectionFilter.gxTpr_Connectiontype, AV16RepositoryConnectionFilter.gxTpr_Username, GXPagingFrom2, GXPagingTo2, GXPagingTo2, GXPagingFrom2, GXPagingFrom2});
			// The loop runs until cursor 0 reports status 101, which this code treats as no more
			// rows. Each readNext refills the P005Z2_ buffers.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each buffer holds only the current row, at index 0.
				A261RepConName = P005Z2_A261RepConName[0] ;
				A1RepId = P005Z2_A1RepId[0] ;
				A307RepConUser = P005Z2_A307RepConUser[0] ;
				A777RepConType = P005Z2_A777RepConType[0] ;
				A776RepConLng = P005Z2_A776RepConLng[0] ;
				A306RepConChaExpire = P005Z2_A306RepConChaExpire[0] ;
				A264RepConKey = P005Z2_A264RepConKey[0] ;
				A295RepConSrvSpecify = P005Z2_A295RepConSrvSpecify[0] ;
				A772RepConCreDate = P005Z2_A772RepConCreDate[0] ;
				A773RepConCreUser = P005Z2_A773RepConCreUser[0] ;
				A774RepConUpdDate = P005Z2_A774RepConUpdDate[0] ;
				A775RepConUpdUser = P005Z2_A775RepConUpdUser[0] ;
				// A new object is created per row, so list entries never share state.
				AV12RepositoryConnection = new SdtRepositoryConnectionSDT(context);
				AV12RepositoryConnection.gxTpr_Name = A261RepConName;
				AV12RepositoryConnection.gxTpr_Username = A307RepConUser;
				// The password column is not selected by the cursor, and a fixed mask is returned
				// in its place.
				AV12RepositoryConnection.gxTpr_Userpassword = "******";
				AV12RepositoryConnection.gxTpr_Type = A777RepConType;
				AV12RepositoryConnection.gxTpr_Language = A776RepConLng;
				AV12RepositoryConnection.gxTpr_Challengeexpire = A306RepConChaExpire;
				AV12RepositoryConnection.gxTpr_Key = A264RepConKey;
				AV12RepositoryConnection.gxTpr_Specifyserver = A295RepConSrvSpecify;
				/* Using cursor P005Z3 */
				pr_default.execute(1, new Object[] {A1RepId, A261RepConName});
				// Cursor 1 reads the RepositoryConnAdd rows that have this connection's RepId and
				// name, and each row becomes one Address entry. The cursor is opened and closed
				// again for every outer row.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A296RepConSrvCon = P005Z3_A296RepConSrvCon[0] ;
					AV18Address = new SdtRepositoryConnectionSDT_Address(context);
					AV18Address.gxTpr_Address = A296RepConSrvCon;
					AV12RepositoryConnection.gxTpr_Addresslist.Add(AV18Address, 0);
					pr_default.readNext(1);
				}
				// Closing cursor 1 lets the next outer row execute it again with new keys.
				pr_default.close(1);
				AV12RepositoryConnection.gxTpr_Datecreated = A772RepConCreDate;
				AV12RepositoryConnection.gxTpr_Usercreated = A773RepConCreUser;
				AV12RepositoryConnection.gxTpr_Dateupdated = A774RepConUpdDate;
				AV12RepositoryConnection.gxTpr_Userupdated = A775RepConUpdUser;
				AV13RepositoryConnections.Add(AV12RepositoryConnection, 0);
				pr_default.readNext(0);
			}
			// Cleanup runs here and on the early error return, so ExitApp follows both paths.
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
			// Rebuilds all state before every inline run, including both output collections and
			// the cached repository objects.
			AV13RepositoryConnections = new GXBaseCollection<SdtRepositoryConnectionSDT>( context, "RepositoryConnectionSDT", "genexus.security");
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			A261RepConName = "";
			A777RepConType = "";
			A307RepConUser = "";
			// One-element buffers: getResults writes each fetched column into index 0 of the
			// matching array.
			P005Z2_A261RepConName = new string[] {""} ;
			P005Z2_A1RepId = new int[1] ;
			P005Z2_A307RepConUser = new string[] {""} ;
			P005Z2_A777RepConType = new string[] {""} ;
			P005Z2_A776RepConLng = new string[] {""} ;
			P005Z2_A306RepConChaExpire = new int[1] ;
			P005Z2_A264RepConKey = new string[] {""} ;
			P005Z2_A295RepConSrvSpecify = new bool[] {false} ;
			P005Z2_A772RepConCreDate = new DateTime[] {DateTime.MinValue} ;
			P005Z2_A773RepConCreUser = new string[] {""} ;
			P005Z2_A774RepConUpdDate = new DateTime[] {DateTime.MinValue} ;
			P005Z2_A775RepConUpdUser = new string[] {""} ;
			A776RepConLng = "";
			A264RepConKey = "";
			A772RepConCreDate = (DateTime)(DateTime.MinValue);
			A773RepConCreUser = "";
			A774RepConUpdDate = (DateTime)(DateTime.MinValue);
			A775RepConUpdUser = "";
			AV12RepositoryConnection = new SdtRepositoryConnectionSDT(context);
			P005Z3_A1RepId = new int[1] ;
			P005Z3_A261RepConName = new string[] {""} ;
			P005Z3_A296RepConSrvCon = new string[] {""} ;
			A296RepConSrvCon = "";
			AV18Address = new SdtRepositoryConnectionSDT_Address(context);
			// The arrays are grouped per cursor in the order getResults indexes buf, with group 0
			// for cursor 0 and group 1 for cursor 1.
			pr_default = new DataStoreProvider(context, new getallrepositoryconnections__default(),
				new Object[][] {
					new Object[] {
					P005Z2_A261RepConName, P005Z2_A1RepId, P005Z2_A307RepConUser, P005Z2_A777RepConType, P005Z2_A776RepConLng, P005Z2_A306RepConChaExpire, P005Z2_A264RepConKey, P005Z2_A295RepConSrvSpecify, P005Z2_A772RepConCreDate, P005Z2_A773RepConCreUser,
					P005Z2_A774RepConUpdDate, P005Z2_A775RepConUpdUser
					}
					, new Object[] {
					P005Z3_A1RepId, P005Z3_A261RepConName, P005Z3_A296RepConSrvCon
					}
				}
			);
		}

	}

	/// <summary>
	/// Describes the two cursors on the GAM data store: their SQL, their parameters, and how result
	/// columns map into the procedure's buffers.
	/// </summary>
	public class getallrepositoryconnections__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and built on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0]) ,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Builds the SQL for cursor 0. The repository id term is always present, and each name,
		/// type or user term is added only when that filter field is non-blank. Returns the
		/// statement together with the skip-flag array.
		/// </summary>
		protected Object[] conditional_P005Z2(IGxContext context, string AV16RepositoryConnectionFilter_gxTpr_Connectionname ,
		string AV16RepositoryConnectionFilter_gxTpr_Connectiontype ,
		string AV16RepositoryConnectionFilter_gxTpr_Username ,
		string A261RepConName ,
		string A777RepConType ,
		string A307RepConUser ,
		int AV9CacheRepository_gxTpr_Id ,
		int A1RepId )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			// One slot per parameter of prmP005Z2 (nine in all); a 1 marks a parameter whose WHERE
			// term was left out.
			short[] GXv_int1 = new short[9];
			Object[] GXv_Object2 = new Object[2];
			// ROWNUM paging: the inner query is ordered, ROWNUM numbers its rows, and the outer
			// WHERE keeps the window.
			scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT ";
			scmdbuf = scmdbuf + " RepConName, RepId, RepConUser, RepConType, RepConLng, RepConChaExpire, RepConKey, RepConSrvSpecify, RepConCreDate, RepConCreUser, RepConUpdDate, RepConUpdUser";
			scmdbuf = scmdbuf + " FROM RepositoryConnection";
			AddWhere(sWhereString, "(RepId = :AV9CacheRepository__Id)");
			// Example: a blank name drops the LIKE term and sets slot 1, so the statement has no
			// :AV16Repo_3Connectionname.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16RepositoryConnectionFilter_gxTpr_Connectionname))) )
			{
				AddWhere(sWhereString, "(RepConName like :AV16Repo_3Connectionname)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16RepositoryConnectionFilter_gxTpr_Connectiontype))) )
			{
				AddWhere(sWhereString, "(RepConType = :AV16Repo_1Connectiontype)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16RepositoryConnectionFilter_gxTpr_Username))) )
			{
				AddWhere(sWhereString, "(RepConUser = :AV16Repo_2Username)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			scmdbuf += sWhereString;
			scmdbuf = scmdbuf + " ORDER BY RepId";
			// Placeholders appear in the order From, To, To, From, From. This matches the repeated
			// GXPaging entries in prmP005Z2 and the execute argument list.
			scmdbuf = scmdbuf + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Only cursor 0 has a dynamic statement, and dynConstraints arrives in the order that was
		/// passed to dynParam.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
		IGxContext context ,
		Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P005Z2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP005Z2;
				 // The order must match the positional placeholders in the SQL: repository id, the
				 // three optional filters, then the paging values.
				 prmP005Z2 = new Object[] {
				new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV16Repo_3Connectionname",GXType.NChar,120,0){ChkEmpty=true} ,
				new ParDef("AV16Repo_1Connectiontype",GXType.Char,30,0){ChkEmpty=true} ,
				new ParDef("AV16Repo_2Username",GXType.Char,100,0){ChkEmpty=true} ,
				new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("GXPagingFrom2",GXType.Int32,9,0)
				} ;
				Object[] prmP005Z3;
				 prmP005Z3 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("RepConName",GXType.NChar,120,0){ChkEmpty=true}
				} ;
				// P005Z2 carries the text "scmdbuf" because its SQL comes from
				// getDynamicStatement, while P005Z3 has fixed SQL.
				def= new CursorDef[] {
					new CursorDef("P005Z2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND, false, this, prmP005Z2, 100,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P005Z3", "SELECT RepId, RepConName, RepConSrvCon FROM RepositoryConnAdd WHERE RepId = :RepId and RepConName = :RepConName ORDER BY RepId, RepConName ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND, false, this,prmP005Z3, 100,GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers registered in initialize. rslt columns are
		/// 1-based and follow the SELECT column order, while buf indexes start at 0.
		/// </summary>
		public void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf )
		{
			switch ( cursor )
			{
				// The lengths given to getString (120, 100, 30, 15, 32) bound each fixed text
				// column, and columns 10 and 12 are read as varchar.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 120);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 100);
					((string[]) buf[3])[0] = rslt.getString(4, 30);
					((string[]) buf[4])[0] = rslt.getString(5, 15);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((string[]) buf[6])[0] = rslt.getString(7, 32);
					((bool[]) buf[7])[0] = rslt.getBool(8);
					((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9);
					((string[]) buf[9])[0] = rslt.getVarchar(10);
					((DateTime[]) buf[10])[0] = rslt.getGXDateTime(11);
					((string[]) buf[11])[0] = rslt.getVarchar(12);
					break;
				// Columns 1 and 2 repeat the keys; the procedure uses only column 3, the server
				// address.
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 120);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					break;
			}
		}

		/// <summary>
		/// Names the data store that these cursors run against.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
