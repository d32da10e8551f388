/*
 * Looks up one membership row in gam.UserMemRole by its full key (user GUID, repository id and
 * role id) and returns an SdtUserMemRole holding that key. execute stores the key in fields, and
 * initialize wires a DataStoreProvider to the usermemroleloader__default helper. That helper's
 * cursor definition, setParameters and getResults bind the three parameters and copy the row into
 * one-element buffers. executePrivate runs the cursor, fills the result object and calls cleanup.
 * The object is filled from the input key fields rather than from the buffers read back, which
 * hold the same values because the WHERE clause matches on equality.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using Jalnora.Security.API;
using Jalnora.Security.API;
namespace Jalnora.Security.API {
	/// <summary>
	/// Inputs, cursor buffers and the result all live in instance fields, so each call on the same
	/// instance overwrites the state of the previous one.
	/// </summary>
	public class usermemroleloader : GXProcedure
	{
		/// <summary>
		/// Standalone form: it creates its own context and loads its data stores, and sets IsMain
		/// so that cleanup also closes that context's connections.
		/// </summary>
		public usermemroleloader( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shared-context form: IsMain stays false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public usermemroleloader( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");;
		}

		public void release( )
		{
		}

		/// <summary>
		/// A new SdtUserMemRole is created before the query runs, so when no row matches the caller
		/// still gets a non-null object whose key fields were not set here.
		/// </summary>
		public void execute( string aP0_UserGUID ,
							 int aP1_RepId ,
							 long aP2_UserMemRoleRoleId ,
							 out SdtUserMemRole aP3_Gxm1usermemrole )
		{
			this.A286UserGUID = aP0_UserGUID;
			this.A1RepId = aP1_RepId;
			this.A78UserMemRoleRoleId = aP2_UserMemRoleRoleId;
			this.Gxm1usermemrole = new SdtUserMemRole(context) ;
			initialize();
			executePrivate();
			aP3_Gxm1usermemrole=this.Gxm1usermemrole;
		}

		public SdtUserMemRole executeUdp( string aP0_UserGUID ,
										  int aP1_RepId ,
										  long aP2_UserMemRoleRoleId )
		{
			execute(aP0_UserGUID, aP1_RepId, aP2_UserMemRoleRoleId, out aP3_Gxm1usermemrole);
			return Gxm1usermemrole ;
		}

		public void executeSubmit( string aP0_UserGUID ,
								   int aP1_RepId ,
								   long aP2_UserMemRoleRoleId ,
								   out SdtUserMemRole aP3_Gxm1usermemrole )
		{
			usermemroleloader objusermemroleloader;
			objusermemroleloader = new usermemroleloader();
			objusermemroleloader.A286UserGUID = aP0_UserGUID;
			objusermemroleloader.A1RepId = aP1_RepId;
			objusermemroleloader.A78UserMemRoleRoleId = aP2_UserMemRoleRoleId;
			objusermemroleloader.Gxm1usermemrole = new SdtUserMemRole(context) ;
			objusermemroleloader.context.SetSubmitInitialConfig(context);
			objusermemroleloader.initialize();
			// The call returns without waiting for the work. The separate instance runs
			// executePrivate on a thread-pool thread, wrapped by PropagateCulture.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objusermemroleloader);
			aP3_Gxm1usermemrole=this.Gxm1usermemrole;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((usermemroleloader)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				// The exception is logged and then rethrown, so it still surfaces on the pool
				// thread.
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P001L2 */
			pr_default.execute(0, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId});
			// Because of the break, the body runs at most once, and only when the status after
			// execute is not 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				Gxm1usermemrole.gxTpr_Userguid = A286UserGUID;
				Gxm1usermemrole.gxTpr_Repid = A1RepId;
				Gxm1usermemrole.gxTpr_Usermemroleroleid = A78UserMemRoleRoleId;
				break;
			}
			pr_default.close(0);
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
			scmdbuf = "";
			P001L2_A286UserGUID = new string[] {""} ;
			P001L2_A1RepId = new int[1] ;
			P001L2_A78UserMemRoleRoleId = new long[1] ;
			// The one-element arrays passed here are the buffers that getResults fills for cursor
			// 0. Their order must match the buf indexes used there.
			pr_default = new DataStoreProvider(context, new usermemroleloader__default(),
				new Object[][] {
					new Object[] {
					P001L2_A286UserGUID, P001L2_A1RepId, P001L2_A78UserMemRoleRoleId
					}
				}
			);
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private int A1RepId ;
		private long A78UserMemRoleRoleId ;
		private string A286UserGUID ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P001L2_A286UserGUID ;
		private int[] P001L2_A1RepId ;
		private long[] P001L2_A78UserMemRoleRoleId ;
		private SdtUserMemRole aP3_Gxm1usermemrole ;
		private SdtUserMemRole Gxm1usermemrole ;
	}

	public class usermemroleloader__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
				};
		}

		private static CursorDef[] def;

		/// <summary>
		/// def is static and built on first use, then shared by every instance of this helper.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("P001L2", "SELECT UserGUID, RepId, UserMemRoleRoleId FROM gam.UserMemRole WHERE UserGUID = ? and RepId = ? and UserMemRoleRoleId = ? ORDER BY UserGUID, RepId, UserMemRoleRoleId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,new Object[] {new Object[] {"UserGUID",GXType.NVarChar,40,0} ,new Object[] {"RepId",GXType.Int32,9,0} ,new Object[] {"UserMemRoleRoleId",GXType.Int64,12,0} }, 1, 0 ,false, true )
				};
			}
		}

		/// <summary>
		/// Column positions are 1-based. The GUID is read with a 40-character limit, matching its
		/// NVarChar(40) parameter definition.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
			}
		}

		/// <summary>
		/// The parameter order follows the three ? markers in the WHERE clause: GUID, repository
		/// id, then role id.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						return;
			}
		}

		public string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
