/*
 * Sets up a GXflow database reorganization run on top of the GeneXus reorganization base class. A
 * constructor binds the object to a context and picks its data store by a configured name. execute
 * then calls initialize and executePrivate, which starts ExecuteReorganization only when
 * PreviousCheck returns true. Three configuration values are read lazily into static fields that
 * all instances share: the data store name, the database schema and the declare-RI setting. The
 * schema also yields a dotted prefix. The class further declares one int count field per workflow
 * table name, int arrays with matching name endings, and text and flag fields for table, schema
 * and column names.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.Types;
using GeneXus.Reorg;
namespace GXflow.Programs
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		protected short ErrCode ;
		protected int WFInstPrcCount ;
		protected int DWFProcessCount ;
		protected int DWFProjectCount ;
		protected int DWFRolesCount ;
		protected int DWFStsCount ;
		protected int DWFTaskCount ;
		protected int DWFUsersCount ;
		protected int WFActionsCount ;
		protected int WFAppCount ;
		protected int WFAppParmCount ;
		protected int WFCalendarsCount ;
		protected int WFCAppCount ;
		protected int WFCategoriesCount ;
		protected int WFCategProcCount ;
		protected int WFDocActionsCount ;
		protected int WFDynAppCount ;
		protected int WFDynAppFieldsCount ;
		protected int WFEngineCount ;
		protected int WFEventsCount ;
		protected int WFEvnAssCount ;
		protected int WFEvnLisParamsCount ;
		protected int WFFailAutCount ;
		protected int WFIconsCount ;
		protected int WFInsTaskCount ;
		protected int WFPrcInsCount ;
		protected int WFLanguageCount ;
		protected int WFLogCount ;
		protected int WFMenusCount ;
		protected int WFNet1Count ;
		protected int WFNet2Count ;
		protected int WFNotTplCount ;
		protected int WFPasswordsCount ;
		protected int WFPIRstUsersCount ;
		protected int WFPrefCount ;
		protected int WFPrefGrpCount ;
		protected int WFProcessCount ;
		protected int WFProcessDefCount ;
		protected int WFProjectCount ;
		protected int WFProjObjectsCount ;
		protected int WFProjProcessCount ;
		protected int WFRolesCount ;
		protected int WFRestr1Count ;
		protected int WFRestrictionsCount ;
		protected int WFRstMgrCount ;
		protected int WFSessionsCount ;
		protected int WFTaskCount ;
		protected int WFRoles1Count ;
		protected int WFURRstCount ;
		protected int WFUsersCount ;
		protected int WFUsers1Count ;
		protected int WFURRCount ;
		protected int WFUsrPrefCount ;
		protected int WFUsrVFldCount ;
		protected int WFUsrVisPrefGrpCount ;
		protected int WFWorklistCount ;
		protected int WFWrkItemsCount ;
		protected int WFWrkUsersCount ;
		protected int WFStartTimerCount ;
		protected string scmdbuf ;
		protected string sSchemaVar ;
		protected string sTableName ;
		protected string sMySchemaName ;
		protected string sMyColumnName ;
		protected bool ntablename ;
		protected bool nschemaname ;
		protected bool ncolumnname ;
		protected string tablename ;
		protected string schemaname ;
		protected string columnname ;
		protected IGxDataStore dsDefault ;
		protected GxCommand RGZ ;
		protected IDataStoreProvider pr_default ;
		/// <summary>
		/// Each array name here ends with the name of a count field above, preceded by A.
		/// </summary>
		protected int[] P00012_AWFInstPrcCount ;
		protected int[] P00023_ADWFProcessCount ;
		protected int[] P00034_ADWFProjectCount ;
		protected int[] P00045_ADWFRolesCount ;
		protected int[] P00056_ADWFStsCount ;
		protected int[] P00067_ADWFTaskCount ;
		protected int[] P00078_ADWFUsersCount ;
		protected int[] P00089_AWFActionsCount ;
		protected int[] P000910_AWFAppCount ;
		protected int[] P000A11_AWFAppParmCount ;
		protected int[] P000B12_AWFCalendarsCount ;
		protected int[] P000C13_AWFCAppCount ;
		protected int[] P000D14_AWFCategoriesCount ;
		protected int[] P000E15_AWFCategProcCount ;
		protected int[] P000F16_AWFDocActionsCount ;
		protected int[] P000G17_AWFDynAppCount ;
		protected int[] P000H18_AWFDynAppFieldsCount ;
		protected int[] P000I19_AWFEngineCount ;
		protected int[] P000J20_AWFEventsCount ;
		protected int[] P000K21_AWFEvnAssCount ;
		protected int[] P000L22_AWFEvnLisParamsCount ;
		protected int[] P000M23_AWFFailAutCount ;
		protected int[] P000N24_AWFIconsCount ;
		protected int[] P000O25_AWFInsTaskCount ;
		protected int[] P000P26_AWFPrcInsCount ;
		protected int[] P000Q27_AWFLanguageCount ;
		protected int[] P000R28_AWFLogCount ;
		protected int[] P000S29_AWFMenusCount ;
		protected int[] P000T30_AWFNet1Count ;
		protected int[] P000U31_AWFNet2Count ;
		protected int[] P000V32_AWFNotTplCount ;
		protected int[] P000W33_AWFPasswordsCount ;
		protected int[] P000X34_AWFPIRstUsersCount ;
		protected int[] P000Y35_AWFPrefCount ;
		protected int[] P000Z36_AWFPrefGrpCount ;
		protected int[] P001037_AWFProcessCount ;
		protected int[] P001138_AWFProcessDefCount ;
		protected int[] P001239_AWFProjectCount ;
		protected int[] P001340_AWFProjObjectsCount ;
		protected int[] P001441_AWFProjProcessCount ;
		protected int[] P001542_AWFRolesCount ;
		protected int[] P001643_AWFRestr1Count ;
		protected int[] P001744_AWFRestrictionsCount ;
		protected int[] P001845_AWFRstMgrCount ;
		protected int[] P001946_AWFSessionsCount ;
		protected int[] P001A47_AWFTaskCount ;
		protected int[] P001B48_AWFRoles1Count ;
		protected int[] P001C49_AWFURRstCount ;
		protected int[] P001D50_AWFUsersCount ;
		protected int[] P001E51_AWFUsers1Count ;
		protected int[] P001F52_AWFURRCount ;
		protected int[] P001G53_AWFUsrPrefCount ;
		protected int[] P001H54_AWFUsrVFldCount ;
		protected int[] P001I55_AWFUsrVisPrefGrpCount ;
		protected int[] P001J56_AWFWorklistCount ;
		protected int[] P001K57_AWFWrkItemsCount ;
		protected int[] P001L58_AWFWrkUsersCount ;
		protected int[] P001M59_AWFStartTimerCount ;
		/// <summary>
		/// These groups pair each string array with a bool array of the same prefix; the second
		/// group adds column names.
		/// </summary>
		protected string[] P001N60_Atablename ;
		protected bool[] P001N60_ntablename ;
		protected string[] P001N60_Aschemaname ;
		protected bool[] P001N60_nschemaname ;
		protected string[] P001O61_Atablename ;
		protected bool[] P001O61_ntablename ;
		protected string[] P001O61_Aschemaname ;
		protected bool[] P001O61_nschemaname ;
		protected string[] P001O61_Acolumnname ;
		protected bool[] P001O61_ncolumnname ;
		/// <summary>
		/// Null marks the value as not read yet; because the field is static, a value once read is
		/// kept for every later instance.
		/// </summary>
		private static string _GXflowDataStore;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					// When the GXflowDataStore key is absent the name falls back to "Default",
					// which both constructors pass to GetDataStore.
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}
		private static string _GXflowDBSchema;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					// A missing key gives an empty string, which GXflowDBSchemaPrefix treats as no
					// schema.
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}
		private static string _GXFlowDeclareRI;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					// Reads the key GXflowDeclareRI; when it is absent the value is an empty
					// string.
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}
		/// <summary>
		/// Example: schema WF gives "WF.", so a table name T becomes WF.T; an empty schema gives an
		/// empty prefix and leaves names unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema+"."  ;
				else
					return string.Empty;
			}
		}
		public reorg( )
		{
			context = new GeneXus.Application.GxContext();
			// Data stores are loaded into the new context before the lookup below, which selects
			// the one named by GXflowDataStore.
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			// IsMain is true only in this constructor, which creates its own context; the context
			// overload sets it false.
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Reuses the caller's context and does not call LoadDataStores, so the configured store is
		/// looked up among whatever the given context already holds.
		/// </summary>
		public reorg( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Empty body, so calling release frees nothing here.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// initialize runs before executePrivate, so PreviousCheck and the reorganization both come
		/// after it.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		private void executePrivate( )
		{
			// When PreviousCheck returns false nothing further runs, and execute returns without
			// raising anything here.
			if ( PreviousCheck() )
			{
				ExecuteReorganization();
			}
		}

		/// <summary>
		/// Empty body, so invoking FirstActions changes no state.
		/// </summary>
		private void FirstActions( )
		{
		}
	}

}
