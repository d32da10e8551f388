/*
 * Looks up a role by name within the current repository and returns it after roleapi runs
 * "Display" on it. executePrivate first resolves the repository through
 * gamgetrepositoryconnection, then runs cursor P00IK2 through pr_default to find the role id,
 * matching the name without regard to case and taking at most one row. A found id is handed to
 * roleapi, and otherwise error 200 is added. rolegetbyname__default holds the SQL text, binds the
 * repository id and the name, and copies each row's columns into the one-element arrays that
 * initialize registers with the provider.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web.Security;
using System.Web.Services;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using System.Threading;
using GeneXus.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
	public class rolegetbyname : GXProcedure
	{
		public rolegetbyname( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public rolegetbyname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_Name ,
							 out SdtRoleSDT aP1_Role ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV12Name = aP0_Name;
			this.AV13Role = new SdtRoleSDT(context) ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_Role=this.AV13Role;
			aP2_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_Name ,
														 out SdtRoleSDT aP1_Role )
		{
			this.AV12Name = aP0_Name;
			this.AV13Role = new SdtRoleSDT(context) ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_Role=this.AV13Role;
			aP2_Errors=this.AV11Errors;
			return AV11Errors ;
		}

		public void executeSubmit( string aP0_Name ,
								   out SdtRoleSDT aP1_Role ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			rolegetbyname objrolegetbyname;
			objrolegetbyname = new rolegetbyname();
			objrolegetbyname.AV12Name = aP0_Name;
			objrolegetbyname.AV13Role = new SdtRoleSDT(context) ;
			objrolegetbyname.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objrolegetbyname.context.SetSubmitInitialConfig(context);
			objrolegetbyname.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrolegetbyname);
			aP1_Role=this.AV13Role;
			aP2_Errors=this.AV11Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rolegetbyname)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			// On a repository lookup error no query runs; the caller gets those errors and the
			// empty role created in execute.
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			/* Using cursor P00IK2 */
			pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV12Name});
			// Status 101 ends the loop; with FETCH FIRST 1 ROWS ONLY and the break below, at most
			// one row is read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A15RoleName = P00IK2_A15RoleName[0];
				n15RoleName = P00IK2_n15RoleName[0];
				A1RepId = P00IK2_A1RepId[0];
				A2RoleId = P00IK2_A2RoleId[0];
				// Only the role id is copied into AV13Role before the Display call.
				AV13Role.gxTpr_Id = A2RoleId;
				if (true) break;
			}
			pr_default.close(0);
			// With no matching row the id keeps whatever the freshly created SdtRoleSDT holds; any
			// nonzero id leads to Display, whose out parameter replaces AV11Errors.
			if ( 0 != AV13Role.gxTpr_Id )
			{
				new roleapi(context ).execute( "Display",  AV13Role, out  AV11Errors) ;
			}
			else
			{
				// Code 200 is added when no role id was found; its message text comes from the GAM
				// error message domain.
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 200;
				AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
				AV11Errors.Add(AV10Error, 0);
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
			P00IK2_A15RoleName = new string[] {""} ;
			P00IK2_n15RoleName = new bool[] {false} ;
			P00IK2_A1RepId = new int[1] ;
			P00IK2_A2RoleId = new long[1] ;
			A15RoleName = "";
			AV10Error = new SdtErrorSDT(context);
			// The four arrays are registered in the same order in which getResults fills buf[0] to
			// buf[3]; changing one order without the other puts values into the wrong arrays.
			pr_default = new DataStoreProvider(context, new rolegetbyname__default(),
			   new Object[][] {
				   new Object[] {
				   P00IK2_A15RoleName, P00IK2_n15RoleName, P00IK2_A1RepId, P00IK2_A2RoleId
				   }
			   }
			);
			context.Gx_err = 0;
		}

		private int A1RepId ;
		private long A2RoleId ;
		private string AV12Name ;
		private string scmdbuf ;
		private string A15RoleName ;
		private bool n15RoleName ;
		private SdtRoleSDT aP1_Role ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtErrorSDT AV10Error ;
		private SdtRoleSDT AV13Role ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00IK2_A15RoleName ;
		private bool[] P00IK2_n15RoleName ;
		private int[] P00IK2_A1RepId ;
		private long[] P00IK2_A2RoleId ;
	}

	public class rolegetbyname__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Shared by all instances and built once, on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00IK2;
				 prmP00IK2 = new Object[] {
				 new Object[] {"AV9CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0} ,
				 new Object[] {"AV12Name",GeneXus.Data.GXType.NVarChar,254,0}
				 };
				 // LOWER on both sides makes the match case-insensitive, so the name "Admin" also
				 // finds a stored "ADMIN" or "admin"; the cast width of 254 matches the NVarChar
				 // parameter definition above.
				 def= new CursorDef[] {
					 new CursorDef("P00IK2", "SELECT RoleName, RepId, RoleId FROM gam.Role WHERE (RepId = ?) AND (LOWER(RoleName) = LOWER(CAST(? AS VARGRAPHIC(254)))) ORDER BY RepId FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00IK2,1,1,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Cursor 0 is the only one: column 1 is RoleName with its null flag, column 2 is RepId
			// as int and column 3 is RoleId as long, in the SELECT column order.
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((int[]) buf[2])[0] = rslt.getInt(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					// Parameter positions follow the placeholders: the first ? is RepId and the
					// second is the role name.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
			}
		}

		public String getDataStoreName( )
		{
			return "GAM";
		}

	}

}
