/*
 * When setting 1201 reads as true, evaluates the Count of six workflow cache objects: activity
 * roles, user organizational units, user role organizational units, user roles, role users and
 * user substitutes. Before that check, it logs the program name at debug level under the
 * "GXFLOW.API" category. initialize must run before ExecutePrivate, because it builds those six
 * objects on the procedure's context. execute calls them in that order, and ExecutePrivate ends by
 * calling cleanup.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Core.genexus.common;
using GeneXus.Procedure;
namespace GXflow.Programs
{
	public class pwfinitializecache : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores, and IsMain true
		/// makes cleanup close the connections.
		/// </summary>
		public pwfinitializecache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry: shares the caller's context, and IsMain false leaves the caller's
		/// connections open on cleanup.
		/// </summary>
		public pwfinitializecache( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( )
		{
			initialize ();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			new GeneXus.Core.genexus.common.SdtLog(context ).debug(  AV52Pgmname,  "GXFLOW.API") ;
			// AV23count is overwritten by each assignment below and not read afterward, so what
			// remains of this block is the six Count evaluations on the objects built in
			// initialize.
			if ( new GXflow.Programs.pwfgetsettingboolean(context).executeUdp( 1201) )
			{
				AV23count = AV13cacheActivityRoles.gxTpr_Count;
				AV23count = AV18cacheUserOrganizationalUnits.gxTpr_Count;
				AV23count = AV19cacheUserRoleOrganizationalUnits.gxTpr_Count;
				AV23count = AV20cacheUserRoles.gxTpr_Count;
				AV23count = AV16cacheRoleUsers.gxTpr_Count;
				AV23count = AV21cacheUserSubstitutes.gxTpr_Count;
			}
			cleanup();
		}

		/// <summary>
		/// GXflowDataStore
		/// </summary>
		private static string _GXflowDataStore = null;


		/// <summary>
		/// GXflowDBSchema
		/// </summary>
		private static string _GXflowDBSchema = null;


		/// <summary>
		/// GXFlowDeclareRI
		/// </summary>
		private static string _GXFlowDeclareRI = null;



		/// <summary>
		/// Reads the configuration key once and caches it in a static field shared by every
		/// instance of this class; a missing key yields "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Turns a configured schema such as "wf" into "wf." for prefixing table names; an empty
		/// schema gives no prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix {
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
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
			AV52Pgmname = "";
			AV13cacheActivityRoles = new SdtWFCacheActivityRoles(context);
			AV18cacheUserOrganizationalUnits = new SdtWFCacheUserOrganizationalUnits(context);
			AV19cacheUserRoleOrganizationalUnits = new SdtWFCacheUserRoleOrganizationalUnits(context);
			AV20cacheUserRoles = new SdtWFCacheUserRoles(context);
			AV16cacheRoleUsers = new SdtWFCacheRoleUsers(context);
			AV21cacheUserSubstitutes = new SdtWFCacheUserSubstitutes(context);
			/* GeneXus formulas */
			AV52Pgmname = "PWFInitializeCache";
			AV52Pgmname = "PWFInitializeCache";
		}

		private long AV23count ;
		private string AV52Pgmname ;
		private SdtWFCacheActivityRoles AV13cacheActivityRoles ;
		private SdtWFCacheUserOrganizationalUnits AV18cacheUserOrganizationalUnits ;
		private SdtWFCacheUserRoleOrganizationalUnits AV19cacheUserRoleOrganizationalUnits ;
		private SdtWFCacheUserRoles AV20cacheUserRoles ;
		private SdtWFCacheRoleUsers AV16cacheRoleUsers ;
		private SdtWFCacheUserSubstitutes AV21cacheUserSubstitutes ;
	}

}
