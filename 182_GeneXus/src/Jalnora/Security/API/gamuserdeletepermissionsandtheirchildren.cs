/*
 * Deletes one user application permission row, together with its property rows, from the GAM
 * store, then repeats the deletion for each child permission that AppPrmMemPrm links to it.
 * execute copies the arguments into fields and calls initialize, which builds the result buffers
 * and the data store provider; executePrivate then runs the cursors in order: P00D72 selects and
 * locks the row, P00D73 and P00D74 delete it, and P00D75 lists the children. Each child is handled
 * by a new instance that shares the same context and gets FirstRun false. The __default helper
 * holds the SQL, parameter binding and result reading for the four cursors.
 */
using System;
using System.Data.SqlClient;

using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.genexussecuritycommon;

namespace Jalnora.Security.API
{
	public class gamuserdeletepermissionsandtheirchildren : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores; IsMain true makes cleanup close the
		/// connections afterwards.
		/// </summary>
		public gamuserdeletepermissionsandtheirchildren( )
		{
			context = new GxContext( ) ;
            DataStoreUtil.LoadDataStores( context);
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamuserdeletepermissionsandtheirchildren( IGxContext context )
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
		/// UserAppPrm is passed by ref and written back after the run; Errors always starts as a
		/// fresh collection. initialize must run before executePrivate because it creates
		/// pr_default and the buffers the cursors fill.
		/// </summary>
		public void execute( int aP0_RepId ,
                             bool aP1_ForceDelete ,
                             bool aP2_FirstRun ,
                             ref SdtUserApplicationPermissionSDT aP3_UserAppPrm ,
                             out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV20RepId = aP0_RepId;
			this.AV24ForceDelete = aP1_ForceDelete;
			this.AV29FirstRun = aP2_FirstRun;
			this.AV26UserAppPrm = aP3_UserAppPrm;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_UserAppPrm=this.AV26UserAppPrm;
			aP4_Errors=this.AV11Errors;
		}

		/// <summary>
		/// Same as execute, but the error collection is also returned.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( int aP0_RepId ,
                                                         bool aP1_ForceDelete ,
                                                         bool aP2_FirstRun ,
                                                         ref SdtUserApplicationPermissionSDT aP3_UserAppPrm )
		{
			execute(aP0_RepId, aP1_ForceDelete, aP2_FirstRun, ref aP3_UserAppPrm, out aP4_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( int aP0_RepId ,
                                   bool aP1_ForceDelete ,
                                   bool aP2_FirstRun ,
                                   ref SdtUserApplicationPermissionSDT aP3_UserAppPrm ,
                                   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			gamuserdeletepermissionsandtheirchildren objgamuserdeletepermissionsandtheirchildren;
			objgamuserdeletepermissionsandtheirchildren = new gamuserdeletepermissionsandtheirchildren();
			objgamuserdeletepermissionsandtheirchildren.AV20RepId = aP0_RepId;
			objgamuserdeletepermissionsandtheirchildren.AV24ForceDelete = aP1_ForceDelete;
			objgamuserdeletepermissionsandtheirchildren.AV29FirstRun = aP2_FirstRun;
			objgamuserdeletepermissionsandtheirchildren.AV26UserAppPrm = aP3_UserAppPrm;
			objgamuserdeletepermissionsandtheirchildren.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			// Gives the new instance's context the caller's submit configuration before initialize
			// creates its provider.
			objgamuserdeletepermissionsandtheirchildren.context.SetSubmitInitialConfig(context);
			objgamuserdeletepermissionsandtheirchildren.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgamuserdeletepermissionsandtheirchildren);
			aP3_UserAppPrm=this.AV26UserAppPrm;
			aP4_Errors=this.AV11Errors;
		}

		/// <summary>
		/// Thread-pool entry point: logs any exception to the event log, then rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamuserdeletepermissionsandtheirchildren)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// DeleteOK decides later whether children are visited; GXLvl4 becomes 1 only if P00D72
			// returned a row.
			AV28DeleteOK = false;
			AV33GXLvl4 = 0;
			/* Using cursor P00D72 */
			pr_default.execute(0, new Object[] {AV20RepId, AV26UserAppPrm.gxTpr_Userguid, AV26UserAppPrm.gxTpr_Applicationid, AV26UserAppPrm.gxTpr_Permissionguid, AV26UserAppPrm.gxTpr_Permissiontoken, AV20RepId, AV26UserAppPrm.gxTpr_Userguid, AV26UserAppPrm.gxTpr_Applicationid, AV26UserAppPrm.gxTpr_Permissionguid, AV26UserAppPrm.gxTpr_Permissiontoken});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1005UserAppPrmToken = P00D72_A1005UserAppPrmToken[0];
				A596AppPrmGUID = P00D72_A596AppPrmGUID[0];
				A131AppId = P00D72_A131AppId[0];
				A286UserGUID = P00D72_A286UserGUID[0];
				A1RepId = P00D72_A1RepId[0];
				A1007UserAppPrmInh = P00D72_A1007UserAppPrmInh[0];
				AV33GXLvl4 = 1;
				// The top-level call always deletes. A child is deleted only if its row is
				// inherited or ForceDelete is set. For example, a child with Inh false and
				// ForceDelete false is found but kept, DeleteOK stays false, and its own children
				// are not visited.
				if ( ( AV29FirstRun ) || ( A1007UserAppPrmInh ) || ( AV24ForceDelete ) )
				{
					/*
						DELETE RECORD ON TABLE UserAppPrmProp

					*/
					/* Using cursor P00D73 */
					pr_default.execute(1, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
					// Property rows are deleted before the permission row they belong to.
					pr_default.close(1);
					// Marks the table as updated in the Default store's smart cache so that cached
					// reads of it are refreshed.
					dsDefault.SmartCacheProvider.SetUpdated("UserAppPrmProp") ;
					/*
						DELETE RECORD ON TABLE UserAppPrm

					*/
					/* Using cursor P00D74 */
					pr_default.execute(2, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("UserAppPrm") ;
					AV28DeleteOK = true;
				}
				// All five key columns are bound, so the loop handles only the first row and never
				// calls readNext.
				break;
			}
			pr_default.close(0);
			// No matching row: with ForceDelete this is reported as error 153; without it the
			// procedure simply continues and, with DeleteOK false, does nothing more.
			if ( AV33GXLvl4 == 0 )
			{
				if ( AV24ForceDelete )
				{
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 153;
					AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
					AV11Errors.Add(AV10Error, 0);
					// cleanup runs before the early return so that cursors and the connections
					// owned by a main instance are released.
					cleanup();
					return;
				}
			}
			// Children are walked only when this level actually deleted its row.
			if ( AV28DeleteOK )
			{
				/* Using cursor P00D75 */
				pr_default.execute(3, new Object[] {AV20RepId, AV26UserAppPrm.gxTpr_Applicationid, AV26UserAppPrm.gxTpr_Permissionguid});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A671AppPrmMemPrmParent = P00D75_A671AppPrmMemPrmParent[0];
					A131AppId = P00D75_A131AppId[0];
					A1RepId = P00D75_A1RepId[0];
					A672AppPrmMemPrmChild = P00D75_A672AppPrmMemPrmChild[0];
					// One child SDT object is reused for every iteration. User, application and
					// token are taken from the parent; only the permission GUID comes from the
					// child column.
					AV27UserAppPrmChild.gxTpr_Userguid = AV26UserAppPrm.gxTpr_Userguid;
					AV27UserAppPrmChild.gxTpr_Applicationid = AV26UserAppPrm.gxTpr_Applicationid;
					AV27UserAppPrmChild.gxTpr_Permissionguid = A672AppPrmMemPrmChild;
					AV27UserAppPrmChild.gxTpr_Permissiontoken = AV26UserAppPrm.gxTpr_Permissiontoken;
					// Each child call gets FirstRun false and keeps ForceDelete. Its out parameter
					// replaces AV11Errors, so after the loop the collection is the one produced by
					// the last child.
					new Jalnora.Security.API.gamuserdeletepermissionsandtheirchildren(context ).execute( AV20RepId,  AV24ForceDelete,  false, ref  AV27UserAppPrmChild, out  AV11Errors) ;
					pr_default.readNext(3);
				}
				pr_default.close(3);
			}
			cleanup();
		}

		/// <summary>
		/// Called at the end of every executePrivate path; connections are closed only for an
		/// instance that created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			 if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Each P00D72/P00D75 buffer is a one-element array that getResults overwrites for every
		/// fetched row, and executePrivate copies element zero into the A fields.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00D72_A1005UserAppPrmToken = new string[] {""} ;
			P00D72_A596AppPrmGUID = new string[] {""} ;
			P00D72_A131AppId = new long[1] ;
			P00D72_A286UserGUID = new string[] {""} ;
			P00D72_A1RepId = new int[1] ;
			P00D72_A1007UserAppPrmInh = new bool[] {false} ;
			A1005UserAppPrmToken = "";
			A596AppPrmGUID = "";
			A286UserGUID = "";
			AV10Error = new SdtErrorSDT(context);
			P00D75_A671AppPrmMemPrmParent = new string[] {""} ;
			P00D75_A131AppId = new long[1] ;
			P00D75_A1RepId = new int[1] ;
			P00D75_A672AppPrmMemPrmChild = new string[] {""} ;
			A671AppPrmMemPrmParent = "";
			A672AppPrmMemPrmChild = "";
			AV27UserAppPrmChild = new SdtUserApplicationPermissionSDT(context);
			// The outer array is indexed by cursor number 0 to 3; the two delete cursors return
			// nothing and so have empty buffer lists. Buffer order must match the buf indexes used
			// in getResults.
			pr_default = new DataStoreProvider(context, new gamuserdeletepermissionsandtheirchildren__default(),
				new Object[][] {
					new Object[] {
					P00D72_A1005UserAppPrmToken, P00D72_A596AppPrmGUID, P00D72_A131AppId, P00D72_A286UserGUID, P00D72_A1RepId, P00D72_A1007UserAppPrmInh
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00D75_A671AppPrmMemPrmParent, P00D75_A131AppId, P00D75_A1RepId, P00D75_A672AppPrmMemPrmChild
					}
				}
			);
			// Clears the context error code before the procedure runs.
			context.Gx_err = 0;
		}

		private short AV33GXLvl4 ;
		private int AV20RepId ;
		private int A1RepId ;
		private long A131AppId ;
		private String scmdbuf ;
		private String A1005UserAppPrmToken ;
		private String A596AppPrmGUID ;
		private String A286UserGUID ;
		private String A671AppPrmMemPrmParent ;
		private String A672AppPrmMemPrmChild ;
		private bool AV24ForceDelete ;
		private bool AV29FirstRun ;
		private bool AV28DeleteOK ;
		private bool A1007UserAppPrmInh ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtUserApplicationPermissionSDT aP3_UserAppPrm ;
		private IDataStoreProvider pr_default ;
		private String[] P00D72_A1005UserAppPrmToken ;
		private String[] P00D72_A596AppPrmGUID ;
		private long[] P00D72_A131AppId ;
		private String[] P00D72_A286UserGUID ;
		private int[] P00D72_A1RepId ;
		private bool[] P00D72_A1007UserAppPrmInh ;
		private String[] P00D75_A671AppPrmMemPrmParent ;
		private long[] P00D75_A131AppId ;
		private int[] P00D75_A1RepId ;
		private String[] P00D75_A672AppPrmMemPrmChild ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtErrorSDT AV10Error ;
		private SdtUserApplicationPermissionSDT AV26UserAppPrm ;
		private SdtUserApplicationPermissionSDT AV27UserAppPrmChild ;
	}

	/// <summary>
	/// Supplies the cursor definitions, parameter binding and row reading that pr_default uses for
	/// this procedure, all against the GAM data store.
	/// </summary>
	public class gamuserdeletepermissionsandtheirchildren__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Array position is the cursor number used in pr_default.execute: 0 and 3 are queries,
			// 1 and 2 are deletes.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new ForEachCursor(def[3])
		};
	}

	/// <summary>
	/// Static and built once, on first use, then shared by all instances.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		 {
			 Object[] prmP00D72;
			 prmP00D72 = new Object[] {
			new Object[] {"AV20RepId",GXType.Int32,9,0} ,
			new Object[] {"AV26UserAppPrm__Userguid",GXType.NChar,40,0} ,
			new Object[] {"AV26UserAppPrm__Applicationid",GXType.Int64,12,0} ,
			new Object[] {"AV26User_1Permissionguid",GXType.NChar,40,0} ,
			new Object[] {"AV26User_2Permissiontoken",GXType.NChar,254,0} ,
			new Object[] {"AV20RepId",GXType.Int32,9,0} ,
			new Object[] {"AV26UserAppPrm__Userguid",GXType.NChar,40,0} ,
			new Object[] {"AV26UserAppPrm__Applicationid",GXType.Int64,12,0} ,
			new Object[] {"AV26User_1Permissionguid",GXType.NChar,40,0} ,
			new Object[] {"AV26User_2Permissiontoken",GXType.NChar,254,0}
			} ;
			 Object[] prmP00D73;
			 prmP00D73 = new Object[] {
			new Object[] {"RepId",GXType.Int32,9,0} ,
			new Object[] {"UserGUID",GXType.NChar,40,0} ,
			new Object[] {"AppId",GXType.Int64,12,0} ,
			new Object[] {"AppPrmGUID",GXType.NChar,40,0} ,
			new Object[] {"UserAppPrmToken",GXType.NChar,254,0}
			} ;
			 Object[] prmP00D74;
			 prmP00D74 = new Object[] {
			new Object[] {"RepId",GXType.Int32,9,0} ,
			new Object[] {"UserGUID",GXType.NChar,40,0} ,
			new Object[] {"AppId",GXType.Int64,12,0} ,
			new Object[] {"AppPrmGUID",GXType.NChar,40,0} ,
			new Object[] {"UserAppPrmToken",GXType.NChar,254,0}
			} ;
			 Object[] prmP00D75;
			 prmP00D75 = new Object[] {
			new Object[] {"AV20RepId",GXType.Int32,9,0} ,
			new Object[] {"AV26UserAppPrm__Applicationid",GXType.Int64,12,0} ,
			new Object[] {"AV26User_1Permissionguid",GXType.NChar,40,0}
			} ;
			 // P00D72 locks the selected row with FOR UPDATE so it stays fixed until the deletes.
			 // P00D75 is read-only and ordered by the parent key columns.
			 def= new CursorDef[] {
			new CursorDef("P00D72", "SELECT UserAppPrmToken, AppPrmGUID, AppId, UserGUID, RepId, UserAppPrmInh FROM gam.UserAppPrm WHERE (RepId = ? AND UserGUID = ? AND AppId = ? AND AppPrmGUID = ? AND UserAppPrmToken = ?) AND (RepId = ? and UserGUID = ? and AppId = ? and AppPrmGUID = ? and UserAppPrmToken = ?)  FOR UPDATE OF UserAppPrmToken",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00D72,1,0,true,false )
			,new CursorDef("P00D73", "DELETE FROM gam.UserAppPrmProp  WHERE RepId = ? and UserGUID = ? and AppId = ? and AppPrmGUID = ? and UserAppPrmToken = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00D73)
			,new CursorDef("P00D74", "DELETE FROM gam.UserAppPrm  WHERE RepId = ? AND UserGUID = ? AND AppId = ? AND AppPrmGUID = ? AND UserAppPrmToken = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00D74)
			,new CursorDef("P00D75", "SELECT AppPrmMemPrmParent, AppId, RepId, AppPrmMemPrmChild FROM gam.AppPrmMemPrm WHERE RepId = ? and AppId = ? and AppPrmMemPrmParent = ? ORDER BY RepId, AppId, AppPrmMemPrmParent  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00D75,100,0,true,false )
			};
		 }
	}

	public void getResults( int cursor ,
		 IFieldGetter rslt ,
		 Object[] buf )
	 {
		// Column positions and string lengths match the SELECT lists in def and the buffer order
		// set up in initialize. Cursors 1 and 2 are deletes and return no rows.
		switch ( cursor )
		{
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 254);
					((String[]) buf[1])[0] = rslt.getString(2, 40);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((String[]) buf[3])[0] = rslt.getString(4, 40);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((bool[]) buf[5])[0] = rslt.getBool(6);
					return;
				case 3 :
					((String[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((String[]) buf[3])[0] = rslt.getString(4, 40);
					return;
		}
	}

	public void setParameters( int cursor ,
		IFieldSetter stmt ,
		Object[] parms )
	{
		// The casts must match the types of the objects passed in the executePrivate calls. For
		// example, cursor 0 binds ten values: the five key parts twice, in the same order as
		// prmP00D72.
		switch ( cursor )
		{
			case 0 :
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (String)parms[1]);
				stmt.SetParameter(3, (long)parms[2]);
				stmt.SetParameter(4, (String)parms[3]);
				stmt.SetParameter(5, (String)parms[4]);
				stmt.SetParameter(6, (int)parms[5]);
				stmt.SetParameter(7, (String)parms[6]);
				stmt.SetParameter(8, (long)parms[7]);
				stmt.SetParameter(9, (String)parms[8]);
				stmt.SetParameter(10, (String)parms[9]);
				return;
			case 1 :
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (String)parms[1]);
				stmt.SetParameter(3, (long)parms[2]);
				stmt.SetParameter(4, (String)parms[3]);
				stmt.SetParameter(5, (String)parms[4]);
				return;
			case 2 :
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (String)parms[1]);
				stmt.SetParameter(3, (long)parms[2]);
				stmt.SetParameter(4, (String)parms[3]);
				stmt.SetParameter(5, (String)parms[4]);
				return;
			case 3 :
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (long)parms[1]);
				stmt.SetParameter(3, (String)parms[2]);
				return;
		}
	}

	public String getDataStoreName( )
	{
		// Every cursor in this helper runs against the GAM data store.
		return "GAM";
	}

	}

}
