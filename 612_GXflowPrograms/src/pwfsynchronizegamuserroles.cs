/*
 * Brings a user's workflow role assignments in line with the roles the GAM user object reports.
 * ExecutePrivate upper-cases the user name into a workflow user code, builds an add list of role
 * entries and a list of their GUIDs, then runs two cursors: rows from the first drop matching
 * GUIDs from the add list, and rows from the second become the remove list. Each remaining add
 * entry goes to pwfinternalassigncreaterolewf and each remove entry's Id to
 * pwfinternalunassignrolewf; if either list has an entry, the database cache is cleared and the
 * user's worklist refreshed. initialize must run before ExecutePrivate, because it creates the
 * collections and the data store provider the cursors use.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data.NTier;
using GeneXus.Configuration;
using GeneXus.Programs;
namespace GXflow.Programs {
	public class pwfsynchronizegamuserroles : GXProcedure
	{
		/// <summary>
		/// Each setting is read from configuration once and cached in a static field shared by all
		/// instances; a missing GXflowDataStore falls back to "Default", and a missing schema falls
		/// back to an empty string.
		/// </summary>
		private string GXflowDataStore { get { if (_GXflowDataStore==null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default"; } return _GXflowDataStore; } }
		private string GXflowDBSchema { get { if (_GXflowDBSchema==null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema=""; } return _GXflowDBSchema; } }
		private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI==null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI=""; } return _GXFlowDeclareRI; } }
		/// <summary>
		/// Example: schema "wf" gives the prefix "wf.", while an empty schema gives an empty prefix
		/// so table names stay unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema!=string.Empty) return GXflowDBSchema + "."; else return string.Empty; } }
		/// <summary>
		/// Standalone entry: creates and owns its own context, loads the data stores and sets
		/// IsMain so cleanup closes the connections afterwards.
		/// </summary>
		public pwfsynchronizegamuserroles( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Used when called from another program: shares the caller's context, and IsMain false
		/// keeps cleanup from closing connections the caller still needs.
		/// </summary>
		public pwfsynchronizegamuserroles( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Resets the error code, builds fresh working state in initialize, runs the sync and hands
		/// back the error code written during it.
		/// </summary>
		public void execute( GeneXus.Programs.genexussecurity.SdtGAMUser aP0_GAMUser ,
                           out short aP1_WFError )
		{
			this.AV21GAMUser = aP0_GAMUser;
			this.AV16WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP1_WFError=this.AV16WFError;
		}

		/// <summary>
		/// Same call as execute, returning the error code instead of passing it through an out
		/// parameter.
		/// </summary>
		public short executeUdp( GeneXus.Programs.genexussecurity.SdtGAMUser aP0_GAMUser )
		{
			execute(aP0_GAMUser, out aP1_WFError);
			return AV16WFError ;
		}

		/// <summary>
		/// Hands execution to SubmitImpl instead of calling initialize and ExecutePrivate directly;
		/// the out value is whatever AV16WFError holds when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( GeneXus.Programs.genexussecurity.SdtGAMUser aP0_GAMUser ,
                                 out short aP1_WFError )
		{
			this.AV21GAMUser = aP0_GAMUser;
			this.AV16WFError = 0 ;
			SubmitImpl();
			aP1_WFError=this.AV16WFError;
		}

		protected override void ExecutePrivate( )
		{
			// The workflow user code is the GAM name upper-cased, so names that differ only in
			// case map to the same code; it is the parameter of both cursors below.
			AV17WFUsrCod = StringUtil.Upper( AV21GAMUser.gxTpr_Name);
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV28Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV17WFUsrCod)+")", "GXFLOW.RESOURCE_MANAGER");
			AV25GAMRoles = AV21GAMUser.getallroles(out  AV23GAMErrors);
			AV29GXV1 = 1;
			// The collection is 1-based, so indexes run from 1 to Count: with two GAM roles the
			// loop reads Item(1) and Item(2) and leaves two entries in the add list.
			while ( AV29GXV1 <= AV25GAMRoles.Count )
			{
				AV24GAMRole = ((GeneXus.Programs.genexussecurity.SdtGAMRole)AV25GAMRoles.Item(AV29GXV1));
				// The GUID list is passed to both cursors as a dynamic parameter.
				AV26GAMRoleGUIDs.Add(AV24GAMRole.gxTpr_Guid, 0);
				AV14role = new SdtWFSDTRoles_WFSDTRole(context);
				// New entries carry Id 0 and Parent 0; only the name, description and GUID come
				// from GAM.
				AV14role.gxTpr_Id = 0;
				AV14role.gxTpr_Name = AV24GAMRole.gxTpr_Name;
				AV14role.gxTpr_Description = AV24GAMRole.gxTpr_Description;
				AV14role.gxTpr_Guid = AV24GAMRole.gxTpr_Guid;
				AV14role.gxTpr_Parent = 0;
				AV9addroles.Add(AV14role, 0);
				AV29GXV1 = (int)(AV29GXV1+1);
			}
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "GAM User Roles: "+AV9addroles.ToJSonString(false), "GXFLOW.RESOURCE_MANAGER");
			/* Using cursor P00BQ2 */
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     A693WFRolUID ,
			                                     AV26GAMRoleGUIDs ,
			                                     A1025WFRolDel ,
			                                     AV17WFUsrCod ,
			                                     A80WFUsrCod } ,
			                                     new int[]{
			                                     2
			                                     }
			});
			// The loop runs until the cursor status is 101, which it treats as no more rows.
			pr_default.execute(0, new Object[] {AV17WFUsrCod});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A86WFRolCod = P00BQ2_A86WFRolCod[0];
				A693WFRolUID = P00BQ2_A693WFRolUID[0];
				A1025WFRolDel = P00BQ2_A1025WFRolDel[0];
				A80WFUsrCod = P00BQ2_A80WFUsrCod[0];
				A693WFRolUID = P00BQ2_A693WFRolUID[0];
				A1025WFRolDel = P00BQ2_A1025WFRolDel[0];
				// Each row whose role GUID equals an add-list entry's GUID removes that entry, so
				// a role the cursor already returns is not assigned again.
				AV27i = 1;
				while ( AV27i <= AV9addroles.Count )
				{
					AV14role = ((SdtWFSDTRoles_WFSDTRole)AV9addroles.Item(AV27i));
					if ( StringUtil.StrCmp(AV14role.gxTpr_Guid, A693WFRolUID) == 0 )
					{
						AV9addroles.RemoveItem(AV27i);
						// Leave the scan after the first match, so each row removes at most one
						// entry.
						if (true) break;
					}
					AV27i = (short)(AV27i+1);
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			/* Using cursor P00BQ3 */
			pr_default.dynParam(1, new Object[]{ new Object[]{
			                                     A693WFRolUID ,
			                                     AV26GAMRoleGUIDs ,
			                                     A1025WFRolDel ,
			                                     AV17WFUsrCod ,
			                                     A80WFUsrCod } ,
			                                     new int[]{
			                                     2
			                                     }
			});
			pr_default.execute(1, new Object[] {AV17WFUsrCod});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A693WFRolUID = P00BQ3_A693WFRolUID[0];
				A1025WFRolDel = P00BQ3_A1025WFRolDel[0];
				A80WFUsrCod = P00BQ3_A80WFUsrCod[0];
				A86WFRolCod = P00BQ3_A86WFRolCod[0];
				A693WFRolUID = P00BQ3_A693WFRolUID[0];
				A1025WFRolDel = P00BQ3_A1025WFRolDel[0];
				// Each row of the second cursor becomes a remove entry holding only the workflow
				// role code as Id and the GUID; the unassign call below reads only the Id.
				AV14role = new SdtWFSDTRoles_WFSDTRole(context);
				AV14role.gxTpr_Id = A86WFRolCod;
				AV14role.gxTpr_Guid = A693WFRolUID;
				AV13delroles.Add(AV14role, 0);
				pr_default.readNext(1);
			}
			pr_default.close(1);
			AV32GXV2 = 1;
			// Runs after both cursors are closed, so only add entries no row of the first cursor
			// matched are assigned.
			while ( AV32GXV2 <= AV9addroles.Count )
			{
				AV14role = ((SdtWFSDTRoles_WFSDTRole)AV9addroles.Item(AV32GXV2));
				// AV16WFError takes each call's code in turn, so after both loops it holds the
				// code from the last assign or unassign call, or 0 if neither list had entries.
				GXt_int1 = AV16WFError;
				new pwfinternalassigncreaterolewf(context ).execute(  AV17WFUsrCod,  AV14role, out  GXt_int1) ;
				AV16WFError = GXt_int1;
				AV32GXV2 = (int)(AV32GXV2+1);
			}
			AV33GXV3 = 1;
			while ( AV33GXV3 <= AV13delroles.Count )
			{
				AV14role = ((SdtWFSDTRoles_WFSDTRole)AV13delroles.Item(AV33GXV3));
				GXt_int1 = AV16WFError;
				new pwfinternalunassignrolewf(context ).execute(  AV17WFUsrCod,  AV14role.gxTpr_Id, out  GXt_int1) ;
				AV16WFError = GXt_int1;
				AV33GXV3 = (int)(AV33GXV3+1);
			}
			// The cache clear and the worklist refresh run only when at least one role was sent to
			// be assigned or removed.
			if ( ( AV9addroles.Count > 0 ) || ( AV13delroles.Count > 0 ) )
			{
				GeneXus.Utils.CacheAPI.Database.Clear();
				new pwfupdateuserworklist(context ).execute(  AV17WFUsrCod) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Cursors are always closed, but connections are closed only when this instance
			// created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Resets every working variable and creates fresh collections, so each run starts with
			// empty add, remove and GUID lists.
			AV17WFUsrCod = "";
			AV28Pgmname = "";
			AV25GAMRoles = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRole>( context, "GeneXus.Programs.genexussecurity.SdtGAMRole", "GXflow.Programs");
			AV23GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
			AV24GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRole(context);
			AV26GAMRoleGUIDs = new GxSimpleCollection<string>();
			AV14role = new SdtWFSDTRoles_WFSDTRole(context);
			AV9addroles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "GXflow_Stable");
			A693WFRolUID = "";
			A80WFUsrCod = "";
			// One-element arrays receive the current row's column values for each cursor; the
			// loops copy them into the A-prefixed fields after each fetch.
			P00BQ2_A86WFRolCod = new int[1] ;
			P00BQ2_A693WFRolUID = new string[] {""} ;
			P00BQ2_A1025WFRolDel = new short[1] ;
			P00BQ2_A80WFUsrCod = new string[] {""} ;
			P00BQ3_A693WFRolUID = new string[] {""} ;
			P00BQ3_A1025WFRolDel = new short[1] ;
			P00BQ3_A80WFUsrCod = new string[] {""} ;
			P00BQ3_A86WFRolCod = new int[1] ;
			AV13delroles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "GXflow_Stable");
			// Pairs the cursor helper with the buffer arrays: inner array 0 serves P00BQ2 and
			// inner array 1 serves P00BQ3, each in the order the columns are read.
			pr_default = new DataStoreProvider(context, new pwfsynchronizegamuserroles__default(),
				new Object[][] {
					new Object[] {
					P00BQ2_A86WFRolCod, P00BQ2_A693WFRolUID, P00BQ2_A1025WFRolDel, P00BQ2_A80WFUsrCod
					}
					, new Object[] {
					P00BQ3_A693WFRolUID, P00BQ3_A1025WFRolDel, P00BQ3_A80WFUsrCod, P00BQ3_A86WFRolCod
					}
				}
			);
			AV28Pgmname = "PWFSynchronizeGAMUserRoles";
			/* GeneXus formulas. */
			AV28Pgmname = "PWFSynchronizeGAMUserRoles";
		}

		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;
		private short AV16WFError ;
		private short A1025WFRolDel ;
		private short AV27i ;
		private short GXt_int1 ;
		private int AV29GXV1 ;
		private int A86WFRolCod ;
		private int AV32GXV2 ;
		private int AV33GXV3 ;
		private string AV28Pgmname ;
		private string A693WFRolUID ;
		private string AV17WFUsrCod ;
		private string A80WFUsrCod ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Programs.genexussecurity.SdtGAMUser AV21GAMUser ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRole> AV25GAMRoles ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV23GAMErrors ;
		private GeneXus.Programs.genexussecurity.SdtGAMRole AV24GAMRole ;
		private GxSimpleCollection<string> AV26GAMRoleGUIDs ;
		private SdtWFSDTRoles_WFSDTRole AV14role ;
		private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV9addroles ;
		private IDataStoreProvider pr_default ;
		private int[] P00BQ2_A86WFRolCod ;
		private string[] P00BQ2_A693WFRolUID ;
		private short[] P00BQ2_A1025WFRolDel ;
		private string[] P00BQ2_A80WFUsrCod ;
		private string[] P00BQ3_A693WFRolUID ;
		private short[] P00BQ3_A1025WFRolDel ;
		private string[] P00BQ3_A80WFUsrCod ;
		private int[] P00BQ3_A86WFRolCod ;
		private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV13delroles ;
		private short aP1_WFError ;
	}

}
