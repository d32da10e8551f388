/*
 * Runs getrolepermissions with the caller's meta id, role id, name filter and properties flag,
 * plus a fixed third argument "A", and passes back the error and permission collections it
 * produces. Each entry point first copies the inputs into fields and creates empty result
 * collections. Then initialize resets the error code and executePrivate delegates and calls
 * cleanup. executeUdp returns the permissions directly, while executeSubmit runs the same work on
 * a separate instance on a thread pool thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	public class getkbobjectrolepermissions : GXProcedure {
		/// <summary>
		/// Creates its own context and loads its data stores. IsMain is true, so cleanup later
		/// closes that context's connections.
		/// </summary>
		public getkbobjectrolepermissions( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public getkbobjectrolepermissions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							 long aP1_RoleId ,
							 string aP2_NameFilter ,
							 bool aP3_IncludeProperties ,
							 out IGxCollection aP4_GXqueryErrors ,
							 out IGxCollection aP5_GAMPermissions )
		{
			this.AV11MetaId = aP0_MetaId;
			this.AV13RoleId = aP1_RoleId;
			this.AV12NameFilter = aP2_NameFilter;
			this.AV10IncludeProperties = aP3_IncludeProperties;
			// Both collection fields are reassigned through the out parameters of
			// getrolepermissions, so callers receive the collections that call supplies.
			this.AV9GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV8GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP4_GXqueryErrors=this.AV9GXqueryErrors;
			aP5_GAMPermissions=this.AV8GAMPermissions;
		}

		public IGxCollection executeUdp( string aP0_MetaId ,
										 long aP1_RoleId ,
										 string aP2_NameFilter ,
										 bool aP3_IncludeProperties ,
										 out IGxCollection aP4_GXqueryErrors )
		{
			// The aP5_GAMPermissions field only receives the out value here. The returned
			// AV8GAMPermissions holds the same collection.
			execute(aP0_MetaId, aP1_RoleId, aP2_NameFilter, aP3_IncludeProperties, out aP4_GXqueryErrors, out aP5_GAMPermissions);
			return AV8GAMPermissions ;
		}

		public void executeSubmit( string aP0_MetaId ,
								   long aP1_RoleId ,
								   string aP2_NameFilter ,
								   bool aP3_IncludeProperties ,
								   out IGxCollection aP4_GXqueryErrors ,
								   out IGxCollection aP5_GAMPermissions )
		{
			getkbobjectrolepermissions objgetkbobjectrolepermissions;
			objgetkbobjectrolepermissions = new getkbobjectrolepermissions();
			objgetkbobjectrolepermissions.AV11MetaId = aP0_MetaId;
			objgetkbobjectrolepermissions.AV13RoleId = aP1_RoleId;
			objgetkbobjectrolepermissions.AV12NameFilter = aP2_NameFilter;
			objgetkbobjectrolepermissions.AV10IncludeProperties = aP3_IncludeProperties;
			objgetkbobjectrolepermissions.AV9GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objgetkbobjectrolepermissions.AV8GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
			// The new instance built its own context in the parameterless constructor, so the
			// caller's settings are copied into it before initialize runs.
			objgetkbobjectrolepermissions.context.SetSubmitInitialConfig(context);
			objgetkbobjectrolepermissions.initialize();
			// Returns without waiting. The queued instance runs executePrivate, including cleanup,
			// on a pool thread.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),objgetkbobjectrolepermissions);
			aP4_GXqueryErrors=this.AV9GXqueryErrors;
			aP5_GAMPermissions=this.AV8GAMPermissions;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getkbobjectrolepermissions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and then rethrown, so it leaves the pool thread's
				// callback.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// The fields written by execute or executeSubmit must be set before this call, because
			// they are the only inputs passed on.
			new getrolepermissions(context ).execute(  AV11MetaId, AV13RoleId, "A", AV12NameFilter, AV10IncludeProperties, out  AV9GXqueryErrors, out  AV8GAMPermissions) ;
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created the context itself.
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
			context.Gx_err = 0;
		}

		private long AV13RoleId ;
		private string AV11MetaId ;
		private string AV12NameFilter ;
		private bool AV10IncludeProperties ;
		private IGxCollection aP4_GXqueryErrors ;
		private IGxCollection aP5_GAMPermissions ;
		[ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
		private IGxCollection AV8GAMPermissions ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV9GXqueryErrors ;
	}

}
