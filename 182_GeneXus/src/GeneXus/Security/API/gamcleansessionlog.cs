/*
 * Runs statements against GAM OAuth grant and session tables, either for one repository or with no
 * repository filter, and optionally only up to a cutoff date; it reports the result through out
 * parameters. A caller goes through execute, executeUdp or executeSubmit, which store the filter
 * and reset the result fields. execute then calls initialize, which builds the row buffers and the
 * DataStoreProvider, and only after that runs ExecutePrivate. ExecutePrivate first walks the
 * OauthGrantUserApp cursor, then runs one of four branches chosen by Repositoryid and
 * Cleanuptodate, touching SessionLog, SessionLogAtt and Session in that order. Each fetched row is
 * copied from one-element P00IR* buffers into A* fields, which then parameterize the follow-up
 * per-row statement.
 */
using System;
using System.Security;
using System.Xml.Serialization;
using GeneXus.Mail;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus.Security.API;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.XML;
using GeneXus.Search;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	/// <summary>
	/// Procedure object run through the GXProcedure entry points; each instance holds the filter,
	/// the result fields and per-cursor buffers for one run.
	/// </summary>
	public class gamcleansessionlog : GXProcedure
	{
      /// <summary>
      /// The two AV13..._gxTpr_ fields are never read here; ExecutePrivate reads the filter
      /// properties directly from AV13ProcessGAMSessionLogFilter.
      /// </summary>
      private int AV13ProcessGAMSessionLogFilter_gxTpr_Repositoryid ;
      /// <summary>
      /// A* fields hold the current row of whichever cursor loop is running and are passed as
      /// parameters to that loop's per-row statement, so they are overwritten on every readNext.
      /// </summary>
      private int A1RepId ;
      private string A901OGUserAppCode ;
      private string cmdBuffer ;
      private string A276SesToken ;
      private string A1114SesLogGuid ;
      private DateTime A933OGUserAppGrantDate ;
      private DateTime A80SesDate ;
      private DateTime AV13ProcessGAMSessionLogFilter_gxTpr_Cleanuptodate ;
      private bool AV9isOK ;
      /// <summary>
      /// Paired with A933OGUserAppGrantDate; it is filled from the cursor's null-indicator buffer
      /// for that column.
      /// </summary>
      private bool n933OGUserAppGrantDate ;
      private string A95SesAttUserLog ;
      /// <summary>
      /// Two stores are looked up, "GAM" and "Gam"; only dsDefault is used, for the explicit LOCK
      /// TABLE commands.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtProcessSessionLogFilterSDT AV13ProcessGAMSessionLogFilter ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      /// <summary>
      /// Created in initialize, so any execute path must call initialize before ExecutePrivate or
      /// this is still null.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that the provider fills with each fetched row; they are registered in
      /// initialize at the cursor's index position.
      /// </summary>
      private DateTime[] P00IR2_A933OGUserAppGrantDate ;
      private bool[] P00IR2_n933OGUserAppGrantDate ;
      private int[] P00IR2_A1RepId ;
      private string[] P00IR2_A901OGUserAppCode ;
      /// <summary>
      /// Reused for each LOCK TABLE command and dropped right after it runs.
      /// </summary>
      private GxCommand RGZ ;
      private int[] P00IR10_A1RepId ;
      private string[] P00IR10_A276SesToken ;
      private DateTime[] P00IR10_A80SesDate ;
      private string[] P00IR10_A1114SesLogGuid ;
      private int[] P00IR12_A1RepId ;
      private string[] P00IR12_A276SesToken ;
      private DateTime[] P00IR12_A80SesDate ;
      private string[] P00IR12_A95SesAttUserLog ;
      private string[] P00IR15_A276SesToken ;
      private int[] P00IR15_A1RepId ;
      private DateTime[] P00IR15_A80SesDate ;
      private string[] P00IR15_A1114SesLogGuid ;
      private string[] P00IR17_A276SesToken ;
      private int[] P00IR17_A1RepId ;
      private DateTime[] P00IR17_A80SesDate ;
      private string[] P00IR17_A95SesAttUserLog ;
      /// <summary>
      /// These out-named fields shadow the execute parameters; executeUdp passes aP2_Errors as its
      /// out target and returns AV10Errors instead.
      /// </summary>
      private bool aP1_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;

      /// <summary>
      /// Standalone entry: builds its own GxContext and loads the data stores, and sets IsMain so
      /// cleanup also closes the connections it opened.
      /// </summary>
      public gamcleansessionlog()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and with IsMain false cleanup leaves that
		/// context's connections open.
		/// </summary>
		public gamcleansessionlog( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// AV10Errors is created here and then replaced again by initialize, so the collection
		/// returned is the one initialize creates.
		/// </summary>
		public void execute( SdtProcessSessionLogFilterSDT aP0_ProcessGAMSessionLogFilter ,
                           out bool aP1_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV13ProcessGAMSessionLogFilter = aP0_ProcessGAMSessionLogFilter;
			this.AV9isOK = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_isOK=this.AV9isOK;
			aP2_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Function-style wrapper: the errors come back as the return value rather than an out
		/// parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtProcessSessionLogFilterSDT aP0_ProcessGAMSessionLogFilter ,
                                                     out bool aP1_isOK )
		{
			execute(aP0_ProcessGAMSessionLogFilter, out aP1_isOK, out aP2_Errors);
			return AV10Errors ;
		}

		/// <summary>
		/// Calls SubmitImpl instead of initialize plus ExecutePrivate; the out values are read
		/// right after SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtProcessSessionLogFilterSDT aP0_ProcessGAMSessionLogFilter ,
                                 out bool aP1_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV13ProcessGAMSessionLogFilter = aP0_ProcessGAMSessionLogFilter;
			this.AV9isOK = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_isOK=this.AV9isOK;
			aP2_Errors=this.AV10Errors;
		}

		protected override void ExecutePrivate( )
		{
			// isOK is set true before any statement runs, and nothing below sets it back to false.
			AV9isOK = true;
			// Registers the dynamic parameters for cursor 0 so its filter can depend on the
			// repository id and cutoff date values passed next.
			pr_default.dynParam(0, new Object[]{ new Object[]{
				AV13ProcessGAMSessionLogFilter.gxTpr_Repositoryid ,
				AV13ProcessGAMSessionLogFilter.gxTpr_Cleanuptodate ,
				A1RepId ,
				A933OGUserAppGrantDate } ,
				new int[]{
				3, 8, 3, 8, 10
				}
			});
			/* Using cursor P00IR2 */
			pr_default.execute(0, new Object[] {AV13ProcessGAMSessionLogFilter.gxTpr_Repositoryid, AV13ProcessGAMSessionLogFilter.gxTpr_Cleanuptodate});
			// Reads rows with readNext until getStatus(0) returns 101; for each grant row,
			// statement 1 runs keyed on repository id and application code.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A933OGUserAppGrantDate = P00IR2_A933OGUserAppGrantDate[0];
				n933OGUserAppGrantDate = P00IR2_n933OGUserAppGrantDate[0];
				A1RepId = P00IR2_A1RepId[0];
				A901OGUserAppCode = P00IR2_A901OGUserAppCode[0];
				/* Using cursor P00IR3 */
				pr_default.execute(1, new Object[] {A1RepId, A901OGUserAppCode});
				pr_default.close(1);
				// Tells the smart cache that OauthGrantUserApp changed after each per-row
				// statement.
				pr_default.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Branch choice: Repositoryid zero or not, times Cleanuptodate equal to or later than
			// DateTime.MinValue. Since no DateTime is below MinValue, exactly one branch runs. For
			// example, Repositoryid 0 and a cutoff date of MinValue leads here.
			if ( (AV13ProcessGAMSessionLogFilter.gxTpr_Repositoryid == 0) && (DateTime.MinValue == AV13ProcessGAMSessionLogFilter.gxTpr_Cleanuptodate) )
			{
				// Only this branch takes explicit exclusive table locks; with NOWAIT the lock
				// request fails instead of waiting if another session holds a conflicting lock.
				cmdBuffer=" LOCK TABLE SessionLog IN EXCLUSIVE MODE NOWAIT " ;
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				/* Using cursor P00IR4 */
				pr_default.execute(2);
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("SessionLog") ;
				cmdBuffer=" LOCK TABLE SessionLogAtt IN EXCLUSIVE MODE NOWAIT " ;
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				/* Using cursor P00IR5 */
				pr_default.execute(3);
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("SessionLogAtt") ;
				// Session is quoted in the SQL identifier, unlike the other two table names.
				cmdBuffer=" LOCK TABLE \"Session\" IN EXCLUSIVE MODE NOWAIT " ;
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				/* Using cursor P00IR6 */
				pr_default.execute(4);
				pr_default.close(4);
				pr_default.SmartCacheProvider.SetUpdated("Session") ;
			}
			else if ( (AV13ProcessGAMSessionLogFilter.gxTpr_Repositoryid != 0) && (DateTime.MinValue == AV13ProcessGAMSessionLogFilter.gxTpr_Cleanuptodate) )
			{
				/* Using cursor P00IR7 */
				pr_default.execute(5, new Object[] {AV13ProcessGAMSessionLogFilter.gxTpr_Repositoryid});
				pr_default.close(5);
				pr_default.SmartCacheProvider.SetUpdated("SessionLog") ;
				/* Using cursor P00IR8 */
				pr_default.execute(6, new Object[] {AV13ProcessGAMSessionLogFilter.gxTpr_Repositoryid});
				pr_default.close(6);
				pr_default.SmartCacheProvider.SetUpdated("SessionLogAtt") ;
				/* Using cursor P00IR9 */
				pr_default.execute(7, new Object[] {AV13ProcessGAMSessionLogFilter.gxTpr_Repositoryid});
				pr_default.close(7);
				pr_default.SmartCacheProvider.SetUpdated("Session") ;
			}
			else if ( (AV13ProcessGAMSessionLogFilter.gxTpr_Repositoryid == 0) && (DateTime.MinValue < AV13ProcessGAMSessionLogFilter.gxTpr_Cleanuptodate) )
			{
				/* Using cursor P00IR10 */
				pr_default.execute(8, new Object[] {AV13ProcessGAMSessionLogFilter.gxTpr_Cleanuptodate});
				// Each SessionLog row is addressed by repository id, session token and log guid in
				// statement 9.
				while ( (pr_default.getStatus(8) != 101) )
				{
					A1RepId = P00IR10_A1RepId[0];
					A276SesToken = P00IR10_A276SesToken[0];
					A80SesDate = P00IR10_A80SesDate[0];
					A1114SesLogGuid = P00IR10_A1114SesLogGuid[0];
					A80SesDate = P00IR10_A80SesDate[0];
					/* Using cursor P00IR11 */
					pr_default.execute(9, new Object[] {A1RepId, A276SesToken, A1114SesLogGuid});
					pr_default.close(9);
					pr_default.SmartCacheProvider.SetUpdated("SessionLog") ;
					pr_default.readNext(8);
				}
				pr_default.close(8);
				/* Using cursor P00IR12 */
				pr_default.execute(10, new Object[] {AV13ProcessGAMSessionLogFilter.gxTpr_Cleanuptodate});
				// Each SessionLogAtt row is addressed by repository id, session token and the
				// SesAttUserLog value in statement 11.
				while ( (pr_default.getStatus(10) != 101) )
				{
					A1RepId = P00IR12_A1RepId[0];
					A276SesToken = P00IR12_A276SesToken[0];
					A80SesDate = P00IR12_A80SesDate[0];
					A95SesAttUserLog = P00IR12_A95SesAttUserLog[0];
					A80SesDate = P00IR12_A80SesDate[0];
					/* Using cursor P00IR13 */
					pr_default.execute(11, new Object[] {A1RepId, A276SesToken, A95SesAttUserLog});
					pr_default.close(11);
					pr_default.SmartCacheProvider.SetUpdated("SessionLogAtt") ;
					pr_default.readNext(10);
				}
				pr_default.close(10);
				/* Using cursor P00IR14 */
				pr_default.execute(12, new Object[] {AV13ProcessGAMSessionLogFilter.gxTpr_Cleanuptodate});
				pr_default.close(12);
				pr_default.SmartCacheProvider.SetUpdated("Session") ;
			}
			else if ( (AV13ProcessGAMSessionLogFilter.gxTpr_Repositoryid != 0) && (DateTime.MinValue < AV13ProcessGAMSessionLogFilter.gxTpr_Cleanuptodate) )
			{
				/* Using cursor P00IR15 */
				pr_default.execute(13, new Object[] {AV13ProcessGAMSessionLogFilter.gxTpr_Cleanuptodate, AV13ProcessGAMSessionLogFilter.gxTpr_Repositoryid});
				while ( (pr_default.getStatus(13) != 101) )
				{
					A276SesToken = P00IR15_A276SesToken[0];
					A1RepId = P00IR15_A1RepId[0];
					A80SesDate = P00IR15_A80SesDate[0];
					A1114SesLogGuid = P00IR15_A1114SesLogGuid[0];
					A80SesDate = P00IR15_A80SesDate[0];
					/* Using cursor P00IR16 */
					pr_default.execute(14, new Object[] {A1RepId, A276SesToken, A1114SesLogGuid});
					pr_default.close(14);
					pr_default.SmartCacheProvider.SetUpdated("SessionLog") ;
					pr_default.readNext(13);
				}
				pr_default.close(13);
				/* Using cursor P00IR17 */
				pr_default.execute(15, new Object[] {AV13ProcessGAMSessionLogFilter.gxTpr_Cleanuptodate, AV13ProcessGAMSessionLogFilter.gxTpr_Repositoryid});
				while ( (pr_default.getStatus(15) != 101) )
				{
					A276SesToken = P00IR17_A276SesToken[0];
					A1RepId = P00IR17_A1RepId[0];
					A80SesDate = P00IR17_A80SesDate[0];
					A95SesAttUserLog = P00IR17_A95SesAttUserLog[0];
					A80SesDate = P00IR17_A80SesDate[0];
					/* Using cursor P00IR18 */
					pr_default.execute(16, new Object[] {A1RepId, A276SesToken, A95SesAttUserLog});
					pr_default.close(16);
					pr_default.SmartCacheProvider.SetUpdated("SessionLogAtt") ;
					pr_default.readNext(15);
				}
				pr_default.close(15);
				/* Using cursor P00IR19 */
				pr_default.execute(17, new Object[] {AV13ProcessGAMSessionLogFilter.gxTpr_Repositoryid, AV13ProcessGAMSessionLogFilter.gxTpr_Cleanuptodate});
				pr_default.close(17);
				pr_default.SmartCacheProvider.SetUpdated("Session") ;
			}
			// Runs whichever branch was taken, so cursors are closed and ExitApp is reached in
			// every successful run.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this instance created its own context, which leaves
			// a caller's shared context usable.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Must run before ExecutePrivate: it creates the buffers and the provider that
		/// ExecutePrivate's cursor calls rely on.
		/// </summary>
		public override void initialize( )
		{
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			A933OGUserAppGrantDate = DateTime.MinValue;
			P00IR2_A933OGUserAppGrantDate = new DateTime[] {DateTime.MinValue} ;
			P00IR2_n933OGUserAppGrantDate = new bool[] {false} ;
			P00IR2_A1RepId = new int[1] ;
			P00IR2_A901OGUserAppCode = new string[] {""} ;
			A901OGUserAppCode = "";
			cmdBuffer = "";
			P00IR10_A1RepId = new int[1] ;
			P00IR10_A276SesToken = new string[] {""} ;
			P00IR10_A80SesDate = new DateTime[] {DateTime.MinValue} ;
			P00IR10_A1114SesLogGuid = new string[] {""} ;
			A276SesToken = "";
			A80SesDate = DateTime.MinValue;
			A1114SesLogGuid = "";
			P00IR12_A1RepId = new int[1] ;
			P00IR12_A276SesToken = new string[] {""} ;
			P00IR12_A80SesDate = new DateTime[] {DateTime.MinValue} ;
			P00IR12_A95SesAttUserLog = new string[] {""} ;
			A95SesAttUserLog = "";
			P00IR15_A276SesToken = new string[] {""} ;
			P00IR15_A1RepId = new int[1] ;
			P00IR15_A80SesDate = new DateTime[] {DateTime.MinValue} ;
			P00IR15_A1114SesLogGuid = new string[] {""} ;
			P00IR17_A276SesToken = new string[] {""} ;
			P00IR17_A1RepId = new int[1] ;
			P00IR17_A80SesDate = new DateTime[] {DateTime.MinValue} ;
			P00IR17_A95SesAttUserLog = new string[] {""} ;
			// The outer array is indexed by cursor number, from 0 to 17. Entries with buffers (0,
			// 8, 10, 13, 15) are the row-returning cursors; empty entries belong to statements
			// that return no columns. Adding or removing a cursor means keeping this order in step
			// with the execute indexes above.
			pr_default = new DataStoreProvider(context, new gamcleansessionlog__default(),
				new Object[][] {
					new Object[] {
					P00IR2_A933OGUserAppGrantDate, P00IR2_n933OGUserAppGrantDate, P00IR2_A1RepId, P00IR2_A901OGUserAppCode
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00IR10_A1RepId, P00IR10_A276SesToken, P00IR10_A80SesDate, P00IR10_A1114SesLogGuid
					}
					, new Object[] {
					}
					, new Object[] {
					P00IR12_A1RepId, P00IR12_A276SesToken, P00IR12_A80SesDate, P00IR12_A95SesAttUserLog
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00IR15_A276SesToken, P00IR15_A1RepId, P00IR15_A80SesDate, P00IR15_A1114SesLogGuid
					}
					, new Object[] {
					}
					, new Object[] {
					P00IR17_A276SesToken, P00IR17_A1RepId, P00IR17_A80SesDate, P00IR17_A95SesAttUserLog
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}
	}
}
