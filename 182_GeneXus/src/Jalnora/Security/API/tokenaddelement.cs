/*
 * Adds one element to an application token type in the GAM store and refuses duplicates.
 * executePrivate gets the cached repository through gamgetrepositoryconnection and stops with isOk
 * false if that call reports errors. It then runs the select cursor keyed by repository id,
 * application id, token GUID and element name. A match adds error 124 and leaves isOk false. No
 * match sets isOk true, copies the element fields into the A-prefixed row fields and runs the
 * insert cursor. tokenaddelement__default supplies both statements, their parameter types and the
 * mapping of fetched columns into the one-element buffer arrays that initialize registers with the
 * provider.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using System;
using GeneXus;
namespace Jalnora.Security.API
{
	public class tokenaddelement : GXProcedure
	{
		/// <summary>
		/// Creates and loads its own data stores before looking up "GAM" and "Default"; dsDefault
		/// is needed because the insert path uses its smart cache.
		/// </summary>
		public tokenaddelement( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public tokenaddelement( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( SdtApplicationTokenSDT aP0_Token ,
							 SdtApplicationTokenElementSDT aP1_Element ,
							 out bool aP2_isOk ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV13Token = aP0_Token;
			this.AV10Element = aP1_Element;
			this.AV12isOk = false ;
			// A new collection is created per call; gamgetrepositoryconnection then assigns its
			// own list through the out parameter, and that list is the one that receives any
			// duplicate error.
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOk=this.AV12isOk;
			aP3_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationTokenSDT aP0_Token ,
														 SdtApplicationTokenElementSDT aP1_Element ,
														 out bool aP2_isOk )
		{
			this.AV13Token = aP0_Token;
			this.AV10Element = aP1_Element;
			this.AV12isOk = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOk=this.AV12isOk;
			aP3_Errors=this.AV11Errors;
			return AV11Errors ;
		}

		public void executeSubmit( SdtApplicationTokenSDT aP0_Token ,
								   SdtApplicationTokenElementSDT aP1_Element ,
								   out bool aP2_isOk ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			tokenaddelement objtokenaddelement;
			objtokenaddelement = new tokenaddelement();
			objtokenaddelement.AV13Token = aP0_Token;
			objtokenaddelement.AV10Element = aP1_Element;
			objtokenaddelement.AV12isOk = false ;
			objtokenaddelement.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objtokenaddelement.context.SetSubmitInitialConfig(context);
			objtokenaddelement.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objtokenaddelement));
			aP2_isOk=this.AV12isOk;
			aP3_Errors=this.AV11Errors;
		}

		protected void executePrivateCatch( object stateInfo )
		{
			try
			{
				((tokenaddelement)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", ex);
				throw ex;
			}
		}

		void executePrivate( )
		{
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			// On errors the run ends after cleanup, returning the lookup's errors with isOk false.
			if ( AV11Errors.Count > 0 )
			{
				this.AV12isOk = false ;
				this.cleanup();
				if (true) return;
			}
			// AV17GXLvl7 records whether the select found a row: it stays 0 unless the loop body
			// runs.
			AV17GXLvl7 = 0;
			/* Using cursor P009R2 */
			pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV13Token.gxTpr_Applicationid, AV13Token.gxTpr_Guid, AV10Element.gxTpr_Name});
			// Status 101 ends the loop, and the body breaks after its first row, so at most one
			// match is read; one is enough to reject the element.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A894AppPrmTokenEleName = P009R2_A894AppPrmTokenEleName[0];
				A880AppPrmTokenTypeGUID = P009R2_A880AppPrmTokenTypeGUID[0];
				A131AppId = P009R2_A131AppId[0];
				A1RepId = P009R2_A1RepId[0];
				AV17GXLvl7 = 1;
				this.AV12isOk = false ;
				AV14Error = new SdtErrorSDT(context);
				// The message text comes from gxdomaingamerrormessages for code 124, so the caller
				// gets both the code and its description.
				AV14Error.gxTpr_Code = 124;
				AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,AV14Error.gxTpr_Code);
				AV11Errors.Add(AV14Error, 0);
				break;
			}
			pr_default.close(0);
			if ( AV17GXLvl7 == 0 )
			{
				// isOk is set before the insert runs; the insert's own status is reported
				// separately through context.Gx_err and Gx_emsg.
				AV12isOk = true ;
				// The key comes from the repository and the token, and the remaining columns from
				// the element, in the same order the insert cursor binds its eight parameters.
				A1RepId = AV9CacheRepository.gxTpr_Id;
				A131AppId = AV13Token.gxTpr_Applicationid;
				A880AppPrmTokenTypeGUID = AV13Token.gxTpr_Guid;
				A894AppPrmTokenEleName = AV10Element.gxTpr_Name;
				A895AppPrmTokenEleDsc = AV10Element.gxTpr_Description;
				A887AppPrmTokenEleWSHost = AV10Element.gxTpr_Webservicehost;
				A888AppPrmTokenELWSName = AV10Element.gxTpr_Webservicename;
				A1000AppPrmTokenEleOrder = AV10Element.gxTpr_Order;
				/* Using cursor P009R3 */
				pr_default.execute(1, new Object[] {A1RepId, A131AppId, A880AppPrmTokenTypeGUID, A894AppPrmTokenEleName, A895AppPrmTokenEleDsc, A887AppPrmTokenEleWSHost, A888AppPrmTokenELWSName, A1000AppPrmTokenEleOrder});
				pr_default.close(1);
				// Flags the AppPrmTokenTypeEle table as updated in the Default store's smart cache
				// after the write.
				dsDefault.SmartCacheProvider.SetUpdated("AppPrmTokenTypeEle") ;
				// A status of 1 from the insert cursor is mapped to Gx_err 1 with the GXM_noupdate
				// message; any other status clears both.
				if ( (pr_default.getStatus(1) == 1) )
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
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			scmdbuf = "";
			P009R2_A894AppPrmTokenEleName = new string[] {""} ;
			P009R2_A880AppPrmTokenTypeGUID = new string[] {""} ;
			P009R2_A131AppId = new long[1] ;
			P009R2_A1RepId = new int[1] ;
			A894AppPrmTokenEleName = "";
			A880AppPrmTokenTypeGUID = "";
			AV14Error = new SdtErrorSDT(context);
			A895AppPrmTokenEleDsc = "";
			A887AppPrmTokenEleWSHost = "";
			A888AppPrmTokenELWSName = "";
			Gx_emsg = "";
			// The buffer arrays for cursor 0 are listed in the order getResults fills them; cursor
			// 1 is an insert and returns no columns.
			pr_default = new DataStoreProvider(context, new tokenaddelement__default(),
				new Object[][] {
					new Object[] {
					P009R2_A894AppPrmTokenEleName, P009R2_A880AppPrmTokenTypeGUID, P009R2_A131AppId, P009R2_A1RepId
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV17GXLvl7 ;
		private int A1RepId ;
		private int GX_INS171 ;
		private int A1000AppPrmTokenEleOrder ;
		private long A131AppId ;
		private string scmdbuf ;
		private string A894AppPrmTokenEleName ;
		private string A880AppPrmTokenTypeGUID ;
		private string A895AppPrmTokenEleDsc ;
		private string A887AppPrmTokenEleWSHost ;
		private string A888AppPrmTokenELWSName ;
		private string Gx_emsg ;
		private bool AV12isOk ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P009R2_A894AppPrmTokenEleName ;
		private string[] P009R2_A880AppPrmTokenTypeGUID ;
		private long[] P009R2_A131AppId ;
		private int[] P009R2_A1RepId ;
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
	/// Cursor definitions for this procedure: index 0 is the duplicate-check select and index 1 is
	/// the insert, both on gam.AppPrmTokenTypeEle.
	/// </summary>
	public class tokenaddelement__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so it is built once on the first getCursors call and shared by every instance
		/// afterwards.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP009R2 ;
				// Each entry gives parameter name, type, length and decimals. The select binds the
				// repository id as a 9-digit Int32, the application id as a 12-digit Int64, the
				// GUID as 40 chars and the name as 60 chars.
				prmP009R2 = new Object[] {
				new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0} ,
				new Object[] {"AV13Token__Applicationid",GXType.Int64,12,0} ,
				new Object[] {"AV13Token__Guid",GXType.Char,40,0} ,
				new Object[] {"AV10Element__Name",GXType.Char,60,0}
				} ;
				Object[] prmP009R3 ;
				prmP009R3 = new Object[] {
				new Object[] {"RepId",GXType.Int32,9,0} ,
				new Object[] {"AppId",GXType.Int64,12,0} ,
				new Object[] {"AppPrmTokenTypeGUID",GXType.Char,40,0} ,
				new Object[] {"AppPrmTokenEleName",GXType.Char,60,0} ,
				new Object[] {"AppPrmTokenEleDsc",GXType.Char,254,0} ,
				new Object[] {"AppPrmTokenEleWSHost",GXType.Char,254,0} ,
				new Object[] {"AppPrmTokenELWSName",GXType.Char,254,0} ,
				new Object[] {"AppPrmTokenEleOrder",GXType.Int32,9,0}
				} ;
				 // The select orders by its full key and is read-only; the insert writes all eight
				 // columns in the order of prmP009R3.
				 def = new CursorDef[] {
					new CursorDef("P009R2", "SELECT AppPrmTokenEleName, AppPrmTokenTypeGUID, AppId, RepId FROM gam.AppPrmTokenTypeEle WHERE RepId = ? and AppId = ? and AppPrmTokenTypeGUID = ? and AppPrmTokenEleName = ? ORDER BY RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenEleName  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP009R2,1,0,false,true )
					,new CursorDef("P009R3", "INSERT INTO gam.AppPrmTokenTypeEle(RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenEleName, AppPrmTokenEleDsc, AppPrmTokenEleWSHost, AppPrmTokenELWSName, AppPrmTokenEleOrder) VALUES(?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP009R3)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Columns 1 to 4 are the element name (read up to 60 chars), the GUID (40),
					// the application id and the repository id, each written into slot 0 of its
					// buffer.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 60);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						break;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// Positions and casts must match the Object arrays built in
						// executePrivate; a boxed value of a different type there makes these
						// unboxing casts throw InvalidCastException.
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						return;
					// Binds all eight insert values: description, host and web service name as
					// 254-char strings, and order as Int32.
					case 1 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						stmt.SetParameter(5, (string)parms[4]);
						stmt.SetParameter(6, (string)parms[5]);
						stmt.SetParameter(7, (string)parms[6]);
						stmt.SetParameter(8, (int)parms[7]);
						return;
			}
		}

		public string getDataStoreName( )
		{
			// Routes both cursors to the GAM data store rather than Default.
			return "GAM";
		}

	}

}
