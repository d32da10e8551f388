/*
 * Deletes one element row from gam.AppPrmTokenTypeEle. The row is identified by the repository id,
 * the token's application id and GUID, and the element name, and the result is reported through
 * isOk and an error collection. executePrivate first obtains the repository from
 * gamgetrepositoryconnection and stops if that call yields any error. It then opens a locking
 * SELECT (cursor 0), deletes the found row with cursor 1 using the key values read back from it,
 * and marks the table as updated in the Default store's smart cache. When no row matches, isOk is
 * false and error 123 is added. tokendeleteelement__default supplies the SQL, the parameter
 * binding and the result reading for both cursors.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Web.Security;

namespace Jalnora.Security.API
{
	public class tokendeleteelement : GXProcedure
	{
		public tokendeleteelement( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			// dsGAM and dsDefault are obtained here. dsDefault is used after the delete to mark
			// the table as updated in its smart cache.
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context, so cleanup does not close its connections.
		/// </summary>
		public tokendeleteelement( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// isOk starts false and a fresh error collection is created. gamgetrepositoryconnection
		/// may replace that collection through its out argument.
		/// </summary>
		public void execute( SdtApplicationTokenSDT aP0_Token ,
							 SdtApplicationTokenElementSDT aP1_Element ,
							 out bool aP2_isOk ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV13Token = aP0_Token;
			this.AV10Element = aP1_Element;
			this.AV12isOk = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOk=this.AV12isOk;
			aP3_Errors=this.AV11Errors;
		}

		public GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> executeUdp( SdtApplicationTokenSDT aP0_Token ,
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
			tokendeleteelement objtokendeleteelement;
			objtokendeleteelement = new tokendeleteelement();
			objtokendeleteelement.AV13Token = aP0_Token;
			objtokendeleteelement.AV10Element = aP1_Element;
			objtokendeleteelement.AV12isOk = false ;
			objtokendeleteelement.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objtokendeleteelement.context.SetSubmitInitialConfig(context);
			objtokendeleteelement.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objtokendeleteelement );
			aP2_isOk=this.AV12isOk;
			aP3_Errors=this.AV11Errors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((tokendeleteelement)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		protected void executePrivate( )
		{
			// AV9CacheRepository is filled by reference with the repository whose Id keys the
			// query. Any error from this call ends the run at once with isOk false.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				AV12isOk = false ;
				cleanup();
				return  ;
			}
			// AV17GXLvl7 records whether cursor 0 returned a row: 0 means no match, and 1 means a
			// row was found and deleted.
			AV17GXLvl7 = 0;
			/* Using cursor P009T2 */
			pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV13Token.gxTpr_Applicationid, AV13Token.gxTpr_Guid, AV10Element.gxTpr_Name, AV9CacheRepository.gxTpr_Id, AV13Token.gxTpr_Applicationid, AV13Token.gxTpr_Guid, AV10Element.gxTpr_Name});
			// The loop ends when the cursor reports status 101, which is the status it treats as
			// "no more rows".
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults case 0 fills the single-slot buffer arrays, so index 0 holds the
				// current row.
				A894AppPrmTokenEleName = P009T2_A894AppPrmTokenEleName[0] ;
				A880AppPrmTokenTypeGUID = P009T2_A880AppPrmTokenTypeGUID[0] ;
				A131AppId = P009T2_A131AppId[0] ;
				A1RepId = P009T2_A1RepId[0] ;
				AV17GXLvl7 = 1;
				// isOk is set before the delete runs, and the delete is keyed on the values read
				// back from the locked row.
				AV12isOk = true ;
				/* Using cursor P009T3 */
				pr_default.execute(1, new Object[] {A1RepId, A131AppId, A880AppPrmTokenTypeGUID, A894AppPrmTokenEleName});
				pr_default.close(1);
				// Marks AppPrmTokenTypeEle as updated in the Default data store's smart cache.
				dsDefault.SmartCacheProvider.SetUpdated("AppPrmTokenTypeEle") ;
				// The loop stops after the first row, so at most one row is deleted per call.
				break;
				/* End For */
			}
			pr_default.close(0);
			// No matching row was found, so the description for error 123 is looked up and
			// appended.
			if ( AV17GXLvl7 == 0 )
			{
				AV12isOk = false ;
				AV14Error = new SdtErrorSDT(context);
				AV14Error.gxTpr_Code = 123;
				AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
				AV11Errors.Add(AV14Error, 0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// The buffers are one-element arrays, as getResults writes only index 0. They are
			// registered with the provider for cursor 0 in the order getResults fills them, and
			// cursor 1 (the delete) has no output buffers.
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			scmdbuf = "";
			P009T2_A894AppPrmTokenEleName = new string[] {""} ;
			P009T2_A880AppPrmTokenTypeGUID = new string[] {""} ;
			P009T2_A131AppId = new long[1] ;
			P009T2_A1RepId = new int[1] ;
			A894AppPrmTokenEleName = "";
			A880AppPrmTokenTypeGUID = "";
			AV14Error = new SdtErrorSDT(context);
			pr_default = new DataStoreProvider(context, new tokendeleteelement__default(),
				new Object[][] {
					new Object[] {
					P009T2_A894AppPrmTokenEleName, P009T2_A880AppPrmTokenTypeGUID, P009T2_A131AppId, P009T2_A1RepId
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV17GXLvl7 ;
		private int A1RepId ;
		private long A131AppId ;
		private string scmdbuf ;
		private string A894AppPrmTokenEleName ;
		private string A880AppPrmTokenTypeGUID ;
		private bool AV12isOk ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P009T2_A894AppPrmTokenEleName ;
		private string[] P009T2_A880AppPrmTokenTypeGUID ;
		private long[] P009T2_A131AppId ;
		private int[] P009T2_A1RepId ;
		private bool aP2_isOk ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtApplicationTokenElementSDT AV10Element ;
		private SdtErrorSDT AV14Error ;
		private SdtApplicationTokenSDT AV13Token ;
	}

	/// <summary>
	/// Supplies the cursor definitions, parameter binding and result reading used by pr_default.
	/// Cursor index 0 is the locking SELECT and index 1 is the DELETE.
	/// </summary>
	public class tokendeleteelement__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array positions must match the indices used in pr_default.execute: ForEachCursor at
		/// 0 for reading rows, UpdateCursor at 1 for the DELETE.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				, new UpdateCursor(def[1])
			 } ;
		}

		/// <summary>
		/// def is static, so it is shared by every instance of this helper.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// The definitions are built only on the first call. Later calls reuse the same static
			// array.
			if ( def == null )
			{
				Object[] prmP009T2;
				 // Each entry gives a parameter name, its type, a length and a decimal count. For
				 // example, the Guid is a VarChar of 40 and the element name a VarChar of 60.
				 prmP009T2 = new Object[] {
				new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0} ,
				new Object[] {"AV13Token__Applicationid",GXType.Int64,12,0} ,
				new Object[] {"AV13Token__Guid",GXType.VarChar,40,0} ,
				new Object[] {"AV10Element__Name",GXType.VarChar,60,0} ,
				new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0} ,
				new Object[] {"AV13Token__Applicationid",GXType.Int64,12,0} ,
				new Object[] {"AV13Token__Guid",GXType.VarChar,40,0} ,
				new Object[] {"AV10Element__Name",GXType.VarChar,60,0}
				} ;
				Object[] prmP009T3;
				 prmP009T3 = new Object[] {
				new Object[] {"RepId",GXType.Int32,9,0} ,
				new Object[] {"AppId",GXType.Int64,12,0} ,
				new Object[] {"AppPrmTokenTypeGUID",GXType.VarChar,40,0} ,
				new Object[] {"AppPrmTokenEleName",GXType.VarChar,60,0}
				} ;
				// The SELECT locks the matched row with FOR UPDATE. The DELETE is keyed on the
				// same four columns, with the values taken from that row.
				def = new CursorDef[] {
					new CursorDef("P009T2", "SELECT AppPrmTokenEleName, AppPrmTokenTypeGUID, AppId, RepId FROM gam.AppPrmTokenTypeEle WHERE (RepId = ? AND AppId = ? AND AppPrmTokenTypeGUID = ? AND AppPrmTokenEleName = ?) AND (RepId = ? and AppId = ? and AppPrmTokenTypeGUID = ? and AppPrmTokenEleName = ?)  FOR UPDATE OF AppPrmTokenEleName",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP009T2,1, 0,true,false )
					,new CursorDef("P009T3", "DELETE FROM gam.AppPrmTokenTypeEle  WHERE RepId = ? AND AppId = ? AND AppPrmTokenTypeGUID = ? AND AppPrmTokenEleName = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP009T3)
			 };
			}
		}

		/// <summary>
		/// Column order matches the SELECT list. The string lengths 60 and 40 match the VarChar
		/// sizes in the parameter definitions.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[])buf[0])[0] = rslt.getString(1, 60);
					((string[])buf[1])[0] = rslt.getString(2, 40);
					((long[])buf[2])[0] = rslt.getLong(3);
					((int[])buf[3])[0] = rslt.getInt(4);
					return;
			}
		}

		/// <summary>
		/// Each cast must match the runtime type of the object passed by executePrivate: the
		/// repository id as int, the application id as long, and the GUID and name as string.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (int)parms[4]);
					stmt.SetParameter(6, (long)parms[5]);
					stmt.SetParameter(7, (string)parms[6]);
					stmt.SetParameter(8, (string)parms[7]);
					return;
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					return;
			}
		}

		public string getDataStoreName( )
		{
			// Both cursors run against the GAM data store, while the cache update in
			// executePrivate goes through dsDefault.
			return "GAM";
		}

	}

}
