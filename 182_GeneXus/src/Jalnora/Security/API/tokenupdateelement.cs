/*
 * Updates the description, web-service host, web-service name and order of one stored token
 * element, found by repository id, application id, token GUID and element name. Each public entry
 * point copies its inputs into fields, calls initialize to build the cursor provider, and runs
 * executePrivate. executePrivate gets the repository through gamgetrepositoryconnection, then runs
 * a locking select (cursor 0) and, on the first matching row, an update (cursor 1) with the new
 * values. If no row matches, it reports one error instead. tokenupdateelement__default supplies
 * the SQL, the parameter binding and the row reading for both cursors.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Web.UI;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API
{
	public class tokenupdateelement : GXProcedure
	{
		/// <summary>
		/// Creates its own context and sets IsMain, so cleanup closes that context's connections
		/// itself.
		/// </summary>
		public tokenupdateelement( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Used when another procedure shares its context; IsMain is false, so cleanup leaves those
		/// connections open.
		/// </summary>
		public tokenupdateelement( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// isOk starts false and Errors starts empty; both get their final values only when
		/// executePrivate finishes.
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

		/// <summary>
		/// Same flow as execute, but the error collection is the return value instead of an out
		/// parameter.
		/// </summary>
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

		/// <summary>
		/// Queues the work on a thread-pool thread using a new instance whose context takes the
		/// caller's submit configuration. aP2_isOk and aP3_Errors are copied from this instance's
		/// own fields, not from the queued instance.
		/// </summary>
		public void executeSubmit( SdtApplicationTokenSDT aP0_Token ,
								   SdtApplicationTokenElementSDT aP1_Element ,
								   out bool aP2_isOk ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			tokenupdateelement objtokenupdateelement;
			objtokenupdateelement = new tokenupdateelement();
			objtokenupdateelement.AV13Token = aP0_Token;
			objtokenupdateelement.AV10Element = aP1_Element;
			objtokenupdateelement.AV12isOk = false ;
			objtokenupdateelement.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objtokenupdateelement.context.SetSubmitInitialConfig(context);
			objtokenupdateelement.initialize();
			// The new instance is the state object that executePrivateCatch casts back before
			// running it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objtokenupdateelement);
			aP2_isOk=this.AV12isOk;
			aP3_Errors=this.AV11Errors;
		}

		/// <summary>
		/// Exceptions from the background run are written to the event log and then rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((tokenupdateelement)stateInfo).executePrivate();
			}
			catch (Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Fills the repository and connection objects and may replace AV11Errors. If any error
			// comes back, the procedure ends with isOk false before the element table is queried.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				AV12isOk = false ;
				cleanup();
				if (true) return;
			}
			// AV17GXLvl7 records whether the select found a row: it stays 0 when none matched and
			// is set to 1 inside the loop.
			AV17GXLvl7 = 0;
			/* Using cursor P009S2 */
			pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV13Token.gxTpr_Applicationid, AV13Token.gxTpr_Guid, AV10Element.gxTpr_Name, AV9CacheRepository.gxTpr_Id, AV13Token.gxTpr_Applicationid, AV13Token.gxTpr_Guid, AV10Element.gxTpr_Name});
			// The loop runs at most once, because the break after the update leaves it on the
			// first row.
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
				AV17GXLvl7 = 1;
				// isOk becomes true as soon as a matching row exists; the update's outcome is not
				// checked here.
				AV12isOk = true ;
				// Only the four descriptive columns take the element's values. The key columns
				// read from the row are passed unchanged as the update's WHERE arguments.
				A895AppPrmTokenEleDsc = AV10Element.gxTpr_Description;
				A887AppPrmTokenEleWSHost = AV10Element.gxTpr_Webservicehost;
				A888AppPrmTokenELWSName = AV10Element.gxTpr_Webservicename;
				A1000AppPrmTokenEleOrder = AV10Element.gxTpr_Order;
				/* Using cursor P009S3 */
				pr_default.execute(1, new Object[] {A895AppPrmTokenEleDsc, A887AppPrmTokenEleWSHost, A888AppPrmTokenELWSName, A1000AppPrmTokenEleOrder, A1RepId, A131AppId, A880AppPrmTokenTypeGUID, A894AppPrmTokenEleName});
				pr_default.close(1);
				// Marks AppPrmTokenTypeEle as updated in the Default data store's smart cache.
				dsDefault.SmartCacheProvider.SetUpdated("AppPrmTokenTypeEle" ) ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// When no row matched, the result is isOk false plus one ErrorSDT with code 123, whose
			// message comes from gxdomaingamerrormessages.getDescription.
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

		/// <summary>
		/// executePrivate reaches this on both the early-error path and the normal path. It closes
		/// connections only when this instance created its own context, then calls exitApplication.
		/// </summary>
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

		/// <summary>
		/// Must run before executePrivate. It creates the repository objects and the single-slot
		/// buffers that getResults fills for cursor 0, and registers those buffers with the
		/// DataStoreProvider.
		/// </summary>
		public override void initialize( )
		{
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			scmdbuf = "";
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
			// The outer array is indexed by cursor number. Entry 0 holds the P009S2 output arrays
			// in select-column order; entry 1 is empty because the update returns no columns.
			pr_default = new DataStoreProvider(context, new tokenupdateelement__default(),
				new Object[][] {
					new Object[] {
					P009S2_A894AppPrmTokenEleName, P009S2_A880AppPrmTokenTypeGUID, P009S2_A131AppId, P009S2_A1RepId, P009S2_A895AppPrmTokenEleDsc, P009S2_A887AppPrmTokenEleWSHost, P009S2_A888AppPrmTokenELWSName, P009S2_A1000AppPrmTokenEleOrder
					}
					,
					new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV17GXLvl7 ;
		private int A1RepId ;
		private int A1000AppPrmTokenEleOrder ;
		private long A131AppId ;
		private String scmdbuf ;
		private String A894AppPrmTokenEleName ;
		private String A880AppPrmTokenTypeGUID ;
		private String A895AppPrmTokenEleDsc ;
		private String A887AppPrmTokenEleWSHost ;
		private String A888AppPrmTokenELWSName ;
		private bool AV12isOk ;
		IGxDataStore dsGAM ;
		IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each P009S2 array has one slot: getResults writes a column into index 0, and
		/// executePrivate copies it into the matching A field.
		/// </summary>
		private String[] P009S2_A894AppPrmTokenEleName ;
		private String[] P009S2_A880AppPrmTokenTypeGUID ;
		private long[] P009S2_A131AppId ;
		private int[] P009S2_A1RepId ;
		private String[] P009S2_A895AppPrmTokenEleDsc ;
		private String[] P009S2_A887AppPrmTokenEleWSHost ;
		private String[] P009S2_A888AppPrmTokenELWSName ;
		private int[] P009S2_A1000AppPrmTokenEleOrder ;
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
	/// Defines the procedure's two cursors on the GAM data store: index 0 is the locking select and
	/// index 1 is the update.
	/// </summary>
	public class tokenupdateelement__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The order of this array must match the def array and the buffer array built in
		/// initialize.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
		} ;
		}

		/// <summary>
		/// def is static and built once on first use, then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP009S2;
				// Each entry gives a parameter name, its GXType and two sizes. The GUID is 40 long
				// and the element name 60, the same lengths getResults uses when reading them.
				prmP009S2 = new Object[] {
				new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0} ,
				new Object[] {"AV13Token__Applicationid",GXType.Int64,12,0} ,
				new Object[] {"AV13Token__Guid",GXType.NVarChar,40,0} ,
				new Object[] {"AV10Element__Name",GXType.NVarChar,60,0} ,
				new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0} ,
				new Object[] {"AV13Token__Applicationid",GXType.Int64,12,0} ,
				new Object[] {"AV13Token__Guid",GXType.NVarChar,40,0} ,
				new Object[] {"AV10Element__Name",GXType.NVarChar,60,0}
				} ;
				 Object[] prmP009S3;
				prmP009S3 = new Object[] {
				new Object[] {"AppPrmTokenEleDsc",GXType.NVarChar,254,0} ,
				new Object[] {"AppPrmTokenEleWSHost",GXType.NVarChar,254,0} ,
				new Object[] {"AppPrmTokenELWSName",GXType.NVarChar,254,0} ,
				new Object[] {"AppPrmTokenEleOrder",GXType.Int32,9,0} ,
				new Object[] {"RepId",GXType.Int32,9,0} ,
				new Object[] {"AppId",GXType.Int64,12,0} ,
				new Object[] {"AppPrmTokenTypeGUID",GXType.NVarChar,40,0} ,
				new Object[] {"AppPrmTokenEleName",GXType.NVarChar,60,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P009S2", "SELECT AppPrmTokenEleName, AppPrmTokenTypeGUID, AppId, RepId, AppPrmTokenEleDsc, AppPrmTokenEleWSHost, AppPrmTokenELWSName, AppPrmTokenEleOrder FROM gam.AppPrmTokenTypeEle WHERE (RepId = ? AND AppId = ? AND AppPrmTokenTypeGUID = ? AND AppPrmTokenEleName = ?) AND (RepId = ? and AppId = ? and AppPrmTokenTypeGUID = ? and AppPrmTokenEleName = ?)  FOR UPDATE OF AppPrmTokenEleDsc, AppPrmTokenEleWSHost, AppPrmTokenELWSName, AppPrmTokenEleOrder", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP009S2,1,0,true,false )
					,new CursorDef("P009S3", "UPDATE gam.AppPrmTokenTypeEle SET AppPrmTokenEleDsc=?, AppPrmTokenEleWSHost=?, AppPrmTokenELWSName=?, AppPrmTokenEleOrder=?  WHERE RepId = ? AND AppId = ? AND AppPrmTokenTypeGUID = ? AND AppPrmTokenEleName = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP009S3)
				};
			}
		}

		/// <summary>
		/// Copies one cursor-0 row into the buffers by position, so columns 1 to 8 go to buf[0] to
		/// buf[7]. Strings are read with lengths 60 (name), 40 (GUID) and 254 (the three text
		/// columns).
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 60);
					((String[]) buf[1])[0] = rslt.getString(2, 40);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((String[]) buf[4])[0] = rslt.getString(5, 254);
					((String[]) buf[5])[0] = rslt.getString(6, 254);
					((String[]) buf[6])[0] = rslt.getString(7, 254);
					((int[]) buf[7])[0] = rslt.getInt(8);
					return;
			}
		}

		/// <summary>
		/// Binds the positional ? markers in order. For cursor 0 the eight values are the four-part
		/// key twice. For cursor 1 the four new values come first and then the four key columns,
		/// matching the UPDATE's SET list followed by its WHERE clause.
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
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (String)parms[3]);
					stmt.SetParameter(5, (int)parms[4]);
					stmt.SetParameter(6, (long)parms[5]);
					stmt.SetParameter(7, (String)parms[6]);
					stmt.SetParameter(8, (String)parms[7]);
					return;
				case 1 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					stmt.SetParameter(5, (int)parms[4]);
					stmt.SetParameter(6, (long)parms[5]);
					stmt.SetParameter(7, (String)parms[6]);
					stmt.SetParameter(8, (String)parms[7]);
					return;
			}
		}

		/// <summary>
		/// Sends both cursors to the GAM data store.
		/// </summary>
		public string getDataStoreName( )
		{
			return "GAM";
		}

	}
}
