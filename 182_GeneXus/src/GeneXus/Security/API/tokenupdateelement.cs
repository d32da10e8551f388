/*
 * Updates the description, web-service host, web-service name and order of one token element in
 * AppPrmTokenTypeEle. The repository is resolved first. Cursor 0 then finds and locks the row
 * keyed by repository id, application id, token GUID and element name. Cursor 1 overwrites the
 * four columns, and the table is flagged in the smart cache. If no row matches, isOk is false and
 * error 123 is returned. Repository errors are returned as received. The helper class holds both
 * statements and copies selected columns into the one-slot buffers registered in initialize.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class tokenupdateelement : GXProcedure
	{
		public tokenupdateelement( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			// Two stores are looked up, under "GAM" and under "Gam". The cursors run against the
			// store the helper names in getDataStoreName.
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public tokenupdateelement( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public override void initialize( )
		{
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			// Each P009S2_ array has exactly one slot. getResults writes the current row of cursor
			// 0 into slot 0, and ExecutePrivate copies it into the matching A-field.
			P009S2_A894AppPrmTokenEleName = new string[] {""} ;
			P009S2_A880AppPrmTokenTypeGUID = new string[] {""} ;
			P009S2_A131AppId = new long[1] ;
			P009S2_A1RepId = new int[1] ;
			P009S2_A895AppPrmTokenEleDsc = new string[] {""} ;
			P009S2_A887AppPrmTokenEleWSHost = new string[] {""} ;
			P009S2_A888AppPrmTokenELWSName = new string[] {""} ;
			P009S2_A1000AppPrmTokenEleOrder = new int[1] ;
			A894AppPrmTokenEleName = "";
			A880AppPrmTokenTypeGUID = "";
			A895AppPrmTokenEleDsc = "";
			A887AppPrmTokenEleWSHost = "";
			A888AppPrmTokenELWSName = "";
			AV14Error = new SdtErrorSDT(context);
			// The outer array has one entry per cursor, indexed like the helper's def array.
			// Cursor 0's buffers must stay in the order getResults writes them, from the name at 0
			// to the order at 7. The update cursor needs no buffers.
			pr_default = new DataStoreProvider(context, new tokenupdateelement__default(),
				new Object[][] {
					new Object[] {
					P009S2_A894AppPrmTokenEleName, P009S2_A880AppPrmTokenTypeGUID, P009S2_A131AppId, P009S2_A1RepId, P009S2_A895AppPrmTokenEleDsc, P009S2_A887AppPrmTokenEleWSHost, P009S2_A888AppPrmTokenELWSName, P009S2_A1000AppPrmTokenEleOrder
					}
					, new Object[] {
					}
				}
			);
		}

		public void execute( SdtApplicationTokenSDT aP0_Token ,
							 SdtApplicationTokenElementSDT aP1_Element ,
							 out bool aP2_isOk ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV13Token = aP0_Token;
			this.AV10Element = aP1_Element;
			// Errors start as a fresh empty collection, and initialize builds another one, so each
			// run reports only its own errors.
			this.AV12isOk = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_isOk=this.AV12isOk;
			aP3_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationTokenSDT aP0_Token ,
														 SdtApplicationTokenElementSDT aP1_Element ,
														 out bool aP2_isOk )
		{
			execute(aP0_Token, aP1_Element, out aP2_isOk, out aP3_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( SdtApplicationTokenSDT aP0_Token ,
								   SdtApplicationTokenElementSDT aP1_Element ,
								   out bool aP2_isOk ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV13Token = aP0_Token;
			this.AV10Element = aP1_Element;
			this.AV12isOk = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_isOk=this.AV12isOk;
			aP3_Errors=this.AV11Errors;
		}

		protected override void ExecutePrivate( )
		{
			// On failure this call replaces AV11Errors with the lookup's errors, which are
			// returned unchanged; no row is read or written.
			new gamgetrepositoryconnection(context ).execute(  ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				AV12isOk = false;
				cleanup();
				if (true) return;
			}
			// Found flag for the lookup. It stays 0 unless cursor 0 yields a row, and a 0 after
			// the loop triggers error 123.
			AV15GXLvl7 = 0;
			/* Using cursor P009S2 */
			pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV13Token.gxTpr_Applicationid, AV13Token.gxTpr_Guid, AV10Element.gxTpr_Name});
			// Status 101 marks the end of the result set. Because the body ends with break, at
			// most one row is processed.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A894AppPrmTokenEleName = P009S2_A894AppPrmTokenEleName[0];
				A880AppPrmTokenTypeGUID = P009S2_A880AppPrmTokenTypeGUID[0];
				A131AppId = P009S2_A131AppId[0];
				A1RepId = P009S2_A1RepId[0];
				A895AppPrmTokenEleDsc = P009S2_A895AppPrmTokenEleDsc[0];
				A887AppPrmTokenEleWSHost = P009S2_A887AppPrmTokenEleWSHost[0];
				A888AppPrmTokenELWSName = P009S2_A888AppPrmTokenELWSName[0];
				A1000AppPrmTokenEleOrder = P009S2_A1000AppPrmTokenEleOrder[0];
				AV15GXLvl7 = 1;
				AV12isOk = true;
				// Only these four columns come from the caller's element. The key columns keep the
				// values read from the locked row, so the element cannot rename or move the row.
				A895AppPrmTokenEleDsc = AV10Element.gxTpr_Description;
				A887AppPrmTokenEleWSHost = AV10Element.gxTpr_Webservicehost;
				A888AppPrmTokenELWSName = AV10Element.gxTpr_Webservicename;
				A1000AppPrmTokenEleOrder = AV10Element.gxTpr_Order;
				/* Using cursor P009S3 */
				pr_default.execute(1, new Object[] {A895AppPrmTokenEleDsc, A887AppPrmTokenEleWSHost, A888AppPrmTokenELWSName, A1000AppPrmTokenEleOrder, A1RepId, A131AppId, A880AppPrmTokenTypeGUID, A894AppPrmTokenEleName});
				// The parameter array above follows the UPDATE statement: the four new values
				// first, then RepId, AppId, token GUID and element name for the WHERE clause.
				pr_default.close(1);
				// Flags AppPrmTokenTypeEle as changed in the data store's smart cache after the
				// write.
				pr_default.SmartCacheProvider.SetUpdated("AppPrmTokenTypeEle");
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			if ( AV15GXLvl7 == 0 )
			{
				AV12isOk = false;
				AV14Error = new SdtErrorSDT(context);
				// Code 123 is set only when no row matched the four keys. Its message text is
				// looked up by that code in the GAM error-message domain.
				AV14Error.gxTpr_Code = 123;
				AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
				AV11Errors.Add(AV14Error, 0);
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

		private short AV15GXLvl7 ;
		private int A1RepId ;
		private int A1000AppPrmTokenEleOrder ;
		private long A131AppId ;
		private string A894AppPrmTokenEleName ;
		private string A880AppPrmTokenTypeGUID ;
		private string A895AppPrmTokenEleDsc ;
		private string A887AppPrmTokenEleWSHost ;
		private string A888AppPrmTokenELWSName ;
		private bool AV12isOk ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtApplicationTokenSDT AV13Token ;
		private SdtApplicationTokenElementSDT AV10Element ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private IDataStoreProvider pr_default ;
		private string[] P009S2_A894AppPrmTokenEleName ;
		private string[] P009S2_A880AppPrmTokenTypeGUID ;
		private long[] P009S2_A131AppId ;
		private int[] P009S2_A1RepId ;
		private string[] P009S2_A895AppPrmTokenEleDsc ;
		private string[] P009S2_A887AppPrmTokenEleWSHost ;
		private string[] P009S2_A888AppPrmTokenELWSName ;
		private int[] P009S2_A1000AppPrmTokenEleOrder ;
		private SdtErrorSDT AV14Error ;
		private bool aP2_isOk ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

	/// <summary>
	/// Supplies the SQL for both cursors and maps cursor 0's columns into the procedure's buffers.
	/// Index 0 is the locked select and index 1 is the update.
	/// </summary>
	public class tokenupdateelement__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				, new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			// def is static, so the statements are built once on first use and shared by every
			// instance.
			if ( def == null )
			{
				 // The select locks the matching row with FOR UPDATE NOWAIT, so a row already
				 // locked elsewhere makes it fail at once instead of waiting. The GUID and name
				 // parameter sizes, 40 and 60, match the lengths read back in getResults.
				 def = new CursorDef[] {
					new CursorDef("P009S2", "SELECT AppPrmTokenEleName, AppPrmTokenTypeGUID, AppId, RepId, AppPrmTokenEleDsc, AppPrmTokenEleWSHost, AppPrmTokenELWSName, AppPrmTokenEleOrder FROM AppPrmTokenTypeEle WHERE RepId = :AV9CacheRepository__Id and AppId = :AV13Token__Applicationid and AppPrmTokenTypeGUID = :AV13Token__Guid and AppPrmTokenEleName = :AV10Element__Name ORDER BY RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenEleName  FOR UPDATE OF AppPrmTokenEleDsc, AppPrmTokenEleWSHost, AppPrmTokenELWSName, AppPrmTokenEleOrder NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV9CacheRepository__Id", GXType.Int32, 9, 0) ,new ParDef("AV13Token__Applicationid", GXType.Int64, 12, 0) ,new ParDef("AV13Token__Guid", GXType.Char, 40, 0){ChkEmpty=true} ,new ParDef("AV10Element__Name", GXType.Char, 60, 0){ChkEmpty=true}}, 1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P009S3", "UPDATE AppPrmTokenTypeEle SET AppPrmTokenEleDsc=:AppPrmTokenEleDsc, AppPrmTokenEleWSHost=:AppPrmTokenEleWSHost, AppPrmTokenELWSName=:AppPrmTokenELWSName, AppPrmTokenEleOrder=:AppPrmTokenEleOrder  WHERE RepId = :RepId AND AppId = :AppId AND AppPrmTokenTypeGUID = :AppPrmTokenTypeGUID AND AppPrmTokenEleName = :AppPrmTokenEleName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("AppPrmTokenEleDsc", GXType.VarChar, 254, 0){ChkEmpty=true} ,new ParDef("AppPrmTokenEleWSHost", GXType.VarChar, 254, 0){ChkEmpty=true} ,new ParDef("AppPrmTokenELWSName", GXType.VarChar, 254, 0){ChkEmpty=true} ,new ParDef("AppPrmTokenEleOrder", GXType.Int32, 9, 0) ,new ParDef("RepId", GXType.Int32, 9, 0) ,new ParDef("AppId", GXType.Int64, 12, 0) ,new ParDef("AppPrmTokenTypeGUID", GXType.VarChar, 40, 0){ChkEmpty=true} ,new ParDef("AppPrmTokenEleName", GXType.VarChar, 60, 0){ChkEmpty=true}})
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read by their 1-based position in the SELECT list into buffers 0 to
				// 7, in the order registered in initialize. The name is read at 60 characters, the
				// GUID at 40, and each text field at 254.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 60);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((string[]) buf[4])[0] = rslt.getString(5, 254);
					((string[]) buf[5])[0] = rslt.getString(6, 254);
					((string[]) buf[6])[0] = rslt.getString(7, 254);
					((int[]) buf[7])[0] = rslt.getInt(8);
					break;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			// Parameter binding is left to the base class, which receives the cursor index and the
			// value array given to pr_default.execute.
			base.setParameters(cursor, stmt, parms);
		}

		private static CursorDef[] def ;
	}

}
