/*
 * Deletes every option of one application menu in the current GAM repository, together with each
 * option's language and property rows, and reports through a single flag whether the menu had any
 * options. execute stores the arguments in fields, builds the buffers and cursor provider in
 * initialize, then runs ExecutePrivate. ExecutePrivate resolves the repository, checks with cursor
 * 0 that matching rows exist, and walks cursor 1, issuing three deletes per option. The nested
 * helper class defines the SQL for the five cursors. It also copies fetched columns into the
 * one-element arrays that initialize registers, so those arrays carry each row from the database
 * into the procedure's fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Utils;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class applicationdeleteallmenuoptions : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates its own context and loads the data stores, so IsMain
		/// is true and cleanup closes the connections this instance opened.
		/// </summary>
		public applicationdeleteallmenuoptions( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Used when called from another procedure: the caller's context and connections are
		/// shared, so IsMain is false and cleanup leaves the connections open.
		/// </summary>
		public applicationdeleteallmenuoptions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( long aP0_ApplicationId ,
							 long aP1_MenuId ,
							 out bool aP2_isOk )
		{
			this.AV8ApplicationId = aP0_ApplicationId;
			this.AV14MenuId = aP1_MenuId;
			// isOk starts false, so any early exit, such as a repository lookup error or an
			// application id of 0, reports failure.
			this.AV13isOk = false ;
			initialize();
			ExecutePrivate();
			aP2_isOk=this.AV13isOk;
		}

		/// <summary>
		/// Function-style wrapper: the out value lands in the aP2_isOk field and the result is read
		/// back from AV13isOk.
		/// </summary>
		public bool executeUdp( long aP0_ApplicationId ,
								long aP1_MenuId )
		{
			execute(aP0_ApplicationId, aP1_MenuId, out aP2_isOk);
			return AV13isOk ;
		}

		public void executeSubmit( long aP0_ApplicationId ,
								   long aP1_MenuId ,
								   out bool aP2_isOk )
		{
			this.AV8ApplicationId = aP0_ApplicationId;
			this.AV14MenuId = aP1_MenuId;
			this.AV13isOk = false ;
			SubmitImpl();
			aP2_isOk=this.AV13isOk;
		}

		protected override void ExecutePrivate( )
		{
			// Fills AV10CacheRepository, whose Id scopes every query below; if any error is
			// reported, the procedure ends with isOk still false.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
			}
			else
			{
				AV13isOk = false;
				// An application id of 0 is rejected with error 39 before any query runs.
				if ( ! ( 0 == AV8ApplicationId ) )
				{
					/* Using cursor P00QC2 */
					pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id, AV8ApplicationId, AV14MenuId});
					// Cursor 0 is only an existence check: the loop keeps the first matching row
					// and breaks, so isOk becomes true when the menu has at least one option row;
					// status 101 is what the loop treats as end of data.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A604AppMnuId = P00QC2_A604AppMnuId[0];
						A131AppId = P00QC2_A131AppId[0];
						A1RepId = P00QC2_A1RepId[0];
						AV13isOk = true;
						if (true) break;
					}
					pr_default.close(0);
					if ( AV13isOk )
					{
						/* Using cursor P00QC3 */
						pr_default.execute(1, new Object[] {AV10CacheRepository.gxTpr_Id, AV8ApplicationId, AV14MenuId});
						// Cursor 1 repeats the same WHERE clause and visits every option of the
						// menu; for each one the language and property rows with the same
						// four-part key are deleted before the AppMenuOption row itself.
						while ( (pr_default.getStatus(1) != 101) )
						{
							A614AppMnuOptId = P00QC3_A614AppMnuOptId[0];
							A604AppMnuId = P00QC3_A604AppMnuId[0];
							A131AppId = P00QC3_A131AppId[0];
							A1RepId = P00QC3_A1RepId[0];
							/* Using cursor P00QC4 */
							pr_default.execute(2, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
							pr_default.close(2);
							// Each delete is followed by marking its table as updated in the smart
							// cache provider, so the provider is told the table changed.
							pr_default.SmartCacheProvider.SetUpdated("AppMenuOptionLng") ;
							/* Using cursor P00QC5 */
							pr_default.execute(3, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
							pr_default.close(3);
							pr_default.SmartCacheProvider.SetUpdated("AppMenuOptionProp") ;
							/* Using cursor P00QC6 */
							pr_default.execute(4, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
							pr_default.close(4);
							pr_default.SmartCacheProvider.SetUpdated("AppMenuOption") ;
							// Advances cursor 1; the loop ends when the status reaches 101.
							pr_default.readNext(1);
						}
						pr_default.close(1);
					}
					else
					{
						// A menu with no option rows gets error 237, and isOk stays false.
						AV11Error = new SdtErrorSDT(context);
						AV11Error.gxTpr_Code = 237;
						AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
						AV12Errors.Add(AV11Error, 0);
					}
				}
				else
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 39;
					AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
					AV12Errors.Add(AV11Error, 0);
				}
				cleanup();
			}
		}

		/// <summary>
		/// Closes every cursor, closes connections only for a standalone run, then ends through
		/// ExitApp; both branches of ExecutePrivate finish here.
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
		/// Creates fresh objects for each run and registers one buffer list per cursor, in cursor
		/// index order; cursors 2 to 4 are deletes and get empty lists because they return no
		/// columns.
		/// </summary>
		public override void initialize( )
		{
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			// One-element arrays: getResults overwrites index 0 with the current row, and
			// ExecutePrivate copies it into the A fields.
			P00QC2_A604AppMnuId = new long[1] ;
			P00QC2_A131AppId = new long[1] ;
			P00QC2_A1RepId = new int[1] ;
			P00QC3_A614AppMnuOptId = new long[1] ;
			P00QC3_A604AppMnuId = new long[1] ;
			P00QC3_A131AppId = new long[1] ;
			P00QC3_A1RepId = new int[1] ;
			AV11Error = new SdtErrorSDT(context);
			pr_default = new DataStoreProvider(context, new applicationdeleteallmenuoptions__default(),
				new Object[][]{
					new Object[] {
					P00QC2_A604AppMnuId, P00QC2_A131AppId, P00QC2_A1RepId
					}
					, new Object[] {
					P00QC3_A614AppMnuOptId, P00QC3_A604AppMnuId, P00QC3_A131AppId, P00QC3_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private int A1RepId ;
		private long AV8ApplicationId ;
		private long AV14MenuId ;
		private long A604AppMnuId ;
		private long A131AppId ;
		private long A614AppMnuOptId ;
		private bool AV13isOk ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private IDataStoreProvider pr_default ;
		private long[] P00QC2_A604AppMnuId ;
		private long[] P00QC2_A131AppId ;
		private int[] P00QC2_A1RepId ;
		private long[] P00QC3_A614AppMnuOptId ;
		private long[] P00QC3_A604AppMnuId ;
		private long[] P00QC3_A131AppId ;
		private int[] P00QC3_A1RepId ;
		private SdtErrorSDT AV11Error ;
		private bool aP2_isOk ;
	}

	/// <summary>
	/// Holds the SQL for the five cursors, in the index order ExecutePrivate uses: two selects,
	/// then three deletes.
	/// </summary>
	public class applicationdeleteallmenuoptions__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			,new UpdateCursor(def[4])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and reused by every
		/// later instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 def = new CursorDef[5];
				 // Parameters bind by name; the values array passed to execute follows the ParDef
				 // order: repository id, application id, menu id.
				 def[0] = new CursorDef("P00QC2", "SELECT AppMnuId, AppId, RepId FROM AppMenuOption WHERE (AppMnuId = :AV14MenuId and AppId = :AV8ApplicationId) AND (RepId = :AV10CacheRepository__Id) ORDER BY RepId, AppId, AppMnuId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("AV8ApplicationId",GXType.Number,12,0) ,new ParDef("AV14MenuId",GXType.Number,12,0) }, 1, GxCacheFrequency.OFF, true, true );
				 def[1] = new CursorDef("P00QC3", "SELECT AppMnuOptId, AppMnuId, AppId, RepId FROM AppMenuOption WHERE (AppMnuId = :AV14MenuId and AppId = :AV8ApplicationId) AND (RepId = :AV10CacheRepository__Id) ORDER BY RepId, AppId, AppMnuId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("AV8ApplicationId",GXType.Number,12,0) ,new ParDef("AV14MenuId",GXType.Number,12,0) }, 1, GxCacheFrequency.OFF, true, true );
				 def[2] = new CursorDef("P00QC4", "DELETE FROM AppMenuOptionLng  WHERE (RepId = :RepId and AppId = :AppId and AppMnuId = :AppMnuId) AND (AppMnuOptId = :AppMnuOptId)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("RepId",GXType.Int32,9,0) ,new ParDef("AppId",GXType.Number,12,0) ,new ParDef("AppMnuId",GXType.Number,12,0) ,new ParDef("AppMnuOptId",GXType.Number,12,0) });
				 def[3] = new CursorDef("P00QC5", "DELETE FROM AppMenuOptionProp  WHERE (RepId = :RepId and AppId = :AppId and AppMnuId = :AppMnuId) AND (AppMnuOptId = :AppMnuOptId)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("RepId",GXType.Int32,9,0) ,new ParDef("AppId",GXType.Number,12,0) ,new ParDef("AppMnuId",GXType.Number,12,0) ,new ParDef("AppMnuOptId",GXType.Number,12,0) });
				 def[4] = new CursorDef("P00QC6", "DELETE FROM AppMenuOption  WHERE (RepId = :RepId and AppId = :AppId and AppMnuId = :AppMnuId) AND (AppMnuOptId = :AppMnuOptId)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("RepId",GXType.Int32,9,0) ,new ParDef("AppId",GXType.Number,12,0) ,new ParDef("AppMnuId",GXType.Number,12,0) ,new ParDef("AppMnuOptId",GXType.Number,12,0) });
			 }
		}

		/// <summary>
		/// Copies the current row into the buffers registered for that cursor; column numbers are
		/// 1-based and follow the SELECT column order. The delete cursors have nothing to read.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					return;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					return;
			}
		}

		/// <summary>
		/// Routes these cursors to the GAM data store.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
