/*
 * Builds the child entries of a GXflow settings menu item for one preference group, keeping only
 * the subgroups the current user may open. executePrivate first chooses between GAM permission
 * checks and administrator flags kept in the session. It then reads the group's description to
 * derive a parent permission name. Next it walks the group's 'S'-type child groups in display
 * order, derives each child's permission name and calls S111 to set AV10authorized. Authorized
 * children are appended to the caller's SdtWFSDTMenuItem, while the nested pwfgetsettings__default
 * class supplies the three SQL cursors and copies each fetched row into the one-element arrays
 * that initialize binds, so initialize must run before executePrivate.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Threading;
using System.Data;
using System.Web.Services.Protocols;
namespace GXflow.Programs
{
	public class pwfgetsettings : GXProcedure
	{
		/// <summary>
		/// Static caches shared by all instances of this class; each is read from configuration
		/// once, on first access, and null means it has not been read yet.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					// When the key is absent GetValueOf returns false, so the data store name
					// falls back to "Default".
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Schema name plus a dot for qualifying table names, e.g. schema "wf" gives "wf." and
		/// "[WFPrefGrp]" becomes "wf.[WFPrefGrp]"; an empty schema leaves table names unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if(GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;
			}
		}
		/// <summary>
		/// Standalone constructor: creates and owns its own context, which is why IsMain is true
		/// and cleanup later closes that context's connections.
		/// </summary>
		public pwfgetsettings( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}
		/// <summary>
		/// Nested-call constructor: shares the caller's context, so IsMain is false and cleanup
		/// leaves the connections open for the caller.
		/// </summary>
		public pwfgetsettings( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}
		public void release()
		{
		}
		/// <summary>
		/// Synchronous entry point; aP1_menuItem is both input and output and comes back as the
		/// same item with any authorized subgroup entries appended.
		/// </summary>
		public void execute(short aP0_WFPrefGrpId ,
							ref SdtWFSDTMenuItem aP1_menuItem )
		{
			this.AV8WFPrefGrpId = aP0_WFPrefGrpId;
			this.AV33menuItem = aP1_menuItem;
			initialize();
			executePrivate();
			aP1_menuItem=this.AV33menuItem;
		}

		/// <summary>
		/// Runs the same steps as execute and returns AV33menuItem instead of writing it to a ref
		/// argument.
		/// </summary>
		public SdtWFSDTMenuItem executeUdp( short aP0_WFPrefGrpId )
		{
			this.AV8WFPrefGrpId = aP0_WFPrefGrpId;
			this.AV33menuItem = aP1_menuItem;
			initialize();
			executePrivate();
			aP1_menuItem=this.AV33menuItem;
			return AV33menuItem ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread with a separate instance whose context is
		/// configured from this one; the method returns without waiting, so aP1_menuItem is set
		/// from this instance's AV33menuItem and not from the background result.
		/// </summary>
		public void executeSubmit( short aP0_WFPrefGrpId ,
								   ref SdtWFSDTMenuItem aP1_menuItem )
		{
			pwfgetsettings objpwfgetsettings;
			objpwfgetsettings = new pwfgetsettings();
			objpwfgetsettings.AV8WFPrefGrpId = aP0_WFPrefGrpId;
			objpwfgetsettings.AV33menuItem = aP1_menuItem;
			objpwfgetsettings.context.SetSubmitInitialConfig(context);
			objpwfgetsettings.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetsettings);
			aP1_menuItem=this.AV33menuItem;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfgetsettings)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Exceptions on the worker thread have no caller to receive them, so they are
				// written to the event log before being rethrown.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk",e);
				throw e;
			}
		}

		void executePrivate()
		{
			AV49UsrSH = AV44session.Get("GXflowUsrSH");
			GXt_boolean1 = AV23isGAMAuthentication;
			new pwfisgamauthentication(context ).execute( out  GXt_boolean1) ;
			AV23isGAMAuthentication = GXt_boolean1;
			// Administrator flags come from session strings only when GAM is not in use;
			// NumberUtil.Val parses them with "." as decimal separator, so "1" yields 1, the only
			// value S111 accepts.
			if ( ! AV23isGAMAuthentication )
			{
				AV20isAdministrator = (short)(NumberUtil.Val( AV44session.Get("GXFlowIsAdministrator"), "."));
				AV26isSAdministrator = (short)(NumberUtil.Val( AV44session.Get("GXFlowIsSecurityAdministrator"), "."));
			}
			/* Using cursor P00OV2 */
			pr_default.execute(0, new Object[] {AV8WFPrefGrpId});
			// Cursor 0 selects the requested group by id and only its first row is used; status
			// 101 ends the loop when there is no row, and a missing group leaves
			// AV52parentPermission empty as set in initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A760WFPrefGrpId = P00OV2_A760WFPrefGrpId[0];
				A761WFPrefGrpDsc = P00OV2_A761WFPrefGrpDsc[0];
				GXt_char2 = AV52parentPermission;
				// The parent permission name combines the fixed "SETTINGS_SERVER" prefix with the
				// group description, and each child's name is later derived from this result.
				new pwfgetsettingpermissionname(context ).execute(  "SETTINGS_SERVER",  A761WFPrefGrpDsc, out  GXt_char2) ;
				AV52parentPermission = GXt_char2;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			/* Using cursor P00OV3 */
			pr_default.execute(1, new Object[] {AV8WFPrefGrpId});
			// Cursor 1 lists the child groups of type 'S' whose parent is the requested id,
			// ordered by WFPrefGrpOrder, so menu entries are appended in that order.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A764WFPrefGrpParGrpId = P00OV3_A764WFPrefGrpParGrpId[0];
				A762WFPrefGrpType = P00OV3_A762WFPrefGrpType[0];
				A761WFPrefGrpDsc = P00OV3_A761WFPrefGrpDsc[0];
				A760WFPrefGrpId = P00OV3_A760WFPrefGrpId[0];
				A763WFPrefGrpOrder = P00OV3_A763WFPrefGrpOrder[0];
				GXt_char2 = AV39permission;
				new pwfgetsettingpermissionname(context ).execute(  AV52parentPermission,  A761WFPrefGrpDsc, out  GXt_char2) ;
				AV39permission = GXt_char2;
				// S111 reads AV39permission and the administrator flags and leaves its verdict in
				// AV10authorized.
				S111 ();
				// The early-exit path closes cursor 1 before cleanup so the cursor is not left
				// open.
				if (returnInSub) {
					pr_default.close(1);
					this.cleanup();
					return;
				}
				if ( AV10authorized )
				{
					AV45subMenuItem = new SdtWFSDTMenuItem(context);
					// Menu ids join a fixed prefix with the child id formatted without decimals
					// and trimmed, e.g. id 110 gives "SETTINGS_SUBGROUP110".
					AV32menuId = "SETTINGS_SUBGROUP" + StringUtil.Trim( StringUtil.Str( (decimal)(A760WFPrefGrpId), 10, 0));
					AV45subMenuItem.gxTpr_Id = AV32menuId;
					// The display name is the trimmed description passed through GetMessage for
					// localization.
					AV45subMenuItem.gxTpr_Name = context.GetMessage( StringUtil.Trim( A761WFPrefGrpDsc), "");
					// Haschildren is set on the parent item, not on the new entry, and is set to
					// false again for each authorized child.
					AV33menuItem.gxTpr_Haschildren = false;
					AV33menuItem.gxTpr_Items.Add(AV45subMenuItem, 0);
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// The normal path also ends in cleanup, after cursor 1 is closed.
			this.cleanup();
		}

		/// <summary>
		/// With GAM, pwfcheckpermission decides from the child's permission name; otherwise the
		/// user needs either administrator flag equal to 1. When the requested parent group is 109,
		/// an administrator is further authorized only if the WFPref row with id 1221 parses to 1;
		/// because the test uses the parent id, every child of that group gets the same answer and
		/// the preference is re-read for each child.
		/// </summary>
		protected void S111( )
		{
			/* 'CANGETPERMISSION' Routine */
			AV10authorized = false;
			if ( AV23isGAMAuthentication )
			{
				GXt_boolean1 = AV10authorized;
				new pwfcheckpermission(context ).execute(  AV39permission, out  GXt_boolean1) ;
				AV10authorized = GXt_boolean1;
			}
			else
			{
				if ( ( AV20isAdministrator == 1 ) || ( AV26isSAdministrator == 1 ) )
				{
					if ( AV8WFPrefGrpId == 109 )
					{
						/* Using cursor P00OV4 */
						pr_default.execute(2);
						while ( (pr_default.getStatus(2) != 101) )
						{
							A85WFPrefId = P00OV4_A85WFPrefId[0];
							A83WFPrefValue = P00OV4_A83WFPrefValue[0];
							// The stored string is parsed numerically, so only a value equal to 1
							// authorizes; any other value, or no row at all, leaves access denied.
							if ( Convert.ToDecimal(NumberUtil.Val( A83WFPrefValue, ".")) == 1 )
							{
								AV10authorized = true;
							}
							if (true) break;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
						}
						pr_default.close(2);
					}
					else
					{
						AV10authorized = true;
					}
				}
			}
		}

		/// <summary>
		/// Closes connections only when this instance created its own context, then calls
		/// exitApplication.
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Obtains the session and allocates the one-element arrays that the provider refills with
		/// each fetched row; the order of arrays per cursor must match the buffer indexes used in
		/// getResults.
		/// </summary>
		public override void initialize( )
		{
			AV49UsrSH = "";
			AV44session = context.GetSession();
			scmdbuf = "";
			P00OV2_A760WFPrefGrpId = new short[1] ;
			P00OV2_A761WFPrefGrpDsc = new string[] {""} ;
			A761WFPrefGrpDsc = "";
			AV52parentPermission = "";
			P00OV3_A764WFPrefGrpParGrpId = new short[1] ;
			P00OV3_A762WFPrefGrpType = new string[] {""} ;
			P00OV3_A761WFPrefGrpDsc = new string[] {""} ;
			P00OV3_A760WFPrefGrpId = new short[1] ;
			P00OV3_A763WFPrefGrpOrder = new short[1] ;
			A762WFPrefGrpType = "";
			AV39permission = "";
			GXt_char2 = "";
			AV45subMenuItem = new SdtWFSDTMenuItem(context);
			AV32menuId = "";
			P00OV4_A85WFPrefId = new short[1] ;
			P00OV4_A83WFPrefValue = new string[] {""} ;
			A83WFPrefValue = "";
			// Inner arrays 0, 1 and 2 belong to cursors P00OV2, P00OV3 and P00OV4, in the order
			// getCursors returns them.
			pr_default = new DataStoreProvider(context, new pwfgetsettings__default(),
				new Object[][] {
					new Object[] {
					P00OV2_A760WFPrefGrpId, P00OV2_A761WFPrefGrpDsc
					}
					, new Object[] {
					P00OV3_A764WFPrefGrpParGrpId, P00OV3_A762WFPrefGrpType, P00OV3_A761WFPrefGrpDsc, P00OV3_A760WFPrefGrpId, P00OV3_A763WFPrefGrpOrder
					}
					, new Object[] {
					P00OV4_A85WFPrefId, P00OV4_A83WFPrefValue
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private short AV8WFPrefGrpId ;
		private short AV20isAdministrator ;
		private short AV26isSAdministrator ;
		private short A760WFPrefGrpId ;
		private short A764WFPrefGrpParGrpId ;
		private short A763WFPrefGrpOrder ;
		private short A85WFPrefId ;
		private string AV49UsrSH ;
		private string scmdbuf ;
		private string A761WFPrefGrpDsc ;
		/// <summary>
		/// Permission name of the requested group, the base from which each child's permission name
		/// is derived.
		/// </summary>
		private string AV52parentPermission ;
		private string A762WFPrefGrpType ;
		private string AV39permission ;
		private string GXt_char2 ;
		private string AV32menuId ;
		private string A83WFPrefValue ;
		private bool AV23isGAMAuthentication ;
		private bool returnInSub ;
		/// <summary>
		/// Verdict of S111 for the current child row.
		/// </summary>
		private bool AV10authorized ;
		private bool GXt_boolean1 ;
		private GeneXus.Http.IGxSession AV44session ;
		private IDataStoreProvider pr_default ;
		private short[] P00OV2_A760WFPrefGrpId ;
		private string[] P00OV2_A761WFPrefGrpDsc ;
		private short[] P00OV3_A764WFPrefGrpParGrpId ;
		private string[] P00OV3_A762WFPrefGrpType ;
		private string[] P00OV3_A761WFPrefGrpDsc ;
		private short[] P00OV3_A760WFPrefGrpId ;
		private short[] P00OV3_A763WFPrefGrpOrder ;
		private short[] P00OV4_A85WFPrefId ;
		private string[] P00OV4_A83WFPrefValue ;
		private SdtWFSDTMenuItem aP1_menuItem ;
		private SdtWFSDTMenuItem AV33menuItem ;
		private SdtWFSDTMenuItem AV45subMenuItem ;
	}

	public class pwfgetsettings__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built once per process and cached statically, so the schema prefix in the SQL text is
		/// fixed at first use.
		/// </summary>
		private static CursorDef[] def;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if(GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;
			}
		}
		/// <summary>
		/// Names the data store the cursors run against, read from the same configuration key as
		/// the procedure class.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Cursor indexes follow array order: 0 reads one group, 1 lists child groups, 2 reads one
		/// preference row.
		/// </summary>
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
			Object[] prmP00OV2;
			 prmP00OV2 = new Object[] {
			new Object[] {"@AV8WFPrefGrpId",SqlDbType.SmallInt,4,0}
			} ;
			Object[] prmP00OV3;
			 prmP00OV3 = new Object[] {
			new Object[] {"@AV8WFPrefGrpId",SqlDbType.SmallInt,4,0}
			} ;
			Object[] prmP00OV4;
			 prmP00OV4 = new Object[] {
			} ;
			// All three queries read with NOLOCK hints; P00OV4 has an empty parameter list because
			// its preference id is written into the SQL.
			def= new CursorDef[] {
					new CursorDef("P00OV2", "SELECT [WFPrefGrpId], [WFPrefGrpDsc] FROM " + GXflowDBSchemaPrefix + "[WFPrefGrp] WITH (NOLOCK) WHERE [WFPrefGrpId] = @AV8WFPrefGrpId ORDER BY [WFPrefGrpId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OV2,1, 3 ,true,true )
					,new CursorDef("P00OV3", "SELECT [WFPrefGrpParGrpId], [WFPrefGrpType], [WFPrefGrpDsc], [WFPrefGrpId], [WFPrefGrpOrder] FROM " + GXflowDBSchemaPrefix + "[WFPrefGrp] WITH (NOLOCK) WHERE ([WFPrefGrpType] = 'S') AND ([WFPrefGrpParGrpId] = @AV8WFPrefGrpId) ORDER BY [WFPrefGrpType], [WFPrefGrpOrder] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OV3,100, 3 ,true,false )
					,new CursorDef("P00OV4", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE [WFPrefId] = 1221 ORDER BY [WFPrefId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OV4,1, 0 ,false,true )
					};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
				// Copies the current row into the buffers by column position; the second getString
				// argument is the column width, 254 for descriptions, 1 for the group type and 100
				// for the preference value.
				switch ( cursor )
				{
						case 0 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((string[]) buf[1])[0] = rslt.getString(2, 254);
							break;
						case 1 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((string[]) buf[1])[0] = rslt.getString(2, 1);
							((string[]) buf[2])[0] = rslt.getString(3, 254);
							((short[]) buf[3])[0] = rslt.getShort(4);
							((short[]) buf[4])[0] = rslt.getShort(5);
							break;
						case 2 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((string[]) buf[1])[0] = rslt.getString(2, 100);
							break;
				}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			// Binds the group id as the single SmallInt parameter of cursors 0 and 1; cursor 2
			// takes no parameters, so it has no case.
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (short)parms[0]);
					break;
				case 1 :
					stmt.SetParameter(1, (short)parms[0]);
					break;
			}
		}
	}

}
