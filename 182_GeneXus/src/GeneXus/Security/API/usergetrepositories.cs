/*
 * Returns the repositories a given user belongs to, filtered and paged, and optionally with the
 * user's per-repository properties. execute, executeUdp and executeSubmit store their arguments in
 * fields. ExecutePrivate first fetches a cache repository connection and stops with its errors if
 * there are any; otherwise it turns the filter's Start and Limit into a 1-based row window. The
 * helper class usergetrepositories__default builds the main query with only the WHERE clauses
 * whose filter values are set, and copies each row into single-element buffer arrays that
 * ExecutePrivate reads after every readNext. For each row a SdtUserRepositorySDT is built; when
 * LoadProperties is set, S111 runs a second cursor to fill its Properties before the item is
 * added.
 */
using GeneXus;
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Security.API;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
    // -------------------------------------------------------------------
    /// <summary>
	/// GeneXus class.
	/// </summary>
	// -------------------------------------------------------------------
    public class usergetrepositories : GXProcedure
    {
		// -------------------------------------------------------------------
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="context">GeneXus context instance</param>
		// -------------------------------------------------------------------
        public usergetrepositories( IGxContext context )
        {
			// Uses the caller's context, so IsMain is false and cleanup leaves that context's
			// connections open.
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
        }

		// -------------------------------------------------------------------
		/// <summary>
		/// Constructor with attribute name default value mode
		/// </summary>
		// -------------------------------------------------------------------
        public usergetrepositories()
        {
			// Standalone use: creates and loads its own context and data stores, and IsMain = true
			// makes cleanup close the connections this instance opened.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}
		// -------------------------------------------------------------------
		/// <summary>
		/// The code of the GeneXus procedure.
		/// </summary>
		/// <param name="aP0_User">SdtUserSDT</param>
		/// <param name="aP1_UserRepositoryFilter">SdtUserRepositoryFilterSDT</param>
		/// <param name="aP2_UserRepositories">GXBaseCollection&lt;SdtUserRepositorySDT&gt;</param>
		/// <param name="aP3_Errors">GXBaseCollection&lt;SdtErrorSDT&gt;</param>
		// -------------------------------------------------------------------
        public void execute( SdtUserSDT aP0_User ,
                             SdtUserRepositoryFilterSDT aP1_UserRepositoryFilter ,
                             out GXBaseCollection<SdtUserRepositorySDT> aP2_UserRepositories ,
                             out GXBaseCollection<SdtErrorSDT> aP3_Errors )
        {
			// Fields carry the arguments into ExecutePrivate, which takes no parameters; the
			// outputs are read back from AV13UserRepositories and AV10Errors only after it
			// returns.
			this.AV12User = aP0_User;
			this.AV14UserRepositoryFilter = aP1_UserRepositoryFilter;
			this.AV13UserRepositories = new GXBaseCollection<SdtUserRepositorySDT>( context, "UserRepositorySDT", "genexus.security") ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize replaces the two collections just created and builds the cursor buffers
			// and pr_default, so it must run before ExecutePrivate.
			initialize();
			ExecutePrivate();
			aP2_UserRepositories=this.AV13UserRepositories;
			aP3_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Same as execute but returns the error collection; the errors out argument is written
		/// into the aP3_Errors field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                         SdtUserRepositoryFilterSDT aP1_UserRepositoryFilter ,
                                                         out GXBaseCollection<SdtUserRepositorySDT> aP2_UserRepositories )
        {
			execute(aP0_User, aP1_UserRepositoryFilter, out aP2_UserRepositories, out aP3_Errors);
			return AV10Errors ;
		}

		/// <summary>
		/// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly;
		/// outputs are read from the same fields afterwards.
		/// </summary>
		public void executeSubmit( SdtUserSDT aP0_User ,
                                   SdtUserRepositoryFilterSDT aP1_UserRepositoryFilter ,
                                   out GXBaseCollection<SdtUserRepositorySDT> aP2_UserRepositories ,
                                   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
        {
			this.AV12User = aP0_User;
			this.AV14UserRepositoryFilter = aP1_UserRepositoryFilter;
			this.AV13UserRepositories = new GXBaseCollection<SdtUserRepositorySDT>( context, "UserRepositorySDT", "genexus.security") ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_UserRepositories=this.AV13UserRepositories;
			aP3_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Main flow: obtain the cache repository, turn the filter into a row window, run cursor 0
		/// (P00I62) and build one SdtUserRepositorySDT per row. The gamgetrepositoryconnection call
		/// fills AV9CacheRepository and replaces AV10Errors with the errors it reports.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV10Errors) ;
			// Any error from fetching the repository connection stops the procedure before any
			// query runs, so the caller gets an empty repository list together with those errors.
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				if (true) return;
			}
			// Start is treated as 1-based: a positive Start is shifted to a 0-based offset and 0
			// stays 0, so Start 0 and Start 1 both begin at the first row.
			if ( AV14UserRepositoryFilter.gxTpr_Start > 0 )
			{
				AV14UserRepositoryFilter.gxTpr_Start = (Int32)(AV14UserRepositoryFilter.gxTpr_Start-1);
			}
			AV11RepId = AV9CacheRepository.gxTpr_Id;
			// Row window for ROWNUM: with Start 3 and Limit 10, Start becomes 2, so rows 3 to 12
			// are returned. With Limit 0, To is From minus 1, and the query's second branch (To <
			// From) returns every row from From onward; Start 0 with Limit 0 gives From 1, To 0
			// and so all rows.
			GXPagingFrom2 = (int)(AV14UserRepositoryFilter.gxTpr_Start+1);
            GXPagingTo2 = (int)(AV14UserRepositoryFilter.gxTpr_Start + AV14UserRepositoryFilter.gxTpr_Limit);
			// Hands the filter values to the helper so getDynamicStatement can decide which WHERE
			// clauses to include; the order here must match the casts in getDynamicStatement.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV14UserRepositoryFilter.gxTpr_Repositoryid ,
			                                     AV14UserRepositoryFilter.gxTpr_Repositoryguid ,
			                                     AV14UserRepositoryFilter.gxTpr_Repositoryname ,
			                                     AV14UserRepositoryFilter.gxTpr_Repositorydescription ,
			                                     AV14UserRepositoryFilter.gxTpr_Securitypolicyid ,
			                                     AV14UserRepositoryFilter.gxTpr_Roleid ,
			                                     A1RepId ,
			                                     A285RepGUID ,
			                                     A446RepName ,
			                                     A225RepDsc ,
			                                     A60UserRepSecPolId ,
			                                     A503UserRepMainRoleId ,
			                                     AV12User.gxTpr_Guid ,
			                                     A286UserGUID } ,
			                                     new int[]{
			                                     3, 3, 4, 3, 10, 3, 10, 4, 10
			                                     }
			});
			// Name and description become contains-patterns: each value is right-trimmed and
			// padded with '%' to the column width, and the SQL puts another '%' in front. A name
			// of 'Main' becomes 'Main' followed by 56 '%' characters and matches any name
			// containing Main. The emptiness checks in conditional_P00I62 use the unpadded filter
			// values, while these padded copies are bound to the query.
			AV14UserRepositoryFilter_gxTpr_Repositoryname = StringUtil.PadR( StringUtil.RTrim( AV14UserRepositoryFilter.gxTpr_Repositoryname), 60, "%");
			AV14UserRepositoryFilter_gxTpr_Repositorydescription = StringUtil.PadR( StringUtil.RTrim( AV14UserRepositoryFilter.gxTpr_Repositorydescription), 254, "%");
			/* Using cursor P00I62 */
			pr_default.execute(0, new Object[] {AV12User.gxTpr_Guid, AV14UserRepositoryFilter.gxTpr_Repositoryid, AV14UserRepositoryFilter.gxTpr_Repositoryguid, AV14UserRepositoryFilter_gxTpr_Repositoryname, AV14UserRepositoryFilter_gxTpr_Repositorydescription, AV14UserRepositoryFilter.gxTpr_Securitypolicyid, AV14UserRepositoryFilter.gxTpr_Roleid, GXPagingFrom2, GXPagingTo2, GXPagingTo2, GXPagingFrom2, GXPagingFrom2});
			// The bound parameter order matches prmP00I62: user GUID, the six filter values, then
			// From, To, To, From, From in the order the paging placeholders appear in the
			// statement. Rows are read until getStatus returns 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults has copied the current row into the single-element P00I62 arrays;
				// each nullable column comes with an n-prefixed flag set from wasNull.
				A503UserRepMainRoleId = P00I62_A503UserRepMainRoleId[0];
				n503UserRepMainRoleId = P00I62_n503UserRepMainRoleId[0];
				A60UserRepSecPolId = P00I62_A60UserRepSecPolId[0];
				n60UserRepSecPolId = P00I62_n60UserRepSecPolId[0];
				A225RepDsc = P00I62_A225RepDsc[0];
				n225RepDsc = P00I62_n225RepDsc[0];
				A446RepName = P00I62_A446RepName[0];
				A285RepGUID = P00I62_A285RepGUID[0];
				A1RepId = P00I62_A1RepId[0];
				A286UserGUID = P00I62_A286UserGUID[0];
				A439UserRepCreDate = P00I62_A439UserRepCreDate[0];
				n439UserRepCreDate = P00I62_n439UserRepCreDate[0];
				A440UserRepCreUser = P00I62_A440UserRepCreUser[0];
				n440UserRepCreUser = P00I62_n440UserRepCreUser[0];
				A441UserRepUpdDate = P00I62_A441UserRepUpdDate[0];
				n441UserRepUpdDate = P00I62_n441UserRepUpdDate[0];
				A448UserRepUpdUser = P00I62_A448UserRepUpdUser[0];
				n448UserRepUpdUser = P00I62_n448UserRepUpdUser[0];
				A225RepDsc = P00I62_A225RepDsc[0];
				n225RepDsc = P00I62_n225RepDsc[0];
				A446RepName = P00I62_A446RepName[0];
				A285RepGUID = P00I62_A285RepGUID[0];
				// A fresh SDT is built for each row before its fields are set from the row values.
				AV17UserRepositorySDT = new SdtUserRepositorySDT(context);
				AV17UserRepositorySDT.gxTpr_Repositoryid = A1RepId;
				AV17UserRepositorySDT.gxTpr_Repositoryguid = A285RepGUID;
				AV17UserRepositorySDT.gxTpr_Repositoryname = A446RepName;
				AV17UserRepositorySDT.gxTpr_Repositorydescription = A225RepDsc;
				AV17UserRepositorySDT.gxTpr_Securitypolicyid = A60UserRepSecPolId;
				AV17UserRepositorySDT.gxTpr_Roleid = A503UserRepMainRoleId;
				AV17UserRepositorySDT.gxTpr_Datecreated = A439UserRepCreDate;
				AV17UserRepositorySDT.gxTpr_Usercreated = A440UserRepCreUser;
				AV17UserRepositorySDT.gxTpr_Dateupdated = A441UserRepUpdDate;
				AV17UserRepositorySDT.gxTpr_Userupdated = A448UserRepUpdUser;
				// Properties are loaded only on request, because S111 runs one extra query per
				// returned repository.
				if ( AV14UserRepositoryFilter.gxTpr_Loadproperties )
				{
					/* Execute user subroutine */
					S111 ();
					// On an early return from the subroutine, the open cursor 0 is closed before
					// cleanup and exit.
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
				}
				// Items are added in query order; the query sorts only by UserGUID, which is the
				// same for every row here, so the order of repositories is whatever the database
				// returns.
				AV13UserRepositories.Add(AV17UserRepositorySDT, 0);
				pr_default.readNext(0);
			}
			// Cursor 0 is closed before cleanup, which then closes any remaining cursors and, when
			// IsMain is true, the connections.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Loads the user's property rows for the repository in AV17UserRepositorySDT through
		/// cursor 1 (P00I63) and appends each as a SdtPropertySDT to its Properties. It runs while
		/// cursor 0 is still open, and closes cursor 1 so that cursor can be executed again for the
		/// next repository.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			/* Using cursor P00I63 */
			pr_default.execute(1, new Object[] {AV12User.gxTpr_Guid, AV17UserRepositorySDT.gxTpr_Repositoryid});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A286UserGUID = P00I63_A286UserGUID[0];
				A1RepId = P00I63_A1RepId[0];
				A1115UserRepPropId = P00I63_A1115UserRepPropId[0];
				A1116UserRepPropToken = P00I63_A1116UserRepPropToken[0];
				A1124UserRepPropValue = P00I63_A1124UserRepPropValue[0];
				n1124UserRepPropValue = P00I63_n1124UserRepPropValue[0];
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = A1115UserRepPropId;
				AV15Property.gxTpr_Token = A1116UserRepPropToken;
				AV15Property.gxTpr_Value = A1124UserRepPropValue;
				AV17UserRepositorySDT.gxTpr_Properties.Add(AV15Property, 0);
				pr_default.readNext(1);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance created its own context
		/// (IsMain), then calls ExitApp; every exit path of ExecutePrivate goes through it.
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
		/// Allocates the single-element buffers that getResults writes into and registers them with
		/// pr_default; the order of arrays in each inner Object[] must match the buf indexes used
		/// in getResults for cursors 0 and 1.
		/// </summary>
		public override void initialize( )
		{
			AV13UserRepositories = new GXBaseCollection<SdtUserRepositorySDT>( context, "UserRepositorySDT", "genexus.security");
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			A285RepGUID = "";
			A446RepName = "";
			A225RepDsc = "";
			A286UserGUID = "";
			P00I62_A503UserRepMainRoleId = new long[1] ;
			P00I62_n503UserRepMainRoleId = new bool[] {false} ;
			P00I62_A60UserRepSecPolId = new int[1] ;
			P00I62_n60UserRepSecPolId = new bool[] {false} ;
			P00I62_A225RepDsc = new String[] {""} ;
			P00I62_n225RepDsc = new bool[] {false} ;
			P00I62_A446RepName = new String[] {""} ;
			P00I62_A285RepGUID = new String[] {""} ;
			P00I62_A1RepId = new int[1] ;
			P00I62_A286UserGUID = new String[] {""} ;
			P00I62_A439UserRepCreDate = new DateTime[] {DateTime.MinValue} ;
			P00I62_n439UserRepCreDate = new bool[] {false} ;
			P00I62_A440UserRepCreUser = new String[] {""} ;
			P00I62_n440UserRepCreUser = new bool[] {false} ;
			P00I62_A441UserRepUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00I62_n441UserRepUpdDate = new bool[] {false} ;
			P00I62_A448UserRepUpdUser = new String[] {""} ;
			P00I62_n448UserRepUpdUser = new bool[] {false} ;
			A439UserRepCreDate = (DateTime)(DateTime.MinValue);
			A440UserRepCreUser = "";
			A441UserRepUpdDate = (DateTime)(DateTime.MinValue);
			A448UserRepUpdUser = "";
			AV17UserRepositorySDT = new SdtUserRepositorySDT(context);
			P00I63_A286UserGUID = new String[] {""} ;
			P00I63_A1RepId = new int[1] ;
			P00I63_A1115UserRepPropId = new String[] {""} ;
			P00I63_A1116UserRepPropToken = new String[] {""} ;
			P00I63_A1124UserRepPropValue = new String[] {""} ;
			P00I63_n1124UserRepPropValue = new bool[] {false} ;
			A1115UserRepPropId = "";
			A1116UserRepPropToken = "";
			A1124UserRepPropValue = "";
			AV15Property = new SdtPropertySDT(context);
			// pr_default binds the helper class usergetrepositories__default to this context;
			// cursor 0 gets the first buffer group and cursor 1 the second.
			pr_default = new DataStoreProvider(context, new usergetrepositories__default(),
				new Object[][] {
					new Object[] {
					P00I62_A503UserRepMainRoleId, P00I62_n503UserRepMainRoleId, P00I62_A60UserRepSecPolId, P00I62_n60UserRepSecPolId, P00I62_A225RepDsc, P00I62_n225RepDsc, P00I62_A446RepName, P00I62_A285RepGUID, P00I62_A1RepId, P00I62_A286UserGUID,
					P00I62_A439UserRepCreDate, P00I62_n439UserRepCreDate, P00I62_A440UserRepCreUser, P00I62_n440UserRepCreUser, P00I62_A441UserRepUpdDate, P00I62_n441UserRepUpdDate, P00I62_A448UserRepUpdUser, P00I62_n448UserRepUpdUser
					}
					, new Object[] {
					P00I63_A286UserGUID, P00I63_A1RepId, P00I63_A1115UserRepPropId, P00I63_A1116UserRepPropToken, P00I63_A1124UserRepPropValue, P00I63_n1124UserRepPropValue
					}
				}
			);
		}

		private int AV11RepId ;
		/// <summary>
		/// Inclusive 1-based ROWNUM bounds for cursor 0, computed from the filter's Start and Limit
		/// in ExecutePrivate.
		/// </summary>
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private int AV14UserRepositoryFilter_gxTpr_Repositoryid ;
		private int AV14UserRepositoryFilter_gxTpr_Securitypolicyid ;
		private int A1RepId ;
		private int A60UserRepSecPolId ;
		private long AV14UserRepositoryFilter_gxTpr_Roleid ;
		private long A503UserRepMainRoleId ;
		private String AV14UserRepositoryFilter_gxTpr_Repositoryguid ;
		private String AV14UserRepositoryFilter_gxTpr_Repositoryname ;
		private String AV14UserRepositoryFilter_gxTpr_Repositorydescription ;
		private String AV12User_gxTpr_Guid ;
		private String A285RepGUID ;
		private String A446RepName ;
		private String A225RepDsc ;
		private String A286UserGUID ;
		private String A1115UserRepPropId ;
		private String A1116UserRepPropToken ;
		private DateTime A439UserRepCreDate ;
		private DateTime A441UserRepUpdDate ;
		private bool n503UserRepMainRoleId ;
		private bool n60UserRepSecPolId ;
		private bool n225RepDsc ;
		private bool n439UserRepCreDate ;
		private bool n440UserRepCreUser ;
		private bool n441UserRepUpdDate ;
		private bool n448UserRepUpdUser ;
		/// <summary>
		/// Early-exit flag checked after S111 returns; S111 resets it to false at entry.
		/// </summary>
		private bool returnInSub ;
		private bool n1124UserRepPropValue ;
		private String A440UserRepCreUser ;
		private String A448UserRepUpdUser ;
		private String A1124UserRepPropValue ;
		/// <summary>
		/// Data stores fetched at construction; the helper reports its store name as GAM.
		/// </summary>
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtUserSDT AV12User ;
		private SdtUserRepositoryFilterSDT AV14UserRepositoryFilter ;
		private GXBaseCollection<SdtUserRepositorySDT> AV13UserRepositories ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element arrays used as out-buffers: getResults writes the current row into
		/// element 0, and ExecutePrivate copies it into the A-prefixed fields.
		/// </summary>
		private long[] P00I62_A503UserRepMainRoleId ;
		private bool[] P00I62_n503UserRepMainRoleId ;
		private int[] P00I62_A60UserRepSecPolId ;
		private bool[] P00I62_n60UserRepSecPolId ;
		private String[] P00I62_A225RepDsc ;
		private bool[] P00I62_n225RepDsc ;
		private String[] P00I62_A446RepName ;
		private String[] P00I62_A285RepGUID ;
		private int[] P00I62_A1RepId ;
		private String[] P00I62_A286UserGUID ;
		private DateTime[] P00I62_A439UserRepCreDate ;
		private bool[] P00I62_n439UserRepCreDate ;
		private String[] P00I62_A440UserRepCreUser ;
		private bool[] P00I62_n440UserRepCreUser ;
		private DateTime[] P00I62_A441UserRepUpdDate ;
		private bool[] P00I62_n441UserRepUpdDate ;
		private String[] P00I62_A448UserRepUpdUser ;
		private bool[] P00I62_n448UserRepUpdUser ;
		private SdtUserRepositorySDT AV17UserRepositorySDT ;
		private String[] P00I63_A286UserGUID ;
		private int[] P00I63_A1RepId ;
		private String[] P00I63_A1115UserRepPropId ;
		private String[] P00I63_A1116UserRepPropToken ;
		private String[] P00I63_A1124UserRepPropValue ;
		private bool[] P00I63_n1124UserRepPropValue ;
		private SdtPropertySDT AV15Property ;
		private GXBaseCollection<SdtUserRepositorySDT> aP2_UserRepositories ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

	/// <summary>
	/// Database side of the procedure: builds cursor 0's SQL at run time, defines the fixed cursor
	/// 1 and the parameters of both cursors, and maps result columns into the buffers set up by
	/// initialize.
	/// </summary>
	public class usergetrepositories__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds cursor 0's SELECT. The user GUID condition is always present, and each filter
		/// condition is added only for a non-zero id or a non-blank string, so an empty filter
		/// returns all of the user's repositories.
		/// </summary>
		protected Object[] conditional_P00I62(IGxContext context, int AV14UserRepositoryFilter_gxTpr_Repositoryid
             , String AV14UserRepositoryFilter_gxTpr_Repositoryguid
             , String AV14UserRepositoryFilter_gxTpr_Repositoryname
             , String AV14UserRepositoryFilter_gxTpr_Repositorydescription
             , int AV14UserRepositoryFilter_gxTpr_Securitypolicyid
             , long AV14UserRepositoryFilter_gxTpr_Roleid
             , int A1RepId
             , String A285RepGUID
             , String A446RepName
             , String A225RepDsc
             , int A60UserRepSecPolId
             , long A503UserRepMainRoleId
             , String AV12User_gxTpr_Guid
             , String A286UserGUID
             )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			// GXv_int1 parallels prmP00I62: a 1 at index i marks the parameter whose condition was
			// left out (indexes 1 to 6 for the six filters), and the array is returned together
			// with the SQL text.
			short[] GXv_int1 = new short[12];
			Object[] GXv_Object2 = new Object[2];
			String sSelectString;
			String sFromString;
			String sOrderString;
			sSelectString = " T1.UserRepMainRoleId, T1.UserRepSecPolId, T2.RepDsc, T2.RepName, T2.RepGUID, T1.RepId, T1.UserGUID, T1.UserRepCreDate, T1.UserRepCreUser, T1.UserRepUpdDate, T1.UserRepUpdUser";
			sFromString = " FROM (UserRepository T1 INNER JOIN Repository T2 ON T2.RepId = T1.RepId)";
			sOrderString = "";
			AddWhere(sWhereString, "(T1.UserGUID = :AV12User__Guid)");
			if ( ! (0==AV14UserRepositoryFilter_gxTpr_Repositoryid) )
			{
				AddWhere(sWhereString, "(T1.RepId = :AV14User_1Repositoryid)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14UserRepositoryFilter_gxTpr_Repositoryguid)) )
			{
				AddWhere(sWhereString, "(T2.RepGUID = :AV14User_2Repositoryguid)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14UserRepositoryFilter_gxTpr_Repositoryname)) )
			{
				// Together with the '%' padding done in ExecutePrivate, this acts as a contains
				// match on the repository name.
				AddWhere(sWhereString, "(T2.RepName like N'%' || :AV14User_6Repositoryname)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14UserRepositoryFilter_gxTpr_Repositorydescription)) )
			{
				AddWhere(sWhereString, "(T2.RepDsc like N'%' || :AV14User_7Repositorydescripti)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( ! (0==AV14UserRepositoryFilter_gxTpr_Securitypolicyid) )
			{
				AddWhere(sWhereString, "(T1.UserRepSecPolId = :AV14User_3Securitypolicyid)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			if ( ! (0==AV14UserRepositoryFilter_gxTpr_Roleid) )
			{
				AddWhere(sWhereString, "(T1.UserRepMainRoleId = :AV14User_4Roleid)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			sOrderString += " ORDER BY T1.UserGUID";
			// Wraps the ordered query, numbers its rows with ROWNUM, then keeps rows From to To,
			// or every row from From onward when To < From (the Limit 0 case).
			scmdbuf = "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT " + sSelectString +sFromString + sWhereString+ sOrderString + ") GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
			IGxContext context ,
			Object [] dynConstraints )
		{
			// Only cursor 0 has a dynamic statement; the constraint array order is the one passed
			// to dynParam in ExecutePrivate.
			switch ( cursor )
			{
					case 0 :
						return conditional_P00I62(context, (int)dynConstraints[0] , (String)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (int)dynConstraints[4] , (long)dynConstraints[5] , (int)dynConstraints[6] , (String)dynConstraints[7] , (String)dynConstraints[8] , (String)dynConstraints[9] , (int)dynConstraints[10] , (long)dynConstraints[11] , (String)dynConstraints[12] , (String)dynConstraints[13] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			// Cursor indexes 0 and 1 here are the numbers used in pr_default.execute, getStatus,
			// readNext and close.
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// Builds the static cursor definitions once, on first use, and shares them across
		/// instances.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00I63;
				 prmP00I63 = new Object[] {
				 new ParDef("AV12User__Guid",GXType.Char,40,0){ChkEmpty=true} ,
				 new ParDef("AV17User_5Repositoryid",GXType.Int32,9,0)
				 };
				 Object[] prmP00I62;
				 // The paging parameters repeat because the statement uses :GXPagingFrom2 three
				 // times and :GXPagingTo2 twice, and values are bound by position.
				 prmP00I62 = new Object[] {
				 new ParDef("AV12User__Guid",GXType.Char,40,0){ChkEmpty=true} ,
				 new ParDef("AV14User_1Repositoryid",GXType.Int32,9,0) ,
				 new ParDef("AV14User_2Repositoryguid",GXType.Char,40,0){ChkEmpty=true} ,
				 new ParDef("AV14User_6Repositoryname",GXType.NChar,60,0){ChkEmpty=true} ,
				 new ParDef("AV14User_7Repositorydescripti",GXType.NChar,254,0){ChkEmpty=true} ,
				 new ParDef("AV14User_3Securitypolicyid",GXType.Int32,9,0) ,
				 new ParDef("AV14User_4Roleid",GXType.Number,12,0) ,
				 new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
				 new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
				 new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
				 new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
				 new ParDef("GXPagingFrom2",GXType.Int32,9,0)
				 };
				 // P00I62 is given the name scmdbuf rather than SQL text, and its statement comes
				 // from getDynamicStatement. P00I63 has fixed SQL filtered by user GUID and
				 // repository id.
				 def= new CursorDef[] {
				new CursorDef("P00I62", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I62,100, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00I63", "SELECT UserGUID, RepId, UserRepPropId, UserRepPropToken, UserRepPropValue FROM UserRepositoryProp WHERE UserGUID = :AV12User__Guid and RepId = :AV17User_5Repositoryid ORDER BY UserGUID, RepId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I63,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into buf using 1-based column positions that follow each cursor's
		/// select order; the string widths 40, 60 and 254 match the parameter sizes for GUID, name
		/// and description.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Each nullable column is followed by its wasNull flag; RepName, RepGUID,
					// RepId and UserGUID have no flag.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((int[]) buf[2])[0] = rslt.getInt(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((String[]) buf[4])[0] = rslt.getString(3, 254);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((String[]) buf[6])[0] = rslt.getString(4, 60);
						((String[]) buf[7])[0] = rslt.getString(5, 40);
						((int[]) buf[8])[0] = rslt.getInt(6);
						((String[]) buf[9])[0] = rslt.getString(7, 40);
						((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
						((bool[]) buf[11])[0] = rslt.wasNull(8);
						((String[]) buf[12])[0] = rslt.getVarchar(9);
						((bool[]) buf[13])[0] = rslt.wasNull(9);
						((DateTime[]) buf[14])[0] = rslt.getGXDateTime(10);
						((bool[]) buf[15])[0] = rslt.wasNull(10);
						((String[]) buf[16])[0] = rslt.getVarchar(11);
						((bool[]) buf[17])[0] = rslt.wasNull(11);
						return;
					// Follows P00I63's select order of UserGUID, RepId, property id, token and
					// value; only the value has a null flag.
					case 1 :
						((String[]) buf[0])[0] = rslt.getString(1, 40);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((String[]) buf[2])[0] = rslt.getString(3, 60);
						((String[]) buf[3])[0] = rslt.getString(4, 40);
						((String[]) buf[4])[0] = rslt.getVarchar(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						return;
			}
		}

		/// <summary>
		/// Cursors of this helper run against the GAM data store.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
