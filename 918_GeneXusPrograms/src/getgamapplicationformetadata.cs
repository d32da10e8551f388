/*
 * Seven small procedures: one finds or creates the GAM application for a metadata id, one stores a
 * web-session value, one decides whether a user type counts as a metadata administrator, one hands
 * folder combo loading to a class loaded by name, and three build collections of property
 * definitions or combo items. Every class has the same shape. A constructor either builds its own
 * context and loads the data stores, or shares the caller's context. execute copies the arguments
 * into fields, runs initialize and then executePrivate, and copies the results out. initialize
 * must run first because it creates the objects that executePrivate fills or reads. executePrivate
 * ends by calling cleanup, and executeSubmit runs the same work on a thread-pool copy.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using GeneXus.Http.Server;
using GxClasses.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Threading;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Encryption;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data.ADO;
using GeneXus.WebControls;
using GeneXus.Metadata;
using System.Text;
using System.Security;
using GeneXus.Storage;
using GeneXus.Programs;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	/// <summary>
	/// Returns the GAM application for a metadata id and reports problems as GXquery errors instead
	/// of throwing. If no application exists for a non-empty id, it creates one and then looks it
	/// up again.
	/// </summary>
	public class getgamapplicationformetadata : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it owns a new context, so IsMain is true and cleanup will close
		/// that context's connections.
		/// </summary>
		public getgamapplicationformetadata( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested entry point: it reuses the caller's context, and IsMain false keeps cleanup from
		/// closing connections the caller still needs.
		/// </summary>
		public getgamapplicationformetadata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The error collection and the application are created fresh here before initialize runs.
		/// Both are returned even when executePrivate replaces them, as the GAM conversion and
		/// nested calls do through their out parameters.
		/// </summary>
		public void execute( string aP0_MetaId ,
							 out IGxCollection aP1_GXqueryErrors ,
							 out SdtGAMApplication aP2_GAMApplication )
		{
			this.AV15MetaId = aP0_MetaId;
			this.AV17GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV12GAMApplication = new SdtGAMApplication(context) ;
			initialize();
			executePrivate();
			aP1_GXqueryErrors=this.AV17GXqueryErrors;
			aP2_GAMApplication=this.AV12GAMApplication;
		}

		/// <summary>
		/// Same flow as execute, but the application is the return value and only the errors come
		/// back through an out parameter.
		/// </summary>
		public SdtGAMApplication executeUdp( string aP0_MetaId ,
											 out IGxCollection aP1_GXqueryErrors )
		{
			this.AV15MetaId = aP0_MetaId;
			this.AV17GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV12GAMApplication = new SdtGAMApplication(context) ;
			initialize();
			executePrivate();
			aP1_GXqueryErrors=this.AV17GXqueryErrors;
			aP2_GAMApplication=this.AV12GAMApplication;
			return AV12GAMApplication ;
		}

		/// <summary>
		/// Runs the lookup on a new, separately constructed instance queued to the thread pool, so
		/// this call returns before the lookup finishes.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
								   out IGxCollection aP1_GXqueryErrors ,
								   out SdtGAMApplication aP2_GAMApplication )
		{
			getgamapplicationformetadata objgetgamapplicationformetadata;
			objgetgamapplicationformetadata = new getgamapplicationformetadata();
			objgetgamapplicationformetadata.AV15MetaId = aP0_MetaId;
			objgetgamapplicationformetadata.AV17GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objgetgamapplicationformetadata.AV12GAMApplication = new SdtGAMApplication(context) ;
			// Copies the submit configuration from this instance's context into the worker's own
			// context before the worker initializes.
			objgetgamapplicationformetadata.context.SetSubmitInitialConfig(context);
			objgetgamapplicationformetadata.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),(object)(objgetgamapplicationformetadata));
			// The out values are read from this instance's fields, not from the queued worker, so
			// they hold whatever this instance held when executeSubmit was called.
			aP1_GXqueryErrors=this.AV17GXqueryErrors;
			aP2_GAMApplication=this.AV12GAMApplication;
		}

		/// <summary>
		/// Thread-pool callback: stateInfo is the queued worker instance, and it runs on a pool
		/// thread rather than the caller's.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getgamapplicationformetadata)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				// The failure is written to the event log under the tag above and then rethrown on
				// the pool thread, where the submitting caller does not receive it.
				throw e;
			}
		}

		void executePrivate( )
		{
			// Two paths: an empty metadata id reads one fixed application by GUID, while any other
			// id is searched for as an application GUID.
			if ( StringUtil.StrCmp(AV15MetaId, "") == 0 )
			{
				// Fetches the application whose GUID is the literal below. GAM errors come back in
				// AV10GAMErrors rather than as an exception.
				AV12GAMApplication = new SdtGAMRepository(context).getapplicationbyguid("46b0343c-e4f6-4cf8-a1f0-aa707d626af2", out  AV10GAMErrors) ;
				// Any GAM error is turned into GXquery errors, and those replace the
				// caller-visible error collection.
				if ( AV10GAMErrors.Count > 0 )
				{
					new gamerrorstogxqueryerrors(context ).execute(  AV10GAMErrors, out  AV17GXqueryErrors) ;
				}
			}
			else
			{
				// The filter matches on GUID only, so the metadata id itself serves as the
				// application's GUID.
				AV16GAMApplicationFilter.gxTpr_Guid = AV15MetaId;
				// Search errors are checked before the result count, so a failed search is
				// reported rather than being taken for "not found".
				AV13GAMApplications = new SdtGAMRepository(context).getapplications(AV16GAMApplicationFilter, out  AV10GAMErrors) ;
				if ( AV10GAMErrors.Count == 0 )
				{
					if ( AV13GAMApplications.Count > 0 )
					{
						// Item is 1-based, so Item(1) takes the first match when the search
						// returns more than one.
						AV12GAMApplication = ((SdtGAMApplication)AV13GAMApplications.Item(1));
					}
					else
					{
						// No application matches, so one is created for this id. Its errors
						// overwrite AV17GXqueryErrors, which means a failed creation is what the
						// caller sees.
						new creategamapplicationformetadata(context ).execute(  AV15MetaId, out  AV17GXqueryErrors) ;
						// The application is looked up again only if creation reported no errors.
						// Otherwise the empty application object from execute is returned together
						// with the creation errors.
						if ( AV17GXqueryErrors.Count == 0 )
						{
							// A nested instance on the same context repeats the whole lookup for
							// this id. Its errors and its application replace both fields on this
							// instance.
							new getgamapplicationformetadata(context ).execute(  AV15MetaId, out  AV17GXqueryErrors, out  AV12GAMApplication) ;
						}
					}
				}
				else
				{
					// Search errors are converted into GXquery errors, and AV12GAMApplication
					// stays the empty object created in execute.
					new gamerrorstogxqueryerrors(context ).execute(  AV10GAMErrors, out  AV17GXqueryErrors) ;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Called at the end of executePrivate. Connections are closed only by an instance that
		/// owns its context, so nested calls sharing a context leave them open.
		/// </summary>
		public void cleanup( )
		{
			this.CloseOpenCursors();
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
		/// Prepares the GAM error collection, the search filter and the result collection that
		/// executePrivate reads. Gx_err is reset to 0 so no earlier error code carries over into
		/// this run.
		/// </summary>
		public override void initialize( )
		{
			AV10GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
			AV16GAMApplicationFilter = new SdtGAMApplicationFilter(context);
			AV13GAMApplications = new GxExternalCollection( context, "SdtGAMApplication", "GeneXus.Programs");
			GXt_SdtGAMApplication2 = new SdtGAMApplication(context);
			GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			context.Gx_err = 0;
		}
		/// <summary>
		/// Metadata id received from the caller; it is compared with the empty string and also used
		/// as the GUID filter.
		/// </summary>
		private string AV15MetaId ;
		private IGxCollection aP1_GXqueryErrors ;
		private SdtGAMApplication aP2_GAMApplication ;
		[ObjectCollection(ItemType=typeof( SdtGAMApplication ))]
		private IGxCollection AV13GAMApplications ;
		[ObjectCollection(ItemType=typeof( SdtGAMError ))]
		private IGxCollection AV10GAMErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV17GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError1 ;
		private SdtGAMApplicationFilter AV16GAMApplicationFilter ;
		private SdtGAMApplication AV12GAMApplication ;
		private SdtGAMApplication GXt_SdtGAMApplication2 ;
	}

	/// <summary>
	/// Stores a single key/value pair in the current context's web session.
	/// </summary>
	public class setwebsessionvalue : GXProcedure
	{
		public setwebsessionvalue( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public setwebsessionvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Neither key nor value is checked here; both go straight to the session.
		/// </summary>
		public void execute( string aP0_Key ,
							 string aP1_Value )
		{
			this.AV8Key = aP0_Key;
			this.AV9Value = aP1_Value;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// The key and value are copied onto a worker instance with its own context. The session
		/// write then happens on a pool thread after this call returns.
		/// </summary>
		public void executeSubmit( string aP0_Key ,
								   string aP1_Value )
		{
			setwebsessionvalue objsetwebsessionvalue;
			objsetwebsessionvalue = new setwebsessionvalue();
			objsetwebsessionvalue.AV8Key = aP0_Key;
			objsetwebsessionvalue.AV9Value = aP1_Value;
			objsetwebsessionvalue.context.SetSubmitInitialConfig(context);
			objsetwebsessionvalue.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),(object)(objsetwebsessionvalue));
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((setwebsessionvalue)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Writes through the session handle taken from the context in initialize, so this
			// depends on initialize having run first.
			AV10WebSession.Set(AV8Key, AV9Value);
			cleanup();
		}

		public void cleanup( )
		{
			this.CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// The session comes from whichever context this instance holds, so a nested instance
			// writes into the caller's session.
			AV10WebSession = context.GetSession();
			context.Gx_err = 0;
		}
		private string AV8Key ;
		private string AV9Value ;
		private IGxSession AV10WebSession ;
	}

	/// <summary>
	/// Decides from a user-type string whether the user is treated as a metadata administrator. The
	/// answer depends on whether several repositories are in use.
	/// </summary>
	public class userismetadataadministrator : GXProcedure
	{
		public userismetadataadministrator( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public userismetadataadministrator( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The result starts as false and is set only by executePrivate.
		/// </summary>
		public void execute( bool aP0_MultipleRepositories ,
							 string aP1_UserType ,
							 out bool aP2_IsMetadataAdministrator )
		{
			this.AV12MultipleRepositories = aP0_MultipleRepositories;
			this.AV11UserType = aP1_UserType;
			this.AV9IsMetadataAdministrator = false ;
			initialize();
			executePrivate();
			aP2_IsMetadataAdministrator=this.AV9IsMetadataAdministrator;
		}

		/// <summary>
		/// Same decision as execute, returned directly.
		/// </summary>
		public bool executeUdp( bool aP0_MultipleRepositories ,
								string aP1_UserType )
		{
			this.AV12MultipleRepositories = aP0_MultipleRepositories;
			this.AV11UserType = aP1_UserType;
			this.AV9IsMetadataAdministrator = false ;
			initialize();
			executePrivate();
			aP2_IsMetadataAdministrator=this.AV9IsMetadataAdministrator;
			return AV9IsMetadataAdministrator ;
		}

		/// <summary>
		/// The out value is this instance's field, which is still false because the queued worker
		/// computes its own result separately.
		/// </summary>
		public void executeSubmit( bool aP0_MultipleRepositories ,
								   string aP1_UserType ,
								   out bool aP2_IsMetadataAdministrator )
		{
			userismetadataadministrator objuserismetadataadministrator;
			objuserismetadataadministrator = new userismetadataadministrator();
			objuserismetadataadministrator.AV12MultipleRepositories = aP0_MultipleRepositories;
			objuserismetadataadministrator.AV11UserType = aP1_UserType;
			objuserismetadataadministrator.AV9IsMetadataAdministrator = false ;
			objuserismetadataadministrator.context.SetSubmitInitialConfig(context);
			objuserismetadataadministrator.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),(object)(objuserismetadataadministrator));
			aP2_IsMetadataAdministrator=this.AV9IsMetadataAdministrator;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((userismetadataadministrator)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Exact string comparisons decide the result, so any other user type yields false.
			if ( AV12MultipleRepositories )
			{
				// With multiple repositories, only "MetadataAdministrator" qualifies. For example,
				// "GXqueryAdministrator" gives true with one repository but false here.
				AV9IsMetadataAdministrator = (bool)(((StringUtil.StrCmp(AV11UserType, "MetadataAdministrator")==0)));
			}
			else
			{
				// With a single repository, either administrator type qualifies. For example,
				// "MetadataAdministrator" gives true and "Viewer" gives false.
				AV9IsMetadataAdministrator = (bool)(((StringUtil.StrCmp(AV11UserType, "GXqueryAdministrator")==0)||(StringUtil.StrCmp(AV11UserType, "MetadataAdministrator")==0)));
			}
			cleanup();
		}

		public void cleanup( )
		{
			this.CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}
		private string AV11UserType ;
		private bool AV12MultipleRepositories ;
		private bool AV9IsMetadataAdministrator ;
		private bool aP2_IsMetadataAdministrator ;
	}

	/// <summary>
	/// Forwards the metadata id to a class that is located by name at run time instead of through a
	/// compile-time reference.
	/// </summary>
	public class queryfoldercomboitemsajax : GXProcedure
	{
		/// <summary>
		/// Looks up every named data store from the freshly loaded context and keeps a handle to
		/// each one in a field.
		/// </summary>
		public queryfoldercomboitemsajax( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Takes the same data-store handles from the shared context.
		/// </summary>
		public queryfoldercomboitemsajax( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId )
		{
			this.AV2MetaId = aP0_MetaId;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_MetaId )
		{
			queryfoldercomboitemsajax objqueryfoldercomboitemsajax;
			objqueryfoldercomboitemsajax = new queryfoldercomboitemsajax();
			objqueryfoldercomboitemsajax.AV2MetaId = aP0_MetaId;
			objqueryfoldercomboitemsajax.context.SetSubmitInitialConfig(context);
			objqueryfoldercomboitemsajax.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),(object)(objqueryfoldercomboitemsajax));
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((queryfoldercomboitemsajax)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			args = new Object[] { AV2MetaId } ;
			// Loads the named type, constructs it with this context and calls its execute method
			// with the metadata id as the single argument. A missing type or method surfaces from
			// this call.
			ClassLoader.Execute("aqueryfoldercomboitemsajax","GeneXus.Programs.aqueryfoldercomboitemsajax", new Object[] {context}, "execute", args);
			cleanup();
		}

		/// <summary>
		/// Unlike the other classes here, this cleanup does not call exitApplication.
		/// </summary>
		public void cleanup( )
		{
			this.CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private Object[] args ;
		private IGxDataStore dsDB2400 ;
		private IGxDataStore dsDB2Common ;
		private IGxDataStore dsAS400 ;
		private IGxDataStore dsInformix ;
		private IGxDataStore dsMySQL ;
		private IGxDataStore dsPostgreSQL ;
		private IGxDataStore dsOracle ;
		private IGxDataStore dsSQLServer ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private string AV2MetaId ;
	}

	/// <summary>
	/// Builds the property-definition list for an order-by element: a "Structure" property edited
	/// in a modal dialog and an "Order" property edited with a combo.
	/// </summary>
	public class queryorderbypropdefinitions : GXProcedure
	{
		public queryorderbypropdefinitions( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public queryorderbypropdefinitions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The root collection is created before initialize and filled by executePrivate, so each
		/// call returns a new list.
		/// </summary>
		public void execute( out IGxCollection aP0_Gxm2rootcol )
		{
			this.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		public IGxCollection executeUdp( )
		{
			this.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
			return Gxm2rootcol ;
		}

		public void executeSubmit( out IGxCollection aP0_Gxm2rootcol )
		{
			queryorderbypropdefinitions objqueryorderbypropdefinitions;
			objqueryorderbypropdefinitions = new queryorderbypropdefinitions();
			objqueryorderbypropdefinitions.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
			objqueryorderbypropdefinitions.context.SetSubmitInitialConfig(context);
			objqueryorderbypropdefinitions.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),(object)(objqueryorderbypropdefinitions));
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((queryorderbypropdefinitions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Each property definition is added to the root collection first, and its fields are
			// set afterwards.
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm2rootcol.Add(Gxm1propertydefinition, 0);
			Gxm1propertydefinition.gxTpr_Name = "Structure";
			Gxm1propertydefinition.gxTpr_Displayname = "";
			Gxm1propertydefinition.gxTpr_Type = "Text";
			Gxm1propertydefinition.gxTpr_Editor = "modal-dialog-editor";
			// Editor configuration is a list of key/value items. For "Structure" the keys are
			// "object" and "text".
			Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
			Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
			Gxm3propertydefinition_editorcfg.gxTpr_Key = "object";
			Gxm3propertydefinition_editorcfg.gxTpr_Value = "Structure";
			Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
			Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
			Gxm3propertydefinition_editorcfg.gxTpr_Key = "text";
			Gxm3propertydefinition_editorcfg.gxTpr_Value = "";
			// Second definition, "Order". Unlike "Structure", it also sets an empty category.
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm2rootcol.Add(Gxm1propertydefinition, 0);
			Gxm1propertydefinition.gxTpr_Name = "Order";
			Gxm1propertydefinition.gxTpr_Displayname = "";
			Gxm1propertydefinition.gxTpr_Category = "";
			Gxm1propertydefinition.gxTpr_Type = "Text";
			Gxm1propertydefinition.gxTpr_Editor = "combo-editor";
			Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
			Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
			// The "ComboItems" key carries the combo choices as a JSON string rather than as
			// objects.
			Gxm3propertydefinition_editorcfg.gxTpr_Key = "ComboItems";
			GXt_objcol_SdtComboItem1 = AV5ComboItems;
			// Gets the order-by choices from the orderbycomboitems procedure, which shares this
			// context. The result goes through a temporary and is then stored in AV5ComboItems.
			new orderbycomboitems(context ).execute( out  GXt_objcol_SdtComboItem1) ;
			AV5ComboItems = GXt_objcol_SdtComboItem1;
			// Serializes the choices with ToJSonString(false), so the editor configuration stores
			// them as text.
			Gxm3propertydefinition_editorcfg.gxTpr_Value = AV5ComboItems.ToJSonString(false);
			cleanup();
		}

		public void cleanup( )
		{
			this.CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
			AV5ComboItems = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs");
			GXt_objcol_SdtComboItem1 = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs");
			context.Gx_err = 0;
		}

		private IGxCollection aP0_Gxm2rootcol ;
		[ObjectCollection(ItemType=typeof( SdtComboItem ))]
		private IGxCollection AV5ComboItems ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private IGxCollection Gxm2rootcol ;
		[ObjectCollection(ItemType=typeof( SdtComboItem ))]
		private IGxCollection GXt_objcol_SdtComboItem1 ;
		private SdtPropertyDefinition Gxm1propertydefinition ;
		private SdtPropertyDefinition_EditorCfgItem Gxm3propertydefinition_editorcfg ;
	}

	/// <summary>
	/// Turns each value of the date-time storage time zone domain into a combo item whose value is
	/// that domain value and whose text is empty.
	/// </summary>
	public class datetimestoragetimezonecomboitems : GXProcedure
	{
		public datetimestoragetimezonecomboitems( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public datetimestoragetimezonecomboitems( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out IGxCollection aP0_Gxm2rootcol )
		{
			this.Gxm2rootcol = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		public IGxCollection executeUdp( )
		{
			this.Gxm2rootcol = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
			return Gxm2rootcol ;
		}

		public void executeSubmit( out IGxCollection aP0_Gxm2rootcol )
		{
			datetimestoragetimezonecomboitems objdatetimestoragetimezonecomboitems;
			objdatetimestoragetimezonecomboitems = new datetimestoragetimezonecomboitems();
			objdatetimestoragetimezonecomboitems.Gxm2rootcol = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
			objdatetimestoragetimezonecomboitems.context.SetSubmitInitialConfig(context);
			objdatetimestoragetimezonecomboitems.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),(object)(objdatetimestoragetimezonecomboitems));
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((datetimestoragetimezonecomboitems)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The loop index starts at 1 because GeneXus collections are 1-based.
			AV11GXV2 = 1;
			AV10GXV1 = gxdomaindatetimestoragetimezone.getValues();
			// Domain values are read once before the loop. For example, with three values the
			// index runs 1, 2, 3 and three items are added. An empty domain adds none.
			while ( AV11GXV2 <= AV10GXV1.Count )
			{
				AV5Value = AV10GXV1.GetString(AV11GXV2);
				Gxm1comboitem = new SdtComboItem(context);
				Gxm2rootcol.Add(Gxm1comboitem, 0);
				Gxm1comboitem.gxTpr_Value = AV5Value;
				// The text is left empty, so only the value identifies each item.
				Gxm1comboitem.gxTpr_Text = "";
				AV11GXV2 = (int)(AV11GXV2+1);
			}
			cleanup();
		}

		public void cleanup( )
		{
			this.CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV10GXV1 = new GxSimpleCollection();
			AV5Value = "";
			Gxm1comboitem = new SdtComboItem(context);
			context.Gx_err = 0;
		}

		private int AV11GXV2 ;
		private string AV5Value ;
		private IGxCollection aP0_Gxm2rootcol ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV10GXV1 ;
		[ObjectCollection(ItemType=typeof( SdtComboItem ))]
		private IGxCollection Gxm2rootcol ;
		private SdtComboItem Gxm1comboitem ;
	}

	/// <summary>
	/// Lists the GAM repositories as combo items, with the repository id as the value and its name
	/// as the text.
	/// </summary>
	public class repositorycomboitems : GXProcedure
	{
		public repositorycomboitems( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public repositorycomboitems( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out IGxCollection aP0_ComboItems )
		{
			this.AV9ComboItems = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP0_ComboItems=this.AV9ComboItems;
		}

		public IGxCollection executeUdp( )
		{
			this.AV9ComboItems = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP0_ComboItems=this.AV9ComboItems;
			return AV9ComboItems ;
		}

		public void executeSubmit( out IGxCollection aP0_ComboItems )
		{
			repositorycomboitems objrepositorycomboitems;
			objrepositorycomboitems = new repositorycomboitems();
			objrepositorycomboitems.AV9ComboItems = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
			objrepositorycomboitems.context.SetSubmitInitialConfig(context);
			objrepositorycomboitems.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),(object)(objrepositorycomboitems));
			aP0_ComboItems=this.AV9ComboItems;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((repositorycomboitems)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The collection is cleared before filling. It has just been created in execute, so
			// the clear only matters if executePrivate runs again on the same instance.
			AV9ComboItems.Clear();
			// Asks getgamrepositories for the list, passing true as its first argument. The errors
			// it returns in AV16GXqueryErrors are not read here, so failures simply give fewer or
			// no items.
			new getgamrepositories(context ).execute(  true, out  AV15Repositories, out  AV16GXqueryErrors) ;
			AV19GXV1 = 1;
			// Walks the repositories by 1-based index up to Count. An empty result leaves the
			// combo list empty.
			while ( AV19GXV1 <= AV15Repositories.Count )
			{
				AV14Repository = ((SdtRepository)AV15Repositories.Item(AV19GXV1));
				AV8ComboItem = new SdtComboItem(context);
				// Str formats the id as a number 10 characters wide with 0 decimals, and Trim
				// removes the padding. For example, id 42 becomes "42".
				AV8ComboItem.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Repository.gxTpr_Id), 10, 0));
				AV8ComboItem.gxTpr_Text = AV14Repository.gxTpr_Name;
				AV9ComboItems.Add(AV8ComboItem, 0);
				AV19GXV1 = (int)(AV19GXV1+1);
			}
			cleanup();
		}

		public void cleanup( )
		{
			this.CloseOpenCursors();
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
		/// Creates the repository collection, the error collections and the item holders used by
		/// executePrivate, then resets Gx_err to 0.
		/// </summary>
		public override void initialize( )
		{
			AV16GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			AV15Repositories = new GxObjectCollection( context, "Repository", "GXquery", "SdtRepository", "GeneXus.Programs");
			AV14Repository = new SdtRepository(context);
			AV8ComboItem = new SdtComboItem(context);
			context.Gx_err = 0;
		}

		private int AV19GXV1 ;
		private IGxCollection aP0_ComboItems ;
		[ObjectCollection(ItemType=typeof( SdtComboItem ))]
		private IGxCollection AV9ComboItems ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV16GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError1 ;
		[ObjectCollection(ItemType=typeof( SdtRepository ))]
		private IGxCollection AV15Repositories ;
		private SdtComboItem AV8ComboItem ;
		private SdtRepository AV14Repository ;
	}

}
