/*
 * Processes one role application permission row and then, recursively, the permissions registered
 * as its children. execute copies its arguments into fields and calls initialize to bind the
 * cursor buffers. executePrivate then looks up the single matching row, runs write statements 1
 * and 2 on it when allowed, and, if it did, walks the child permission GUIDs. For each child GUID
 * it runs a new instance on the same context with FirstRun false. Errors come back only when
 * ForceDelete is set and a row is missing. Nested instances share the caller's context, and only
 * an instance that built its own context closes connections in cleanup.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;


using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API {
	public class gamroledeletepermissionsandtheirchildren : GXProcedure {
		/// <summary>
		/// Top-level entry point: creates its own context, loads the data stores and sets IsMain,
		/// so cleanup closes the connections at the end.
		/// </summary>
		public gamroledeletepermissionsandtheirchildren( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");

			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Used for nested calls: shares the caller's context and leaves IsMain false, so cleanup
		/// keeps the caller's connections open.
		/// </summary>
		public gamroledeletepermissionsandtheirchildren( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_RepId ,
							 bool aP1_ForceDelete ,
							 bool aP2_FirstRun ,
							 ref SdtRoleApplicationPermissionSDT aP3_RoleAppPrm ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV20RepId = aP0_RepId;
			this.AV24ForceDelete = aP1_ForceDelete;
			this.AV26FirstRun = aP2_FirstRun;
			this.AV21RoleAppPrm = aP3_RoleAppPrm;
			// Each call starts with a fresh error collection. initialize must run before
			// executePrivate because it allocates the cursor buffers and pr_default.
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			// The same object is handed back, so field changes made during the run are visible to
			// the caller.
			aP3_RoleAppPrm=this.AV21RoleAppPrm;
			aP4_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( int aP0_RepId ,
														 bool aP1_ForceDelete ,
														 bool aP2_FirstRun ,
														 ref SdtRoleApplicationPermissionSDT aP3_RoleAppPrm )
		{
			// The result is read from AV11Errors; the out argument only fills the unused
			// aP4_Errors field.
			execute(aP0_RepId, aP1_ForceDelete, aP2_FirstRun, ref aP3_RoleAppPrm, out aP4_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( int aP0_RepId ,
								   bool aP1_ForceDelete ,
								   bool aP2_FirstRun ,
								   ref SdtRoleApplicationPermissionSDT aP3_RoleAppPrm ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			gamroledeletepermissionsandtheirchildren objgamroledeletepermissionsandtheirchildren;
			objgamroledeletepermissionsandtheirchildren = new gamroledeletepermissionsandtheirchildren();
			objgamroledeletepermissionsandtheirchildren.AV20RepId = aP0_RepId;
			objgamroledeletepermissionsandtheirchildren.AV24ForceDelete = aP1_ForceDelete;
			objgamroledeletepermissionsandtheirchildren.AV26FirstRun = aP2_FirstRun;
			objgamroledeletepermissionsandtheirchildren.AV21RoleAppPrm = aP3_RoleAppPrm;
			objgamroledeletepermissionsandtheirchildren.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objgamroledeletepermissionsandtheirchildren.context.SetSubmitInitialConfig(context);
			objgamroledeletepermissionsandtheirchildren.initialize();
			// The work runs on another instance on a pool thread, so the values assigned below
			// come from this instance's fields and carry none of the queued run's results.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamroledeletepermissionsandtheirchildren);
			aP3_RoleAppPrm=this.AV21RoleAppPrm;
			aP4_Errors=this.AV11Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamroledeletepermissionsandtheirchildren)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception under a fixed source label, then rethrows so the failure is
				// not silently lost on the pool thread.
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV25DeleteOK = false;
			// Becomes 1 once the lookup returns a row; the not-found branch below depends on it.
			AV30GXLvl2 = 0;
			/* Using cursor P00BQ2 */
			pr_default.execute(0, new Object[] {AV20RepId, AV21RoleAppPrm.gxTpr_Roleid, AV21RoleAppPrm.gxTpr_Applicationid, AV21RoleAppPrm.gxTpr_Permissionguid, AV21RoleAppPrm.gxTpr_Permissiontoken, AV20RepId, AV21RoleAppPrm.gxTpr_Roleid, AV21RoleAppPrm.gxTpr_Applicationid, AV21RoleAppPrm.gxTpr_Permissionguid, AV21RoleAppPrm.gxTpr_Permissiontoken});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A889RoleAppPrmToken = P00BQ2_A889RoleAppPrmToken[0];
				A596AppPrmGUID = P00BQ2_A596AppPrmGUID[0];
				A131AppId = P00BQ2_A131AppId[0];
				A2RoleId = P00BQ2_A2RoleId[0];
				A1RepId = P00BQ2_A1RepId[0];
				A324RoleAppPrmInh = P00BQ2_A324RoleAppPrmInh[0];
				AV30GXLvl2 = 1;
				// FirstRun lets the root row be written whatever its inherited flag. Nested calls
				// pass false, so a child row is written only if inherited or under ForceDelete.
				// Example: a root call with FirstRun=true and ForceDelete=false writes the root; a
				// child with inherited=false is left alone and its own children are not visited.
				if ( ( AV26FirstRun || A324RoleAppPrmInh ) || AV24ForceDelete )
				{
					// Statement 1 runs and closes before statement 2, and each is followed by
					// marking its table as changed in the smart cache.
					pr_default.execute(1, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("RoleAppPrmProp");
					pr_default.execute(2, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("RoleAppPrm");
					AV25DeleteOK = true;
				}
				// Only the first matching row is handled.
				if (true) break;
			}
			pr_default.close(0);
			// A missing row produces error 153, with its text from gxdomaingamerrormessages, only
			// under ForceDelete. Otherwise the call ends with no error and no child traversal.
			if ( AV30GXLvl2 == 0 )
			{
				if ( AV24ForceDelete )
				{
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 153;
					AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
					AV11Errors.Add(AV10Error, 0);
					cleanup();
					if (true) return;
				}
			}
			// Children are visited only when this row was written, so a row that is kept stops
			// descent on that branch.
			if ( AV25DeleteOK )
			{
				/* Using cursor P00BQ5 */
				pr_default.execute(3, new Object[] {AV20RepId, AV21RoleAppPrm.gxTpr_Applicationid, AV21RoleAppPrm.gxTpr_Permissionguid});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A671AppPrmMemPrmParent = P00BQ5_A671AppPrmMemPrmParent[0];
					A131AppId = P00BQ5_A131AppId[0];
					A1RepId = P00BQ5_A1RepId[0];
					A672AppPrmMemPrmChild = P00BQ5_A672AppPrmMemPrmChild[0];
					// The child key keeps the parent's role, application and token and swaps in
					// the child permission GUID; one object is reused for every child.
					AV27RoleAppPrmChild.gxTpr_Roleid = AV21RoleAppPrm.gxTpr_Roleid;
					AV27RoleAppPrmChild.gxTpr_Applicationid = AV21RoleAppPrm.gxTpr_Applicationid;
					AV27RoleAppPrmChild.gxTpr_Permissionguid = A672AppPrmMemPrmChild;
					AV27RoleAppPrmChild.gxTpr_Permissiontoken = AV21RoleAppPrm.gxTpr_Permissiontoken;
					// After each call, AV11Errors holds the collection the nested call returned.
					new gamroledeletepermissionsandtheirchildren(context ).execute(  AV20RepId,  AV24ForceDelete,  false, ref  AV27RoleAppPrmChild, out  AV11Errors) ;
					pr_default.readNext(3);
				}
				pr_default.close(3);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Connections are closed only by the instance that created its own context.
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
			scmdbuf = "";
			P00BQ2_A889RoleAppPrmToken = new string[] {""} ;
			P00BQ2_A596AppPrmGUID = new string[] {""} ;
			P00BQ2_A131AppId = new long[1] ;
			P00BQ2_A2RoleId = new long[1] ;
			P00BQ2_A1RepId = new int[1] ;
			P00BQ2_A324RoleAppPrmInh = new bool[] {false} ;
			A889RoleAppPrmToken = "";
			A596AppPrmGUID = "";
			AV10Error = new SdtErrorSDT(context);
			P00BQ5_A671AppPrmMemPrmParent = new string[] {""} ;
			P00BQ5_A131AppId = new long[1] ;
			P00BQ5_A1RepId = new int[1] ;
			P00BQ5_A672AppPrmMemPrmChild = new string[] {""} ;
			A671AppPrmMemPrmParent = "";
			A672AppPrmMemPrmChild = "";
			AV27RoleAppPrmChild = new SdtRoleApplicationPermissionSDT(context);
			// Each buffer is a one-element array that pr_default fills per row. The outer array
			// follows cursor indices 0 to 3, and cursors 1 and 2 bind no columns.
			pr_default = new DataStoreProvider(context, new gamroledeletepermissionsandtheirchildren__default(),
				new Object[][] {
					new Object[] {
					P00BQ2_A889RoleAppPrmToken, P00BQ2_A596AppPrmGUID, P00BQ2_A131AppId, P00BQ2_A2RoleId, P00BQ2_A1RepId, P00BQ2_A324RoleAppPrmInh
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00BQ5_A671AppPrmMemPrmParent, P00BQ5_A131AppId, P00BQ5_A1RepId, P00BQ5_A672AppPrmMemPrmChild
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Row-found flag for the lookup cursor: 0 until a row is read, then 1.
		/// </summary>
		private short AV30GXLvl2 ;
		private int AV20RepId ;
		private int A1RepId ;
		private long A131AppId ;
		private long A2RoleId ;
		private string scmdbuf ;
		private string A889RoleAppPrmToken ;
		private string A596AppPrmGUID ;
		private string A671AppPrmMemPrmParent ;
		private string A672AppPrmMemPrmChild ;
		private bool AV24ForceDelete ;
		private bool AV26FirstRun ;
		/// <summary>
		/// Set when the matched row was written; it gates the child loop.
		/// </summary>
		private bool AV25DeleteOK ;
		private bool A324RoleAppPrmInh ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtRoleApplicationPermissionSDT aP3_RoleAppPrm ;
		private IDataStoreProvider pr_default ;
		private string[] P00BQ2_A889RoleAppPrmToken ;
		private string[] P00BQ2_A596AppPrmGUID ;
		private long[] P00BQ2_A131AppId ;
		private long[] P00BQ2_A2RoleId ;
		private int[] P00BQ2_A1RepId ;
		private bool[] P00BQ2_A324RoleAppPrmInh ;
		private string[] P00BQ5_A671AppPrmMemPrmParent ;
		private long[] P00BQ5_A131AppId ;
		private int[] P00BQ5_A1RepId ;
		private string[] P00BQ5_A672AppPrmMemPrmChild ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtErrorSDT AV10Error ;
		private SdtRoleApplicationPermissionSDT AV21RoleAppPrm ;
		private SdtRoleApplicationPermissionSDT AV27RoleAppPrmChild ;
	}

}
