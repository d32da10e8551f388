/*
 * Hands out the next number of a named counter, kept per repository, and saves it back to the
 * database. The key "Repository" reads a text value from the SysPar row whose id is the message
 * text for "LastRepId". The keys "SecurityPolicy", "Role", "AppType" and "Application" use a
 * RepositoryNum row for the given repository, which holds the last number and the date it was
 * issued. When no row exists, the counter starts at 1 and a new row is inserted. A call goes
 * execute, initialize, ExecutePrivate, commit, then cleanup; the companion helper names the "GAM"
 * data store and declares no cursors for it.
 */
using GeneXus.Utils;
using GeneXus.Procedure;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API
{
	public class gamreturnidentificator : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds and loads its own context, and IsMain makes cleanup close that
		/// context's connections.
		/// </summary>
		public gamreturnidentificator( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use: works on a clone of the caller's context, and IsMain false leaves closing
		/// connections to the caller.
		/// </summary>
		public gamreturnidentificator( IGxContext context )
		{
			DisconnectAtCleanup = true;
			this.context = context.UtlClone() ;
			IsMain = false ;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
		}

		/// <summary>
		/// Copies the inputs into fields and clears Id, then runs the work and copies Now and Id
		/// back. initialize must run before ExecutePrivate because it builds pr_default and the row
		/// buffers the cursors fill. An unknown key matches no branch, so Id comes back as 0.
		/// </summary>
		public void execute( int aP0_RepId ,
							 string aP1_GAMIdentificatorKey ,
							 ref DateTime aP2_Now ,
							 out long aP3_Id )
		{
			this.AV8RepId = aP0_RepId;
			this.AV9GAMIdentificatorKey = aP1_GAMIdentificatorKey;
			this.AV12Now = aP2_Now;
			this.AV10Id = 0 ;
			initialize();
			ExecutePrivate();
			aP2_Now=this.AV12Now;
			aP3_Id=this.AV10Id;
		}

		/// <summary>
		/// Returns the id directly. The out argument only goes to the aP3_Id field.
		/// </summary>
		public long executeUdp( int aP0_RepId ,
								string aP1_GAMIdentificatorKey ,
								ref DateTime aP2_Now )
		{
			execute(aP0_RepId, aP1_GAMIdentificatorKey, ref aP2_Now, out aP3_Id);
			return AV10Id ;
		}

		/// <summary>
		/// Loads the same fields as execute but hands off to SubmitImpl. The values copied back are
		/// whatever the fields hold when SubmitImpl returns.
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
			// DateTime.MinValue means no time was given, so the current time is used. Because Now
			// is passed by ref, the caller gets back the timestamp that was stored.
			if ( (DateTime.MinValue==AV12Now) )
			{
				AV12Now = DateTimeUtil.Now( context);
			}
			if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "Repository") == 0 )
			{
				AV13GXLvl6 = 0;
				/* Using cursor P00092 */
				pr_default.execute(0);
				// Scans every row cursor 0 returns and filters by id in memory. The loop ends when
				// the cursor status is 101.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A36SysParId = P00092_A36SysParId[0];
					A37SysParVal = P00092_A37SysParVal[0];
					if ( StringUtil.StrCmp(A36SysParId, context.GetMessage( "LastRepId", "")) == 0 )
					{
						AV13GXLvl6 = 1;
						// The stored text is parsed with "." as decimal separator and then
						// incremented. For example, "41" parses to 41, so Id becomes 42 and the
						// row is written back as "42": 12 digits, no decimals, trimmed.
						AV10Id = (long)(NumberUtil.Val( A37SysParVal, ".")+1);
						A37SysParVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV10Id), 12, 0));
						/* Using cursor P00093 */
						pr_default.execute(1, new Object[] {A37SysParVal, A36SysParId});
						pr_default.close(1);
						// Marks SysPar as changed in the provider's smart cache after the write.
						pr_default.SmartCacheProvider.SetUpdated("SysPar");
					}
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// The flag is still 0 when no row matched, so the counter row is created starting
				// at 1.
				if ( AV13GXLvl6 == 0 )
				{
					AV10Id = 1;
					A36SysParId = context.GetMessage( "LastRepId", "");
					A37SysParVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV10Id), 12, 0));
					/*
						INSERT RECORD ON TABLE SysPar

					*/
					/* Using cursor P00094 */
					pr_default.execute(2, new Object[] {A36SysParId, A37SysParVal});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("SysPar");
					// After the insert, status 1 is treated as failure: the error flag is set and
					// the "GXM_noupdate" message is stored. Any other status clears both.
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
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
				// The four RepositoryNum branches below follow the same pattern and differ only in
				// key and cursor numbers. Each reads the row for this repository, bumps its last
				// number, stamps it with Now, and inserts a row with 1 if none was found.
				AV14GXLvl19 = 0;
				/* Using cursor P00095 */
				pr_default.execute(3, new Object[] {AV8RepId});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A363RepNumId = P00095_A363RepNumId[0];
					A1RepId = P00095_A1RepId[0];
					A364RepNumLast = P00095_A364RepNumLast[0];
					A365RepNumDate = P00095_A365RepNumDate[0];
					AV14GXLvl19 = 1;
					// Next id is last plus one. For example, RepNumLast 7 gives Id 8, and 8 is
					// stored as the new last value along with Now.
					AV10Id = (long)(A364RepNumLast+1);
					A365RepNumDate = AV12Now;
					A364RepNumLast = AV10Id;
					/* Using cursor P00096 */
					pr_default.execute(4, new Object[] {A364RepNumLast, A365RepNumDate, A1RepId, A363RepNumId});
					pr_default.close(4);
					pr_default.SmartCacheProvider.SetUpdated("RepositoryNum");
					// Stops after the first row, so at most one row is updated per call.
					if (true) break;
				}
				pr_default.close(3);
				if ( AV14GXLvl19 == 0 )
				{
					AV10Id = 1;
					A1RepId = AV8RepId;
					// The literal key becomes the counter id of the new row. It is paired with the
					// repository id passed in.
					A363RepNumId = "SecurityPolicy";
					A364RepNumLast = AV10Id;
					A365RepNumDate = AV12Now;
					/*
						INSERT RECORD ON TABLE RepositoryNum

					*/
					/* Using cursor P00097 */
					pr_default.execute(5, new Object[] {A1RepId, A363RepNumId, A364RepNumLast, A365RepNumDate});
					pr_default.close(5);
					pr_default.SmartCacheProvider.SetUpdated("RepositoryNum");
					if ( (pr_default.getStatus(5) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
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
					pr_default.SmartCacheProvider.SetUpdated("RepositoryNum");
					if (true) break;
				}
				pr_default.close(6);
				if ( AV15GXLvl36 == 0 )
				{
					AV10Id = 1;
					A1RepId = AV8RepId;
					A363RepNumId = "Role";
					A364RepNumLast = AV10Id;
					A365RepNumDate = AV12Now;
					/*
						INSERT RECORD ON TABLE RepositoryNum

					*/
					/* Using cursor P000910 */
					pr_default.execute(8, new Object[] {A1RepId, A363RepNumId, A364RepNumLast, A365RepNumDate});
					pr_default.close(8);
					pr_default.SmartCacheProvider.SetUpdated("RepositoryNum");
					if ( (pr_default.getStatus(8) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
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
					pr_default.SmartCacheProvider.SetUpdated("RepositoryNum");
					if (true) break;
				}
				pr_default.close(9);
				if ( AV16GXLvl53 == 0 )
				{
					AV10Id = 1;
					A1RepId = AV8RepId;
					A363RepNumId = "AppType";
					A364RepNumLast = AV10Id;
					A365RepNumDate = AV12Now;
					/*
						INSERT RECORD ON TABLE RepositoryNum

					*/
					/* Using cursor P000913 */
					pr_default.execute(11, new Object[] {A1RepId, A363RepNumId, A364RepNumLast, A365RepNumDate});
					pr_default.close(11);
					pr_default.SmartCacheProvider.SetUpdated("RepositoryNum");
					if ( (pr_default.getStatus(11) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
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
					pr_default.SmartCacheProvider.SetUpdated("RepositoryNum");
					if (true) break;
				}
				pr_default.close(12);
				if ( AV17GXLvl70 == 0 )
				{
					AV10Id = 1;
					A1RepId = AV8RepId;
					A363RepNumId = "Application";
					A364RepNumLast = AV10Id;
					A365RepNumDate = AV12Now;
					/*
						INSERT RECORD ON TABLE RepositoryNum

					*/
					/* Using cursor P000916 */
					pr_default.execute(14, new Object[] {A1RepId, A363RepNumId, A364RepNumLast, A365RepNumDate});
					pr_default.close(14);
					pr_default.SmartCacheProvider.SetUpdated("RepositoryNum");
					if ( (pr_default.getStatus(14) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			// The commit comes before cleanup, so the update or insert is saved before cursors and
			// connections close. Cleanup runs here on every path, including an unmatched key.
			context.CommitDataStores( "gamreturnidentificator",pr_default);
			cleanup();
		}

		/// <summary>
		/// Closes this procedure's cursors, closes connections only when it owns its context, then
		/// exits.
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

		public override void initialize( )
		{
			// Each buffer is a one-element array that the matching cursor overwrites with the
			// current row's column.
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
			pr_gam = new DataStoreProvider(context, new gamreturnidentificator__gam(),
				new Object[][] {
				}
			);
			// The position of each inner array is the cursor number passed to execute. Positions
			// 0, 3, 6, 9 and 12 list the buffers for the reading cursors. The empty positions
			// belong to the update and insert cursors, which return no columns.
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
		/// These flags record whether the matching branch found an existing row: 1 means found, 0
		/// means insert a new one.
		/// </summary>
		private short AV13GXLvl6 ;
		private short AV14GXLvl19 ;
		private short AV15GXLvl36 ;
		private short AV16GXLvl53 ;
		private short AV17GXLvl70 ;
		private int AV8RepId ;
		private int GX_INS6 ;
		private int A1RepId ;
		private int GX_INS76 ;
		/// <summary>
		/// The id handed to the caller, set by whichever branch ran.
		/// </summary>
		private long AV10Id ;
		private long A364RepNumLast ;
		private string AV9GAMIdentificatorKey ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private string Gx_emsg ;
		private string A363RepNumId ;
		/// <summary>
		/// The timestamp written to RepNumDate, filled from the clock when the caller passes
		/// MinValue.
		/// </summary>
		private DateTime AV12Now ;
		private DateTime A365RepNumDate ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private DateTime aP2_Now ;
		private IDataStoreProvider pr_gam ;
		private IDataStoreProvider pr_default;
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
		private long aP3_Id ;
	}

	/// <summary>
	/// Helper for the "GAM" data store, which the constructors look up by the same name. It defines
	/// no cursors.
	/// </summary>
	public class gamreturnidentificator__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Returns an empty cursor list after making sure the shared definitions exist.
			cursorDefinitions();
			return new Cursor[]{
			 };
		}

		/// <summary>
		/// Static, so the definition array is built once per process and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 def = new CursorDef[] {
			    };
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// With no cases, no result columns are ever read for any cursor number.
			switch ( cursor )
			{
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}
	}

}
