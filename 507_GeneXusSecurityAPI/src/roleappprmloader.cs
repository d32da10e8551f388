/*
 * Loads one RoleAppPrm record into an SdtRoleAppPrm, identified by repository id, role id,
 * application id, permission GUID and token. ExecutePrivate runs cursor 0 of the
 * roleappprmloader__default provider with those five values. It copies the first returned row's
 * type and RoleAppPrmInh, together with the input keys, into the result. When no row comes back,
 * the result is the empty SdtRoleAppPrm created in execute.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using System;
using System.Data.Common;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class roleappprmloader : GXProcedure
	{
		public roleappprmloader( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public roleappprmloader( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The five keys go into the A-prefixed fields that ExecutePrivate passes to the cursor.
		/// The result object is created before the run, so a miss still returns a non-null object.
		/// </summary>
		public void execute( int aP0_RepId ,
							 long aP1_RoleId ,
							 long aP2_AppId ,
							 string aP3_AppPrmGUID ,
							 string aP4_RoleAppPrmToken ,
							 out SdtRoleAppPrm aP5_Gxm1roleappprm )
		{
			this.A1RepId = aP0_RepId;
			this.A2RoleId = aP1_RoleId;
			this.A131AppId = aP2_AppId;
			this.A596AppPrmGUID = aP3_AppPrmGUID;
			this.A889RoleAppPrmToken = aP4_RoleAppPrmToken;
			this.Gxm1roleappprm = new SdtRoleAppPrm(context) ;
			initialize();
			ExecuteImpl();
			aP5_Gxm1roleappprm=this.Gxm1roleappprm;
		}

		/// <summary>
		/// Function-style wrapper that returns the loaded object instead of using an out parameter.
		/// </summary>
		public SdtRoleAppPrm executeUdp( int aP0_RepId ,
										 long aP1_RoleId ,
										 long aP2_AppId ,
										 string aP3_AppPrmGUID ,
										 string aP4_RoleAppPrmToken )
		{
			execute(aP0_RepId, aP1_RoleId, aP2_AppId, aP3_AppPrmGUID, aP4_RoleAppPrmToken, out aP5_Gxm1roleappprm);
			return Gxm1roleappprm ;
		}

		public void executeSubmit( int aP0_RepId ,
								   long aP1_RoleId ,
								   long aP2_AppId ,
								   string aP3_AppPrmGUID ,
								   string aP4_RoleAppPrmToken ,
								   out SdtRoleAppPrm aP5_Gxm1roleappprm )
		{
			this.A1RepId = aP0_RepId;
			this.A2RoleId = aP1_RoleId;
			this.A131AppId = aP2_AppId;
			this.A596AppPrmGUID = aP3_AppPrmGUID;
			this.A889RoleAppPrmToken = aP4_RoleAppPrmToken;
			this.Gxm1roleappprm = new SdtRoleAppPrm(context) ;
			SubmitImpl();
			aP5_Gxm1roleappprm=this.Gxm1roleappprm;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P002C2 */
			pr_default.execute(0, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
			// Status 101 ends the loop, so when nothing matches, the result keeps its default
			// values.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Only the type and RoleAppPrmInh are taken from the fetched row; the key
				// properties are copied from the input values.
				A315RoleAppPrmType = P002C2_A315RoleAppPrmType[0];
				A324RoleAppPrmInh = P002C2_A324RoleAppPrmInh[0];
				Gxm1roleappprm.gxTpr_Repid = A1RepId;
				Gxm1roleappprm.gxTpr_Roleid = A2RoleId;
				Gxm1roleappprm.gxTpr_Appid = A131AppId;
				Gxm1roleappprm.gxTpr_Appprmguid = A596AppPrmGUID;
				Gxm1roleappprm.gxTpr_Roleappprmtoken = A889RoleAppPrmToken;
				Gxm1roleappprm.gxTpr_Roleappprmtype = A315RoleAppPrmType;
				Gxm1roleappprm.gxTpr_Roleappprminh = A324RoleAppPrmInh;
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(0);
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

		public override void initialize( )
		{
			// One-slot buffers that the provider fills for each fetched row, registered below in
			// column order; ExecutePrivate reads only the type and RoleAppPrmInh slots.
			P002C2_A1RepId = new int[1] ;
			P002C2_A2RoleId = new long[1] ;
			P002C2_A131AppId = new long[1] ;
			P002C2_A596AppPrmGUID = new string[] {""} ;
			P002C2_A889RoleAppPrmToken = new string[] {""} ;
			P002C2_A315RoleAppPrmType = new string[] {""} ;
			P002C2_A324RoleAppPrmInh = new bool[] {false} ;
			A315RoleAppPrmType = "";
			pr_default = new DataStoreProvider(context, new roleappprmloader__default(),
				new Object[][] {
					new Object[] {
					P002C2_A1RepId, P002C2_A2RoleId, P002C2_A131AppId, P002C2_A596AppPrmGUID, P002C2_A889RoleAppPrmToken, P002C2_A315RoleAppPrmType, P002C2_A324RoleAppPrmInh
					}
				}
			);
		}

		private int A1RepId ;
		private long A2RoleId ;
		private long A131AppId ;
		private string A596AppPrmGUID ;
		private string A889RoleAppPrmToken ;
		private string A315RoleAppPrmType ;
		private bool A324RoleAppPrmInh ;
		private IDataStoreProvider pr_default ;
		private int[] P002C2_A1RepId ;
		private long[] P002C2_A2RoleId ;
		private long[] P002C2_A131AppId ;
		private string[] P002C2_A596AppPrmGUID ;
		private string[] P002C2_A889RoleAppPrmToken ;
		private string[] P002C2_A315RoleAppPrmType ;
		private bool[] P002C2_A324RoleAppPrmInh ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtRoleAppPrm aP5_Gxm1roleappprm ;
		private SdtRoleAppPrm Gxm1roleappprm ;
	}

}
