/*
 * Hands out the next number from a named counter and saves it to the database. execute copies the
 * arguments into fields, and initialize links one-element result arrays to the cursors of the
 * __default helper. ExecutePrivate then picks a branch by key, locks the counter row, and either
 * raises it by one or inserts it at 1, before it commits and cleans up. The "Repository" counter
 * sits in the SYSPAR table and has no repository id, while "SecurityPolicy", "Role", "AppType" and
 * "Application" are kept per repository in REPOSITORYNUM. Every database access passes through
 * pr_default; the __gam helper defines no cursors.
 */
using System;
using GeneXus.Application;
using GeneXus.Caching;
using GeneXus.Utils;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using GeneXus.WebControls;
using GeneXus.Security.Web;
using GeneXus.Security.Web.Session;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security.Api;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Procedure;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedure object; the arguments, the cursor result buffers and the result all live in
	/// instance fields, so one call must finish before the next one reuses the instance.
	/// </summary>
	public class gamreturnidentificator : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads its data stores, and IsMain = true
		/// makes cleanup close the connections at the end.
		/// </summary>
		public gamreturnidentificator( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use: the parameter is overwritten with the UtlClone result before the assignment,
		/// so this.context holds the clone and not the caller's object, and IsMain = false makes
		/// cleanup leave the connections open.
		/// </summary>
		public gamreturnidentificator( IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}
		/// <summary>
		/// Synchronous entry point; initialize must run before ExecuteImpl so the cursor buffers
		/// exist. aP2_Now is returned filled with the current time when it comes in as
		/// DateTime.MinValue, and aP3_Id gets the new number, or stays 0 for an unrecognised key.
		/// </summary>
		public void execute(int aP0_RepId,
							string aP1_GAMIdentificatorKey,
							ref DateTime aP2_Now,
							out long aP3_Id )
		{
			this.AV8RepId = aP0_RepId;
			this.AV9GAMIdentificatorKey = aP1_GAMIdentificatorKey;
			this.AV12Now = aP2_Now;
			this.AV10Id = 0 ;
			initialize();
			ExecuteImpl();
			aP2_Now=this.AV12Now;
			aP3_Id=this.AV10Id;
		}

		/// <summary>
		/// Calls execute, passing the aP3_Id field as the out target, and returns AV10Id, which
		/// holds the same value.
		/// </summary>
		public long executeUdp( int aP0_RepId,
								string aP1_GAMIdentificatorKey,
								ref DateTime aP2_Now )
		{
			execute(aP0_RepId, aP1_GAMIdentificatorKey, ref aP2_Now, out aP3_Id);
			return AV10Id ;
		}

		/// <summary>
		/// Same handoff of arguments as execute, but SubmitImpl does the run and initialize is not
		/// called here; AV12Now and AV10Id are copied back as they stand once SubmitImpl returns.
		/// </summary>
		public void executeSubmit( int aP0_RepId ,
								   string aP1_GAMIdentificatorKey ,
								   ref DateTime aP2_Now ,
								   out long aP3_Id )
		{
			this.AV8RepId = aP0_RepId;
			this.AV9GAMIdentificatorKey = aP1_GAMIdentificatorKey;
			this.AV12Now = aP2_Now;
			this.AV10Id = 0 ;
			SubmitImpl();
			aP2_Now=this.AV12Now;
			aP3_Id=this.AV10Id;
		}

		protected override void ExecutePrivate( )
		{
			// A MinValue timestamp means "not supplied"; it is replaced with the context's current
			// time, which is stored as RepNumDate and handed back through the ref argument.
			if ( DateTime.MinValue == AV12Now )
			{
				AV12Now = DateTimeUtil.Now( context);
			}
			// Key comparison through StringUtil.StrCmp; only these five exact keys do any work, so
			// any other key skips to the commit with AV10Id still 0.
			if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "Repository") == 0 )
			{
				// Flag that records whether the SYSPAR row for the counter was found, so the
				// insert below runs only when it is missing.
				AV13GXLvl6 = 0;
				/* Using cursor P00092 */
				pr_default.execute(0);
				// Cursor 0 walks every SYSPAR row ordered by id, and status 101 ends the loop; the
				// row id is compared to the text that the context's message lookup returns for
				// "LastRepId", not to a fixed literal.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A36SysParId = P00092_A36SysParId[0];
					A37SysParVal = P00092_A37SysParVal[0];
					if ( StringUtil.StrCmp(A36SysParId, context.GetMessage( "LastRepId", "")) == 0 )
					{
						AV13GXLvl6 = 1;
						// The value is stored as text, so it is parsed with "." as the decimal
						// point and then incremented; for example "41" parses to 41 and gives 42.
						AV10Id = (long)(NumberUtil.Val( A37SysParVal, ".")+1);
						// Str gives 42 right-aligned in a 12-character field, and Trim reduces it
						// to "42", so the stored text never has padding.
						A37SysParVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV10Id), 12, 0));
						/* Using cursor P00093 */
						pr_default.execute(1, new Object[] {A37SysParVal, A36SysParId});
						// Cursor 1 is the UPDATE of SYSPARVAL by id; marking SysPar as updated
						// lets the smart cache stop serving older readings of the table.
						pr_default.close(1);
						pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
					}
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// No matching row was seen, so the counter starts at 1 and its row is created with
				// the same message-lookup id.
				if ( AV13GXLvl6 == 0 )
				{
					AV10Id = 1;
					A36SysParId = context.GetMessage( "LastRepId", "");
					A37SysParVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV10Id), 12, 0));
					/* Using cursor P00094 */
					pr_default.execute(2, new Object[] {A36SysParId, A37SysParVal});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
					// A status of 1 from the insert cursor is reported as error 1 with the
					// GXM_noupdate message, and any other status clears the error; AV10Id is still
					// returned as 1 in both cases.
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			else if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "SecurityPolicy") == 0 )
			{
				// Per-repository counter: cursor 3 selects the single REPOSITORYNUM row for
				// AV8RepId and the fixed id 'SecurityPolicy', with FOR UPDATE on the last value
				// and the date.
				AV14GXLvl19 = 0;
				/* Using cursor P00095 */
				pr_default.execute(3, new Object[] {AV8RepId});
				// The loop takes at most one row, because of the break below; the flag tells the
				// code after the loop whether a row existed.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A363RepNumId = P00095_A363RepNumId[0];
					A1RepId = P00095_A1RepId[0];
					A364RepNumLast = P00095_A364RepNumLast[0];
					A365RepNumDate = P00095_A365RepNumDate[0];
					AV14GXLvl19 = 1;
					// The next number is the stored last value plus one; for example RepNumLast 7
					// gives AV10Id 8, and the row is rewritten with 8 and AV12Now through cursor
					// 4.
					AV10Id = (long)(A364RepNumLast+1);
					A365RepNumDate = AV12Now;
					A364RepNumLast = AV10Id;
					/* Using cursor P00096 */
					pr_default.execute(4, new Object[] {A364RepNumLast, A365RepNumDate, A1RepId, A363RepNumId});
					pr_default.close(4);
					pr_default.SmartCacheProvider.SetUpdated("RepositoryNum") ;
					// Leaves after the first row so that only one increment happens per call.
					break;
				}
				pr_default.close(3);
				// No row for this repository yet, so one is inserted through cursor 5 with last
				// value 1 and the given timestamp, and 1 is returned.
				if ( AV14GXLvl19 == 0 )
				{
					AV10Id = 1;
					A1RepId = AV8RepId;
					A363RepNumId = "SecurityPolicy";
					A364RepNumLast = AV10Id;
					A365RepNumDate = AV12Now;
					/* Using cursor P00097 */
					pr_default.execute(5, new Object[] {A1RepId, A363RepNumId, A364RepNumLast, A365RepNumDate});
					pr_default.close(5);
					pr_default.SmartCacheProvider.SetUpdated("RepositoryNum") ;
					// The insert status is mapped to Gx_err and Gx_emsg in the same way as in the
					// SYSPAR branch.
					if ( (pr_default.getStatus(5) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			else if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "Role") == 0 )
			{
				// Same select, increment and insert pattern as SecurityPolicy, using cursors 6, 7
				// and 8 and the counter id "Role".
				AV15GXLvl36 = 0;
				/* Using cursor P00098 */
				pr_default.execute(6, new Object[] {AV8RepId});
				while ( (pr_default.getStatus(6) != 101) )
				{
					A363RepNumId = P00098_A363RepNumId[0];
					A1RepId = P00098_A1RepId[0];
					A364RepNumLast = P00098_A364RepNumLast[0];
					A365RepNumDate = P00098_A365RepNumDate[0];
					AV15GXLvl36 = 1;
					AV10Id = (long)(A364RepNumLast+1);
					A365RepNumDate = AV12Now;
					A364RepNumLast = AV10Id;
					/* Using cursor P00099 */
					pr_default.execute(7, new Object[] {A364RepNumLast, A365RepNumDate, A1RepId, A363RepNumId});
					pr_default.close(7);
					pr_default.SmartCacheProvider.SetUpdated("RepositoryNum") ;
					break;
				}
				pr_default.close(6);
				if ( AV15GXLvl36 == 0 )
				{
					AV10Id = 1;
					A1RepId = AV8RepId;
					A363RepNumId = "Role";
					A364RepNumLast = AV10Id;
					A365RepNumDate = AV12Now;
					/* Using cursor P000910 */
					pr_default.execute(8, new Object[] {A1RepId, A363RepNumId, A364RepNumLast, A365RepNumDate});
					pr_default.close(8);
					pr_default.SmartCacheProvider.SetUpdated("RepositoryNum") ;
					if ( (pr_default.getStatus(8) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			else if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "AppType") == 0 )
			{
				// Same pattern using cursors 9, 10 and 11 and the counter id "AppType".
				AV16GXLvl53 = 0;
				/* Using cursor P000911 */
				pr_default.execute(9, new Object[] {AV8RepId});
				while ( (pr_default.getStatus(9) != 101) )
				{
					A363RepNumId = P000911_A363RepNumId[0];
					A1RepId = P000911_A1RepId[0];
					A364RepNumLast = P000911_A364RepNumLast[0];
					A365RepNumDate = P000911_A365RepNumDate[0];
					AV16GXLvl53 = 1;
					AV10Id = (long)(A364RepNumLast+1);
					A365RepNumDate = AV12Now;
					A364RepNumLast = AV10Id;
					/* Using cursor P000912 */
					pr_default.execute(10, new Object[] {A364RepNumLast, A365RepNumDate, A1RepId, A363RepNumId});
					pr_default.close(10);
					pr_default.SmartCacheProvider.SetUpdated("RepositoryNum") ;
					break;
				}
				pr_default.close(9);
				if ( AV16GXLvl53 == 0 )
				{
					AV10Id = 1;
					A1RepId = AV8RepId;
					A363RepNumId = "AppType";
					A364RepNumLast = AV10Id;
					A365RepNumDate = AV12Now;
					/* Using cursor P000913 */
					pr_default.execute(11, new Object[] {A1RepId, A363RepNumId, A364RepNumLast, A365RepNumDate});
					pr_default.close(11);
					pr_default.SmartCacheProvider.SetUpdated("RepositoryNum") ;
					if ( (pr_default.getStatus(11) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			else if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "Application") == 0 )
			{
				// Same pattern using cursors 12, 13 and 14 and the counter id "Application".
				AV17GXLvl70 = 0;
				/* Using cursor P000914 */
				pr_default.execute(12, new Object[] {AV8RepId});
				while ( (pr_default.getStatus(12) != 101) )
				{
					A363RepNumId = P000914_A363RepNumId[0];
					A1RepId = P000914_A1RepId[0];
					A364RepNumLast = P000914_A364RepNumLast[0];
					A365RepNumDate = P000914_A365RepNumDate[0];
					AV17GXLvl70 = 1;
					AV10Id = (long)(A364RepNumLast+1);
					A365RepNumDate = AV12Now;
					A364RepNumLast = AV10Id;
					/* Using cursor P000915 */
					pr_default.execute(13, new Object[] {A364RepNumLast, A365RepNumDate, A1RepId, A363RepNumId});
					pr_default.close(13);
					pr_default.SmartCacheProvider.SetUpdated("RepositoryNum") ;
					break;
				}
				pr_default.close(12);
				if ( AV17GXLvl70 == 0 )
				{
					AV10Id = 1;
					A1RepId = AV8RepId;
					A363RepNumId = "Application";
					A364RepNumLast = AV10Id;
					A365RepNumDate = AV12Now;
					/* Using cursor P000916 */
					pr_default.execute(14, new Object[] {A1RepId, A363RepNumId, A364RepNumLast, A365RepNumDate});
					pr_default.close(14);
					pr_default.SmartCacheProvider.SetUpdated("RepositoryNum") ;
					if ( (pr_default.getStatus(14) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			// The commit makes the increment or insert durable and ends the transaction that held
			// the FOR UPDATE locks; it runs for every key, including keys that matched nothing.
			context.CommitDataStores("gamreturnidentificator",pr_default);
			this.cleanup();
		}

		/// <summary>
		/// Closes the cursors, closes the connections only when this instance owns its context, and
		/// then calls ExitApp.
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
		/// Each buffer array has one element that getResults overwrites for the current row, and
		/// the order of the arrays in each inner list must match the column order of the cursor's
		/// SELECT.
		/// </summary>
		public override void initialize( )
		{
			P00092_A36SysParId = new string[] {""} ;
			P00092_A37SysParVal = new string[] {""} ;
			A36SysParId = "";
			A37SysParVal = "";
			Gx_emsg = "";
			P00095_A363RepNumId = new string[] {""} ;
			P00095_A1RepId = new int[1] ;
			P00095_A364RepNumLast = new long[1] ;
			P00095_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
			A363RepNumId = "";
			A365RepNumDate = (DateTime)(DateTime.MinValue);
			P00098_A363RepNumId = new string[] {""} ;
			P00098_A1RepId = new int[1] ;
			P00098_A364RepNumLast = new long[1] ;
			P00098_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
			P000911_A363RepNumId = new string[] {""} ;
			P000911_A1RepId = new int[1] ;
			P000911_A364RepNumLast = new long[1] ;
			P000911_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
			P000914_A363RepNumId = new string[] {""} ;
			P000914_A1RepId = new int[1] ;
			P000914_A364RepNumLast = new long[1] ;
			P000914_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
			// Provider for the __gam helper, which has no cursors, so it gets no buffers.
			pr_gam = new DataStoreProvider(context, new gamreturnidentificator__gam(),
				new Object[][] {
				}
			);
			// Each inner array lines up by index with the cursor list of
			// gamreturnidentificator__default; the UPDATE and INSERT entries return no columns and
			// so stay empty.
			pr_default = new DataStoreProvider(context, new gamreturnidentificator__default(),
				new Object[][] {
					new Object[] {
					P00092_A36SysParId, P00092_A37SysParVal
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00095_A363RepNumId, P00095_A1RepId, P00095_A364RepNumLast, P00095_A365RepNumDate
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00098_A363RepNumId, P00098_A1RepId, P00098_A364RepNumLast, P00098_A365RepNumDate
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P000911_A363RepNumId, P000911_A1RepId, P000911_A364RepNumLast, P000911_A365RepNumDate
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P000914_A363RepNumId, P000914_A1RepId, P000914_A364RepNumLast, P000914_A365RepNumDate
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// One found-row flag per branch of ExecutePrivate, each set to 0 before its select.
		/// </summary>
		private short AV13GXLvl6 ;
		private short AV14GXLvl19 ;
		private short AV15GXLvl36 ;
		private short AV16GXLvl53 ;
		private short AV17GXLvl70 ;
		private int GX_INS6 ;
		private int A1RepId ;
		/// <summary>
		/// The number handed back to the caller: 0 until a branch runs, then the new counter value.
		/// </summary>
		private long AV10Id ;
		private long A364RepNumLast ;
		private int GX_INS76 ;
		private int AV8RepId ;
		private string AV9GAMIdentificatorKey ;
		/// <summary>
		/// A36 and A37 hold the SYSPAR row currently being read or written, and the A1, A363, A364
		/// and A365 fields below do the same for REPOSITORYNUM.
		/// </summary>
		private string A36SysParId ;
		private string A37SysParVal ;
		private string Gx_emsg ;
		private string A363RepNumId ;
		private DateTime AV12Now ;
		private DateTime A365RepNumDate ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Result buffers that cursors 0, 3, 6, 9 and 12 fill through getResults, one array per
		/// selected column.
		/// </summary>
		private string[] P00092_A36SysParId ;
		private string[] P00092_A37SysParVal ;
		private string[] P00095_A363RepNumId ;
		private int[] P00095_A1RepId ;
		private long[] P00095_A364RepNumLast ;
		private DateTime[] P00095_A365RepNumDate ;
		private string[] P00098_A363RepNumId ;
		private int[] P00098_A1RepId ;
		private long[] P00098_A364RepNumLast ;
		private DateTime[] P00098_A365RepNumDate ;
		private string[] P000911_A363RepNumId ;
		private int[] P000911_A1RepId ;
		private long[] P000911_A364RepNumLast ;
		private DateTime[] P000911_A365RepNumDate ;
		private string[] P000914_A363RepNumId ;
		private int[] P000914_A1RepId ;
		private long[] P000914_A364RepNumLast ;
		private DateTime[] P000914_A365RepNumDate ;
		private DateTime aP2_Now ;
		/// <summary>
		/// Target of the out argument in executeUdp; its value is not read afterwards.
		/// </summary>
		private long aP3_Id ;
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Supplies the SQL, parameter definitions and row mapping behind pr_default, in the cursor
	/// order that ExecutePrivate uses by index.
	/// </summary>
	public class gamreturnidentificator__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Three cursors per counter kind: a locking ForEach select, then an UPDATE, then an
		/// INSERT; indexes 0 to 2 are SYSPAR and 3 to 14 are the four REPOSITORYNUM kinds.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			,new ForEachCursor(def[6])
			,new UpdateCursor(def[7])
			,new UpdateCursor(def[8])
			,new ForEachCursor(def[9])
			,new UpdateCursor(def[10])
			,new UpdateCursor(def[11])
			,new ForEachCursor(def[12])
			,new UpdateCursor(def[13])
			,new UpdateCursor(def[14])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first call and shared by every later
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Parameter definitions; their order must match the "?" markers and the object
				// arrays passed to pr_default.execute, so the UPDATE lists the new values first
				// and the keys last, while the INSERT lists the keys first.
				Object[] prmP00092 = new Object[] {
				};
				Object[] prmP00093 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?SysParVal",GeneXus.Data.GXType.VarChar,254,0) ,
				new GeneXus.Data.ADO.ParDef("?SysParId",GeneXus.Data.GXType.VarChar,30,0)
				};
				Object[] prmP00094 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?SysParId",GeneXus.Data.GXType.VarChar,30,0) ,
				new GeneXus.Data.ADO.ParDef("?SysParVal",GeneXus.Data.GXType.VarChar,254,0)
				};
				Object[] prmP00095 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?AV8RepId",GeneXus.Data.GXType.Int32,9,0)
				};
				Object[] prmP00096 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?RepNumLast",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?RepNumDate",GeneXus.Data.GXType.DateTime,10,5) ,
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?RepNumId",GeneXus.Data.GXType.VarChar,30,0)
				};
				Object[] prmP00097 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?RepNumId",GeneXus.Data.GXType.VarChar,30,0) ,
				new GeneXus.Data.ADO.ParDef("?RepNumLast",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?RepNumDate",GeneXus.Data.GXType.DateTime,10,5)
				};
				Object[] prmP00098 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?AV8RepId",GeneXus.Data.GXType.Int32,9,0)
				};
				Object[] prmP00099 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?RepNumLast",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?RepNumDate",GeneXus.Data.GXType.DateTime,10,5) ,
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?RepNumId",GeneXus.Data.GXType.VarChar,30,0)
				};
				Object[] prmP000910 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?RepNumId",GeneXus.Data.GXType.VarChar,30,0) ,
				new GeneXus.Data.ADO.ParDef("?RepNumLast",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?RepNumDate",GeneXus.Data.GXType.DateTime,10,5)
				};
				Object[] prmP000911 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?AV8RepId",GeneXus.Data.GXType.Int32,9,0)
				};
				Object[] prmP000912 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?RepNumLast",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?RepNumDate",GeneXus.Data.GXType.DateTime,10,5) ,
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?RepNumId",GeneXus.Data.GXType.VarChar,30,0)
				};
				Object[] prmP000913 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?RepNumId",GeneXus.Data.GXType.VarChar,30,0) ,
				new GeneXus.Data.ADO.ParDef("?RepNumLast",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?RepNumDate",GeneXus.Data.GXType.DateTime,10,5)
				};
				Object[] prmP000914 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?AV8RepId",GeneXus.Data.GXType.Int32,9,0)
				};
				Object[] prmP000915 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?RepNumLast",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?RepNumDate",GeneXus.Data.GXType.DateTime,10,5) ,
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?RepNumId",GeneXus.Data.GXType.VarChar,30,0)
				};
				Object[] prmP000916 = new Object[] {
				new GeneXus.Data.ADO.ParDef("?RepId",GeneXus.Data.GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("?RepNumId",GeneXus.Data.GXType.VarChar,30,0) ,
				new GeneXus.Data.ADO.ParDef("?RepNumLast",GeneXus.Data.GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("?RepNumDate",GeneXus.Data.GXType.DateTime,10,5)
				};
				 // Each SELECT ends in FOR UPDATE, so the row stays locked from the read until the
				 // commit, and two callers cannot read the same last value and hand out the same
				 // number.
				 def = new CursorDef[] {
					 new CursorDef("P00092", "SELECT \"SYSPARID\", \"SYSPARVAL\" FROM \"SYSPAR\" ORDER BY \"SYSPARID\"  FOR UPDATE OF \"SYSPARVAL\"", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00092, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00093", "UPDATE \"SYSPAR\" SET \"SYSPARVAL\"=?  WHERE \"SYSPARID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00093)
					,new CursorDef("P00094", "INSERT INTO \"SYSPAR\"(\"SYSPARID\", \"SYSPARVAL\") VALUES(?, ?)", GxErrorMask.GX_NOMASK, prmP00094)
					,new CursorDef("P00095", "SELECT \"REPNUMID\", \"REPID\", \"REPNUMLAST\", \"REPNUMDATE\" FROM \"REPOSITORYNUM\" WHERE \"REPID\" = ? and \"REPNUMID\" = 'SecurityPolicy' ORDER BY \"REPID\", \"REPNUMID\"  FOR UPDATE OF \"REPNUMLAST\", \"REPNUMDATE\"", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00095, 1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00096", "UPDATE \"REPOSITORYNUM\" SET \"REPNUMLAST\"=?, \"REPNUMDATE\"=?  WHERE \"REPID\" = ? AND \"REPNUMID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00096)
					,new CursorDef("P00097", "INSERT INTO \"REPOSITORYNUM\"(\"REPID\", \"REPNUMID\", \"REPNUMLAST\", \"REPNUMDATE\") VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmP00097)
					,new CursorDef("P00098", "SELECT \"REPNUMID\", \"REPID\", \"REPNUMLAST\", \"REPNUMDATE\" FROM \"REPOSITORYNUM\" WHERE \"REPID\" = ? and \"REPNUMID\" = 'Role' ORDER BY \"REPID\", \"REPNUMID\"  FOR UPDATE OF \"REPNUMLAST\", \"REPNUMDATE\"", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00098, 1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00099", "UPDATE \"REPOSITORYNUM\" SET \"REPNUMLAST\"=?, \"REPNUMDATE\"=?  WHERE \"REPID\" = ? AND \"REPNUMID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00099)
					,new CursorDef("P000910", "INSERT INTO \"REPOSITORYNUM\"(\"REPID\", \"REPNUMID\", \"REPNUMLAST\", \"REPNUMDATE\") VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmP000910)
					,new CursorDef("P000911", "SELECT \"REPNUMID\", \"REPID\", \"REPNUMLAST\", \"REPNUMDATE\" FROM \"REPOSITORYNUM\" WHERE \"REPID\" = ? and \"REPNUMID\" = 'AppType' ORDER BY \"REPID\", \"REPNUMID\"  FOR UPDATE OF \"REPNUMLAST\", \"REPNUMDATE\"", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP000911, 1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P000912", "UPDATE \"REPOSITORYNUM\" SET \"REPNUMLAST\"=?, \"REPNUMDATE\"=?  WHERE \"REPID\" = ? AND \"REPNUMID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP000912)
					,new CursorDef("P000913", "INSERT INTO \"REPOSITORYNUM\"(\"REPID\", \"REPNUMID\", \"REPNUMLAST\", \"REPNUMDATE\") VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmP000913)
					,new CursorDef("P000914", "SELECT \"REPNUMID\", \"REPID\", \"REPNUMLAST\", \"REPNUMDATE\" FROM \"REPOSITORYNUM\" WHERE \"REPID\" = ? and \"REPNUMID\" = 'Application' ORDER BY \"REPID\", \"REPNUMID\"  FOR UPDATE OF \"REPNUMLAST\", \"REPNUMDATE\"", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP000914, 1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P000915", "UPDATE \"REPOSITORYNUM\" SET \"REPNUMLAST\"=?, \"REPNUMDATE\"=?  WHERE \"REPID\" = ? AND \"REPNUMID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP000915)
					,new CursorDef("P000916", "INSERT INTO \"REPOSITORYNUM\"(\"REPID\", \"REPNUMID\", \"REPNUMLAST\", \"REPNUMDATE\") VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmP000916)
				 };
			}
		}

		/// <summary>
		/// Copies the current row into element 0 of each buffer array; string lengths 30 and 254
		/// match the parameter sizes of the id and value columns.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
								Object[] buf )
		{
			// Only the select cursors 0, 3, 6, 9 and 12 return rows; any other index falls through
			// without doing anything.
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((string[]) buf[1])[0] = rslt.getString(2, 254);
						return;
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
						return;
					case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
						return;
					case 9 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
						return;
					case 12 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
						return;
			}
		}

		/// <summary>
		/// Data store name reported for these cursors.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter rslt ,
		                                     Object[] parms )
		{
			base.setParameters( cursor, rslt, parms );
		}
	}

	/// <summary>
	/// Helper behind pr_gam; with an empty definition list, nothing in this procedure queries
	/// through it.
	/// </summary>
	public class gamreturnidentificator__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			}
		}

		/// <summary>
		/// Has no body, because no cursor of this helper returns rows.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter rslt ,
		                                     Object[] parms )
		{
			base.setParameters( cursor, rslt, parms );
		}
	}

}
