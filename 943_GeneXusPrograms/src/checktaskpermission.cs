/*
 * Decides whether a task-level permission is granted on the metadata object identified by MetaId.
 * executePrivate turns the task into a permission name with gettaskpermissionname and passes that
 * name and MetaId to createtaskpermission. Only if that step reports no errors does it ask
 * gamapplication_checkpermission for the answer. An empty MetaId returns false with an empty error
 * list. Each public entry point fills the fields, calls initialize and then executePrivate, which
 * ends with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	public class checktaskpermission : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context, loads the data stores and sets IsMain,
		/// so cleanup closes the connections when the run ends.
		/// </summary>
		public checktaskpermission( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested constructor for callers that share their context; IsMain stays false, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public checktaskpermission( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
		                     string aP1_Task ,
		                     out IGxCollection aP2_GXqueryErrors ,
		                     out bool aP3_HasPermission )
		{
			this.AV11MetaId = aP0_MetaId;
			this.AV13Task = aP1_Task;
			this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV10HasPermission = false ;
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV9GXqueryErrors;
			aP3_HasPermission=this.AV10HasPermission;
		}

		/// <summary>
		/// Same run as execute, but HasPermission is the return value; the aP3_HasPermission it
		/// assigns is a private field, not an out parameter.
		/// </summary>
		public bool executeUdp( string aP0_MetaId ,
		                        string aP1_Task ,
		                        out IGxCollection aP2_GXqueryErrors )
		{
			this.AV11MetaId = aP0_MetaId;
			this.AV13Task = aP1_Task;
			this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV10HasPermission = false ;
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV9GXqueryErrors;
			aP3_HasPermission=this.AV10HasPermission;
			return AV10HasPermission ;
		}

		/// <summary>
		/// Queues the run on a thread-pool thread with a new instance that takes the caller's
		/// submit configuration; the out values are read from this instance's fields, not from the
		/// queued one.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
		                           string aP1_Task ,
		                           out IGxCollection aP2_GXqueryErrors ,
		                           out bool aP3_HasPermission )
		{
			checktaskpermission objchecktaskpermission;
			objchecktaskpermission = new checktaskpermission();
			objchecktaskpermission.AV11MetaId = aP0_MetaId;
			objchecktaskpermission.AV13Task = aP1_Task;
			objchecktaskpermission.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objchecktaskpermission.AV10HasPermission = false ;
			objchecktaskpermission.context.SetSubmitInitialConfig(context);
			objchecktaskpermission.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objchecktaskpermission);
			aP2_GXqueryErrors=this.AV9GXqueryErrors;
			aP3_HasPermission=this.AV10HasPermission;
		}

		/// <summary>
		/// Thread-pool callback: an exception from executePrivate is written to the event log under
		/// a fixed source name and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((checktaskpermission)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV11MetaId, "") != 0 )
			{
				GXt_char1 = AV12PermissionName;
				new gettaskpermissionname(context ).execute( AV13Task, out  GXt_char1) ;
				AV12PermissionName = GXt_char1;
				GXt_objcol_SdtGXqueryError2 = AV9GXqueryErrors;
				new createtaskpermission(context ).execute(  AV11MetaId,  AV12PermissionName, out  GXt_objcol_SdtGXqueryError2) ;
				AV9GXqueryErrors = GXt_objcol_SdtGXqueryError2;
				// The check only runs if createtaskpermission reported no errors; otherwise
				// HasPermission stays false and those errors go back to the caller.
				if ( AV9GXqueryErrors.Count == 0 )
				{
					GXt_boolean3 = AV10HasPermission;
					// The callee only uses DefaultValue (true) when MetaId is empty, which this
					// branch has already excluded; ReturnPermProperties false selects the
					// application-level check, and AV8Dummy receives the unused property
					// dictionary.
					new gamapplication_checkpermission(context ).execute( AV11MetaId, AV12PermissionName, true, false, out  AV8Dummy, out  AV9GXqueryErrors, out  GXt_boolean3) ;
					AV10HasPermission = GXt_boolean3;
				}
			}
			else
			{
				AV10HasPermission = false;
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Called after the inputs are assigned, so it resets only the working fields and leaves
		/// AV11MetaId, AV13Task and the outputs as they were set.
		/// </summary>
		public override void initialize( )
		{
			AV12PermissionName = "";
			GXt_char1 = "";
			GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			AV8Dummy = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
			context.Gx_err = 0;
		}

		private string AV11MetaId ;
		private string AV13Task ;
		private string AV12PermissionName ;
		private string GXt_char1 ;
		private bool AV10HasPermission ;
		private bool GXt_boolean3 ;
		private IGxCollection aP2_GXqueryErrors ;
		private bool aP3_HasPermission ;
		/// <summary>
		/// Receives the property dictionary from gamapplication_checkpermission, which this
		/// procedure never reads.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
		private IGxCollection AV8Dummy ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV9GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError2 ;
	}

}
