/*
 * Fetches one user's permissions by passing its inputs to getuserpermissions with a fixed "D"
 * argument, then returns the error and permission collections from that call. Each entry point
 * copies its parameters into instance fields, creates empty result collections and resets the
 * error code in initialize. It then runs executePrivate, which delegates and then calls cleanup.
 * executeSubmit does the same work on a new instance queued to the thread pool. Connections are
 * closed only by an instance that created its own context.
 */
using System;
using System.Net.Mail;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Data.WCFAdapters;
using GeneXus.Definitions;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs
{
	public class gettaskuserpermissions : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores, and IsMain
		/// makes cleanup close the connections it opened.
		/// </summary>
		public gettaskuserpermissions( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Used when another program shares its context; IsMain false stops cleanup from closing
		/// the caller's connections.
		/// </summary>
		public gettaskuserpermissions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{ }

		public void execute( string aP0_MetaId ,
							 string aP1_UserGUID ,
							 string aP2_NameFilter ,
							 bool aP3_IncludeProperties ,
							 bool aP4_IncludeInheritedPermissions ,
							 out IGxCollection aP5_GXqueryErrors ,
							 out IGxCollection aP6_GAMPermissions )
		{
			this.AV12MetaId = aP0_MetaId;
			this.AV14UserGUID = aP1_UserGUID;
			this.AV13NameFilter = aP2_NameFilter;
			this.AV11IncludeProperties = aP3_IncludeProperties;
			this.AV10IncludeInheritedPermissions = aP4_IncludeInheritedPermissions;
			// These start empty; the out arguments in executePrivate overwrite both fields with
			// whatever getuserpermissions assigns.
			this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV8GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP5_GXqueryErrors=this.AV9GXqueryErrors;
			aP6_GAMPermissions=this.AV8GAMPermissions;
		}

		/// <summary>
		/// Works like execute but also returns the permission collection; with no such parameters
		/// here, aP5_GXqueryErrors and aP6_GAMPermissions below are the private fields.
		/// </summary>
		public IGxCollection executeUdp( string aP0_MetaId ,
										 string aP1_UserGUID ,
										 string aP2_NameFilter ,
										 bool aP3_IncludeProperties ,
										 bool aP4_IncludeInheritedPermissions ,
										 out IGxCollection aP5_GXqueryErrors )
		{
			this.AV12MetaId = aP0_MetaId;
			this.AV14UserGUID = aP1_UserGUID;
			this.AV13NameFilter = aP2_NameFilter;
			this.AV11IncludeProperties = aP3_IncludeProperties;
			this.AV10IncludeInheritedPermissions = aP4_IncludeInheritedPermissions;
			this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV8GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP5_GXqueryErrors=this.AV9GXqueryErrors;
			aP6_GAMPermissions=this.AV8GAMPermissions;
			return AV8GAMPermissions ;
		}

		public void executeSubmit( string aP0_MetaId ,
								   string aP1_UserGUID ,
								   string aP2_NameFilter ,
								   bool aP3_IncludeProperties ,
								   bool aP4_IncludeInheritedPermissions ,
								   out IGxCollection aP5_GXqueryErrors ,
								   out IGxCollection aP6_GAMPermissions )
		{
			gettaskuserpermissions objgettaskuserpermissions;
			objgettaskuserpermissions = new gettaskuserpermissions();
			objgettaskuserpermissions.AV12MetaId = aP0_MetaId;
			objgettaskuserpermissions.AV14UserGUID = aP1_UserGUID;
			objgettaskuserpermissions.AV13NameFilter = aP2_NameFilter;
			objgettaskuserpermissions.AV11IncludeProperties = aP3_IncludeProperties;
			objgettaskuserpermissions.AV10IncludeInheritedPermissions = aP4_IncludeInheritedPermissions;
			objgettaskuserpermissions.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objgettaskuserpermissions.AV8GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs") ;
			// The new instance has its own context, which takes its submit settings from this
			// caller's context.
			objgettaskuserpermissions.context.SetSubmitInitialConfig(context);
			objgettaskuserpermissions.initialize();
			// The work runs later on a pool thread against the new instance, so the out values
			// below come from this instance's fields, not from the queued run.
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objgettaskuserpermissions);
			aP5_GXqueryErrors=this.AV9GXqueryErrors;
			aP6_GAMPermissions=this.AV8GAMPermissions;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gettaskuserpermissions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Writes the exception to the event log under a fixed tag before rethrowing it on
				// the pool thread.
				GXUtil.SaveToEventLog("GXquery40U2HF",e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Third argument is the fixed "D"; the other inputs pass through unchanged.
			new getuserpermissions(context ).execute(  AV12MetaId,  AV14UserGUID,  "D",  AV13NameFilter,  AV11IncludeProperties,  AV10IncludeInheritedPermissions, out  AV9GXqueryErrors, out  AV8GAMPermissions) ;
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that owns its context closes the connections.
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
			// Clears the context's error code before each run.
			context.Gx_err = 0;
		}

		private string AV12MetaId ;
		private string AV14UserGUID ;
		private string AV13NameFilter ;
		private bool AV11IncludeProperties ;
		private bool AV10IncludeInheritedPermissions ;
		private IGxCollection aP5_GXqueryErrors ;
		private IGxCollection aP6_GAMPermissions ;
		/// <summary>
		/// The attribute records the element type of the untyped collection.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
		private IGxCollection AV8GAMPermissions ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV9GXqueryErrors ;
	}

}
