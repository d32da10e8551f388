/*
 * Reconciles a GAM user's roles with the workflow role assignments stored in the GXflow database.
 * The user name, upper-cased, serves as the workflow user code. The user's GAM roles become a list
 * of roles to add, and their GUIDs become an IN-list for two dynamic queries. The first query
 * finds non-deleted assigned roles whose GUID is in that list and strikes them from the add list.
 * The second finds non-deleted assigned roles whose GUID is outside it, and these are the roles to
 * remove. Each role left to add is assigned and each stale one unassigned; if anything changed,
 * the database cache is cleared and the user's work list is updated.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Web.Security;
using GeneXus.Core.genexus.common;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs.genexussecurity;
using System.Threading;
using GeneXus.Programs;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
namespace GXflow.Programs {
	/// <summary>
	/// Every entry point calls initialize before executePrivate, because initialize creates the
	/// collections and the data store provider that the main routine S111 reads and fills.
	/// </summary>
	public class pwfsynchronizegamuserroles : GXProcedure {
		/// <summary>
		/// Reads the data store name once from the configuration key GXflowDataStore and caches it
		/// in a static field shared by all instances; when the key is absent the name falls back to
		/// Default.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Schema name from the GXflowDBSchema key, empty when the key is not configured; cached
		/// the same way as the data store name.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		/// <summary>
		/// Same lazy, cached read for the GXflowDeclareRI key, defaulting to empty.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Qualifier for table names: a schema of WF yields WF., and an empty schema yields
		/// nothing.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain true
		/// makes cleanup close the connections.
		/// </summary>
		public pwfsynchronizegamuserroles( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false leaves the caller's connections open in
		/// cleanup.
		/// </summary>
		public pwfsynchronizegamuserroles( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// The error starts at 0 and ends holding the code from the last assign or unassign call
		/// made, or 0 if no call ran.
		/// </summary>
		public void execute( SdtGAMUser aP0_GAMUser ,
		                     out short aP1_WFError )
		{
			this.AV21GAMUser = aP0_GAMUser;
			this.AV16WFError = 0 ;
			initialize();
			executePrivate();
			aP1_WFError=this.AV16WFError;
		}

		public short executeUdp( SdtGAMUser aP0_GAMUser )
		{
			execute(aP0_GAMUser, out aP1_WFError);
			return AV16WFError ;
		}

		/// <summary>
		/// Queues a fresh instance on a thread pool thread and returns without waiting for it, so
		/// the out value is the one this instance holds.
		/// </summary>
		public void executeSubmit( SdtGAMUser aP0_GAMUser ,
		                           out short aP1_WFError )
		{
			pwfsynchronizegamuserroles objpwfsynchronizegamuserroles;
			objpwfsynchronizegamuserroles = new pwfsynchronizegamuserroles();
			objpwfsynchronizegamuserroles.AV21GAMUser = aP0_GAMUser;
			objpwfsynchronizegamuserroles.AV16WFError = 0 ;
			objpwfsynchronizegamuserroles.context.SetSubmitInitialConfig(context);
			objpwfsynchronizegamuserroles.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfsynchronizegamuserroles);
			aP1_WFError=this.AV16WFError;
		}

		/// <summary>
		/// Thread pool callback: any exception is written to the event log and then rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfsynchronizegamuserroles)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "RaltaVia", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Execute user event: Main */
			S111 ();
			cleanup();
		}

		protected void S111( )
		{
			/* 'MAIN' Routine */
			AV17WFUsrCod = StringUtil.Upper( AV21GAMUser.gxTpr_Name);
			new SdtLog(context).debug( AV30Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV17WFUsrCod)+")", "GXFLOW.RESOURCE_MANAGER");
			AV25GAMRoles = AV21GAMUser.getallroles( out  AV23GAMErrors);
			AV31GXV1 = 1;
			while ( AV31GXV1 <= AV25GAMRoles.Count )
			{
				AV24GAMRole = ((SdtGAMRole)AV25GAMRoles.Item(AV31GXV1));
				// These GUIDs form the IN-list that splits the user's assigned roles between the
				// two cursors.
				AV26GAMRoleGUIDs.Add(AV24GAMRole.gxTpr_Guid, 0);
				AV14role = new SdtWFSDTRoles_WFSDTRole(context);
				// The Id is 0 because only GAM data is known here, and the assign routine receives
				// the whole role with name, description and GUID.
				AV14role.gxTpr_Id = 0;
				AV14role.gxTpr_Name = AV24GAMRole.gxTpr_Name;
				AV14role.gxTpr_Description = AV24GAMRole.gxTpr_Description;
				AV14role.gxTpr_Guid = AV24GAMRole.gxTpr_Guid;
				AV9addroles.Add(AV14role, 0);
				AV31GXV1 = (int)(AV31GXV1+1);
			}
			new SdtLog(context).debug( "GAM User Roles: "+AV9addroles.ToJSonString(false), "GXFLOW.RESOURCE_MANAGER");
			// Constraint values for cursor 0's dynamic SQL; conditional_P00BQ2 receives them in
			// this same order.
			pr_default.dynParam(0, new Object[]{ new Object[]{
														        A693WFRolUID ,
														        AV26GAMRoleGUIDs ,
														        A1025WFRolDel ,
														        AV17WFUsrCod ,
														        A80WFUsrCod },new int[]{
														        7,2,7,7
														        }
			});
			/* Using cursor P00BQ2 */
			pr_default.execute(0, new Object[] {AV17WFUsrCod});
			// The loop ends when the cursor status becomes 101, after the last row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A86WFRolCod = P00BQ2_A86WFRolCod[0];
				A693WFRolUID = P00BQ2_A693WFRolUID[0];
				A1025WFRolDel = P00BQ2_A1025WFRolDel[0];
				A80WFUsrCod = P00BQ2_A80WFUsrCod[0];
				A693WFRolUID = P00BQ2_A693WFRolUID[0];
				A1025WFRolDel = P00BQ2_A1025WFRolDel[0];
				AV27i = 1;
				// Removes the first add candidate with the same GUID, so a role the user already
				// holds is not assigned again; for example, GAM roles A, B and C with A already
				// assigned leave B and C to add.
				while ( AV27i <= AV9addroles.Count )
				{
					AV14role = ((SdtWFSDTRoles_WFSDTRole)AV9addroles.Item(AV27i));
					if ( StringUtil.StrCmp(AV14role.gxTpr_Guid, A693WFRolUID) == 0 )
					{
						AV9addroles.RemoveItem(AV27i);
						if (true) break;
					}
					AV27i = (short)(AV27i+1);
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Cursor 1 gets the same constraints, but its SQL negates the IN-list, selecting
			// assignments the GAM user no longer has.
			pr_default.dynParam(1, new Object[]{ new Object[]{
														        A693WFRolUID ,
														        AV26GAMRoleGUIDs ,
														        A1025WFRolDel ,
														        AV17WFUsrCod ,
														        A80WFUsrCod },new int[]{
														        7,2,7,7
														        }
			});
			/* Using cursor P00BQ3 */
			pr_default.execute(1, new Object[] {AV17WFUsrCod});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A693WFRolUID = P00BQ3_A693WFRolUID[0];
				A1025WFRolDel = P00BQ3_A1025WFRolDel[0];
				A80WFUsrCod = P00BQ3_A80WFUsrCod[0];
				A86WFRolCod = P00BQ3_A86WFRolCod[0];
				A693WFRolUID = P00BQ3_A693WFRolUID[0];
				A1025WFRolDel = P00BQ3_A1025WFRolDel[0];
				// Only the Id and GUID are filled, since unassigning passes just the Id.
				AV14role = new SdtWFSDTRoles_WFSDTRole(context);
				AV14role.gxTpr_Id = A86WFRolCod;
				AV14role.gxTpr_Guid = A693WFRolUID;
				AV13delroles.Add(AV14role, 0);
				pr_default.readNext(1);
			}
			pr_default.close(1);
			AV34GXV2 = 1;
			while ( AV34GXV2 <= AV9addroles.Count )
			{
				AV14role = ((SdtWFSDTRoles_WFSDTRole)AV9addroles.Item(AV34GXV2));
				/* Execute user subroutine: 'ASSIGNROLEWF' */
				S131 ();
				AV34GXV2 = (int)(AV34GXV2+1);
			}
			AV35GXV3 = 1;
			while ( AV35GXV3 <= AV13delroles.Count )
			{
				AV14role = ((SdtWFSDTRoles_WFSDTRole)AV13delroles.Item(AV35GXV3));
				/* Execute user subroutine: 'UNASSIGNROLEWF' */
				S141 ();
				AV35GXV3 = (int)(AV35GXV3+1);
			}
			// Skipped when nothing was added or removed. Otherwise the cache is cleared, and the
			// flag passed to the work list update tells it whether any role was removed.
			if ( AV9addroles.Count > 0 || AV13delroles.Count > 0 )
			{
				GeneXus.Utils.CacheAPI.Database.Clear();
				new pwfupdateuserworklist(context ).execute(  AV17WFUsrCod,  AV13delroles.Count>0);
			}
		}

		/// <summary>
		/// The callee's out value replaces AV16WFError on every call, so the code left after the
		/// loops is from the last role processed.
		/// </summary>
		protected void S131( )
		{
			/* 'ASSIGNROLEWF' Routine */
			GXt_int1 = AV16WFError;
			new pwfinternalassigncreaterolewf(context ).execute(  AV17WFUsrCod,  AV14role, out  GXt_int1) ;
			AV16WFError = GXt_int1;
		}

		/// <summary>
		/// Unassigns by workflow role code only; the GUID is not passed.
		/// </summary>
		protected void S141( )
		{
			/* 'UNASSIGNROLEWF' Routine */
			GXt_int1 = AV16WFError;
			new pwfinternalunassignrolewf(context ).execute(  AV17WFUsrCod,  AV14role.gxTpr_Id, out  GXt_int1) ;
			AV16WFError = GXt_int1;
		}

		/// <summary>
		/// Connections are closed only for a standalone run, as set by the constructor.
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
		/// The buffer arrays are registered with the provider in the same order as each cursor's
		/// SELECT columns, which is the order getResults fills them in.
		/// </summary>
		public override void initialize( )
		{
			AV17WFUsrCod = "";
			AV30Pgmname = "";
			AV25GAMRoles = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRole>( context, "GeneXus.Programs.genexussecurity.SdtGAMRole", "GXflow.Programs");
			AV23GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
			AV24GAMRole = new GeneXus.Programs.genexussecurity.SdtGAMRole(context);
			AV26GAMRoleGUIDs = new GxSimpleCollection<string>();
			AV14role = new SdtWFSDTRoles_WFSDTRole(context);
			AV9addroles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "kbaux");
			scmdbuf = "";
			A693WFRolUID = "";
			A80WFUsrCod = "";
			P00BQ2_A86WFRolCod = new int[1] ;
			P00BQ2_A693WFRolUID = new string[] {""} ;
			P00BQ2_A1025WFRolDel = new short[1] ;
			P00BQ2_A80WFUsrCod = new string[] {""} ;
			P00BQ3_A693WFRolUID = new string[] {""} ;
			P00BQ3_A1025WFRolDel = new short[1] ;
			P00BQ3_A80WFUsrCod = new string[] {""} ;
			P00BQ3_A86WFRolCod = new int[1] ;
			AV13delroles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "kbaux");
			this.pr_default = new DataStoreProvider(context, new pwfsynchronizegamuserroles__default(),
				new Object[][] {
					new Object[] {
					P00BQ2_A86WFRolCod, P00BQ2_A693WFRolUID, P00BQ2_A1025WFRolDel, P00BQ2_A80WFUsrCod
					}
					, new Object[] {
					P00BQ3_A693WFRolUID, P00BQ3_A1025WFRolDel, P00BQ3_A80WFUsrCod, P00BQ3_A86WFRolCod
					}
				}
			);
			AV30Pgmname = "PWFSynchronizeGAMUserRoles";
			/* GeneXus formulas. */
			AV30Pgmname = "PWFSynchronizeGAMUserRoles";
			context.Gx_err = 0;
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private short AV16WFError ;
		private short A1025WFRolDel ;
		private short AV27i ;
		private short GXt_int1 ;
		private int AV31GXV1 ;
		private int A86WFRolCod ;
		private int AV34GXV2 ;
		private int AV35GXV3 ;
		private string AV30Pgmname ;
		private string scmdbuf ;
		private string A693WFRolUID ;
		private string AV17WFUsrCod ;
		private string A80WFUsrCod ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00BQ2_A86WFRolCod ;
		private string[] P00BQ2_A693WFRolUID ;
		private short[] P00BQ2_A1025WFRolDel ;
		private string[] P00BQ2_A80WFUsrCod ;
		private string[] P00BQ3_A693WFRolUID ;
		private short[] P00BQ3_A1025WFRolDel ;
		private string[] P00BQ3_A80WFUsrCod ;
		private int[] P00BQ3_A86WFRolCod ;
		private short aP1_WFError ;
		private GxSimpleCollection<string> AV26GAMRoleGUIDs ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV23GAMErrors ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRole> AV25GAMRoles ;
		private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV9addroles ;
		private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV13delroles ;
		private GeneXus.Programs.genexussecurity.SdtGAMUser AV21GAMUser ;
		private GeneXus.Programs.genexussecurity.SdtGAMRole AV24GAMRole ;
		private SdtWFSDTRoles_WFSDTRole AV14role ;
	}

	/// <summary>
	/// Gives the DataStoreProvider created in initialize its two cursor definitions, their dynamic
	/// SQL, parameter binding and result mapping. It reads the same configuration keys as the
	/// procedure.
	/// </summary>
	public class pwfsynchronizegamuserroles__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def ;
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;

		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// The provider runs these cursors against the data store named by the GXflowDataStore
		/// setting.
		/// </summary>
		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Builds cursor 0's SQL: the user's role assignments joined to role rows, limited to GUIDs
		/// in the GAM list and to roles whose WFRolDel is 0. The IN-list text comes from
		/// GxDbmsUtils using DB2 rules. The short array returned beside the text is left at zero.
		/// </summary>
		protected Object[] conditional_P00BQ2(IGxContext context, string A693WFRolUID ,
		                                      GxSimpleCollection<string> AV26GAMRoleGUIDs ,
		                                      short A1025WFRolDel ,
		                                      string AV17WFUsrCod ,
		                                      string A80WFUsrCod )
		{
			string sWhereString = "";
			string scmdbuf;
			short[] GXv_int4 = new short[1] ;
			Object[] GXv_Object5 = new Object[2] ;
			scmdbuf = "SELECT T1.WFRolCod, T2.WFRolUID, T2.WFRolDel, T1.WFUsrCod FROM (WFRoles1 T1 INNER JOIN WFRoles T2 ON T2.WFRolCod = T1.WFRolCod)";
			scmdbuf = scmdbuf + " WHERE (T1.WFUsrCod = ?)";
			scmdbuf = scmdbuf + " and (" + new GxDbmsUtils(new GxDb2()).ValueList(AV26GAMRoleGUIDs, "T2.WFRolUID IN (", ")") + ")";
			scmdbuf = scmdbuf + " and (T2.WFRolDel = 0)";
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY T1.WFUsrCod";
			scmdbuf = scmdbuf + " FOR FETCH ONLY";
			GXv_Object5[0] = scmdbuf;
			GXv_Object5[1] = GXv_int4;
			return GXv_Object5 ;
		}

		/// <summary>
		/// Same as cursor 0, except the IN-list is wrapped in Not, so it keeps assignments whose
		/// role GUID is outside the GAM list.
		/// </summary>
		protected Object[] conditional_P00BQ3(IGxContext context, string A693WFRolUID ,
		                                      GxSimpleCollection<string> AV26GAMRoleGUIDs ,
		                                      short A1025WFRolDel ,
		                                      string AV17WFUsrCod ,
		                                      string A80WFUsrCod )
		{
			string sWhereString = "";
			string scmdbuf;
			short[] GXv_int6 = new short[1] ;
			Object[] GXv_Object7 = new Object[2] ;
			scmdbuf = "SELECT T2.WFRolUID, T2.WFRolDel, T1.WFUsrCod, T1.WFRolCod FROM (WFRoles1 T1 INNER JOIN WFRoles T2 ON T2.WFRolCod = T1.WFRolCod)";
			scmdbuf = scmdbuf + " WHERE (T1.WFUsrCod = ?)";
			scmdbuf = scmdbuf + " and (Not " + new GxDbmsUtils(new GxDb2()).ValueList(AV26GAMRoleGUIDs, "T2.WFRolUID IN (", ")");
			scmdbuf = scmdbuf + ")";
			scmdbuf = scmdbuf + " and (T2.WFRolDel = 0)";
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY T1.WFUsrCod";
			scmdbuf = scmdbuf + " FOR FETCH ONLY";
			GXv_Object7[0] = scmdbuf;
			GXv_Object7[1] = GXv_int6;
			return GXv_Object7 ;
		}

		/// <summary>
		/// Routes cursors 0 and 1 to their SQL builders and casts the constraints in the order
		/// dynParam supplied them; any other cursor number falls back to the base class.
		/// </summary>
		public override Object [] getDynamicStatement(int cursor, IGxContext context, Object [] dynConstraints)
		{
			switch ( cursor )
			{
                  case 0 :
				return conditional_P00BQ2(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] );
                  case 1 :
				return conditional_P00BQ3(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] );
            }
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Both cursors are forward-reading ForEachCursor objects over the shared definitions.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
            new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Definitions are built once into a static array. The statement text scmdbuf is only a
		/// name, since the real SQL comes from getDynamicStatement. Each cursor takes one VarChar
		/// parameter for the user code.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00BQ2;
				 prmP00BQ2 = new Object[] {
				new Object[] {"AV17WFUsrCod",GXType.VarChar,100,40}
				} ;
				Object[] prmP00BQ3;
				 prmP00BQ3 = new Object[] {
				new Object[] {"AV17WFUsrCod",GXType.VarChar,100,40}
				} ;
				def= new CursorDef[] {
				new CursorDef("P00BQ2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BQ2, 100,GxCacheFrequency.TIME_TO_TIME ,false,false )
				,new CursorDef("P00BQ3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BQ3, 100,GxCacheFrequency.TIME_TO_TIME ,false,false )
				};
			 }
		}

		/// <summary>
		/// Column positions follow each SELECT: cursor 0 returns WFRolCod first and cursor 1
		/// returns it last, so the buffer order differs between them.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
                  case 0 :
				   ((int[])buf[0])[0] = rslt.getInt(1);
				   ((string[])buf[1])[0] = rslt.getString(2, 40);
				   ((short[])buf[2])[0] = rslt.getShort(3);
				   ((string[])buf[3])[0] = rslt.getVarchar(4);
				   break;
				  case 1 :
				   ((string[])buf[0])[0] = rslt.getString(1, 40);
				   ((short[])buf[1])[0] = rslt.getShort(2);
				   ((string[])buf[2])[0] = rslt.getVarchar(3);
				   ((int[])buf[3])[0] = rslt.getInt(4);
				   break;
			}
		}

		/// <summary>
		/// For either cursor, the user code in parms[1] is bound to the single placeholder only
		/// when the flag in parms[0] is zero; sIdx counts the placeholders bound so far.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
                  case 0 :
				   sIdx = 0;
				   if ( (short)parms[0] == 0 )
				   {
				   sIdx = (short)(sIdx+1);
				   stmt.SetParameter(sIdx, (string)parms[1]);
				   }
				   break;
				  case 1 :
				   sIdx = 0;
				   if ( (short)parms[0] == 0 )
				   {
				   sIdx = (short)(sIdx+1);
				   stmt.SetParameter(sIdx, (string)parms[1]);
				   }
				   break;
			}
		}

	}

}
