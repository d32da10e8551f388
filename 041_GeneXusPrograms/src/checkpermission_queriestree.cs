/*
 * Decides whether the user identified by a meta id holds a given permission on a knowledge-base
 * object, and falls back to the object's parent when the direct check is denied. The procedure
 * first derives a permission name from the object type, the object name and the requested
 * permission. It then checks that name through the application permission procedure. Only when
 * that check reports no errors and a denial does it look up the object in the design model. If the
 * object has a parent, the cached KB-object permission procedure decides for the parent instead.
 * Any error from that parent check forces a denial.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class checkpermission_queriestree : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates its own context and loads the data stores, so cleanup
		/// closes that context's connections at the end.
		/// </summary>
		public checkpermission_queriestree( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Runs inside a caller's context, and IsMain is false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public checkpermission_queriestree( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call that resets the error collection and the flag before each run, then
		/// copies both back out after executePrivate finishes.
		/// </summary>
		public void execute( string aP0_MetaId ,
							 SdtGxKBModel aP1_DesignModel ,
							 string aP2_KBObjectType ,
							 string aP3_KBObjectName ,
							 string aP4_KBObjectPermission ,
							 out IGxCollection aP5_GXqueryErrors ,
							 out bool aP6_HasPermission )
		{
			this.AV13MetaId = aP0_MetaId;
			this.AV19DesignModel = aP1_DesignModel;
			this.AV21KBObjectType = aP2_KBObjectType;
			this.AV20KBObjectName = aP3_KBObjectName;
			this.AV11KBObjectPermission = aP4_KBObjectPermission;
			this.AV18GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV10HasPermission = false ;
			initialize();
			executePrivate();
			aP5_GXqueryErrors=this.AV18GXqueryErrors;
			aP6_HasPermission=this.AV10HasPermission;
		}

		/// <summary>
		/// Same flow as execute, but the permission flag comes back as the return value while the
		/// errors still come out through the parameter.
		/// </summary>
		public bool executeUdp( string aP0_MetaId ,
								SdtGxKBModel aP1_DesignModel ,
								string aP2_KBObjectType ,
								string aP3_KBObjectName ,
								string aP4_KBObjectPermission ,
								out IGxCollection aP5_GXqueryErrors )
		{
			this.AV13MetaId = aP0_MetaId;
			this.AV19DesignModel = aP1_DesignModel;
			this.AV21KBObjectType = aP2_KBObjectType;
			this.AV20KBObjectName = aP3_KBObjectName;
			this.AV11KBObjectPermission = aP4_KBObjectPermission;
			this.AV18GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV10HasPermission = false ;
			initialize();
			executePrivate();
			aP5_GXqueryErrors=this.AV18GXqueryErrors;
			aP6_HasPermission=this.AV10HasPermission;
			return AV10HasPermission ;
		}

		/// <summary>
		/// Runs the check on a freshly built instance on a thread-pool thread and returns without
		/// waiting for it. The new instance gets its own context, seeded from this one by
		/// SetSubmitInitialConfig.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
								   SdtGxKBModel aP1_DesignModel ,
								   string aP2_KBObjectType ,
								   string aP3_KBObjectName ,
								   string aP4_KBObjectPermission ,
								   out IGxCollection aP5_GXqueryErrors ,
								   out bool aP6_HasPermission )
		{
			checkpermission_queriestree objcheckpermission_queriestree;
			objcheckpermission_queriestree = new checkpermission_queriestree();
			objcheckpermission_queriestree.AV13MetaId = aP0_MetaId;
			objcheckpermission_queriestree.AV19DesignModel = aP1_DesignModel;
			objcheckpermission_queriestree.AV21KBObjectType = aP2_KBObjectType;
			objcheckpermission_queriestree.AV20KBObjectName = aP3_KBObjectName;
			objcheckpermission_queriestree.AV11KBObjectPermission = aP4_KBObjectPermission;
			objcheckpermission_queriestree.AV18GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objcheckpermission_queriestree.AV10HasPermission = false ;
			objcheckpermission_queriestree.context.SetSubmitInitialConfig(context);
			objcheckpermission_queriestree.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objcheckpermission_queriestree);
			aP5_GXqueryErrors=this.AV18GXqueryErrors;
			aP6_HasPermission=this.AV10HasPermission;
		}

		/// <summary>
		/// Thread-pool callback that writes any exception to the event log under a fixed source key
		/// and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((checkpermission_queriestree)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Turns the type, the name and the requested permission into the single permission
			// name that the application check takes.
			GXt_char1 = AV14PermissionName;
			new getkbobjectpermissionname(context ).execute(  AV21KBObjectType,  AV20KBObjectName,  AV11KBObjectPermission, out  GXt_char1) ;
			AV14PermissionName = GXt_char1;
			GXt_boolean2 = AV10HasPermission;
			// This call replaces both outputs: AV18GXqueryErrors becomes the collection returned
			// by the application check, not the empty one created by execute.
			new gamapplication_checkpermission(context ).execute(  AV13MetaId,  AV14PermissionName,  false,  false, out  AV17Dummy, out  AV18GXqueryErrors, out  GXt_boolean2) ;
			AV10HasPermission = GXt_boolean2;
			// The parent fallback runs only on a clean denial. A grant, or any error from the
			// direct check, skips it, and the flag stays as the direct check returned it.
			if ( (AV18GXqueryErrors.Count==0) && ( ! AV10HasPermission ) )
			{
				// The design model resolves the object by type and name. Its Parent is tested with
				// Isnull, so an object without a parent keeps the denial.
				GxKBObject = AV19DesignModel.getbytypename(AV21KBObjectType, AV20KBObjectName);
				AV16ParentKBObject = GxKBObject.gxTpr_Parent;
				if ( ! AV16ParentKBObject.gxTpr_Isnull )
				{
					GXt_boolean2 = AV10HasPermission;
					// The parent check passes the originally requested permission, not the derived
					// permission name. Its error list replaces the earlier one.
					new checkkbobjectpermission_cache(context ).execute(  AV13MetaId,  AV19DesignModel,  AV16ParentKBObject.gxTpr_Type,  AV16ParentKBObject.gxTpr_Name,  AV11KBObjectPermission,  false, out  AV17Dummy, out  AV18GXqueryErrors, out  GXt_boolean2) ;
					AV10HasPermission = GXt_boolean2;
					// An error from the parent check overrides the flag it returned, so a check
					// that reports errors never ends as granted.
					if ( AV18GXqueryErrors.Count != 0 )
					{
						AV10HasPermission = false;
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance owns its context; exitApplication runs in
		/// both cases.
		/// </summary>
		public void cleanup( )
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
		/// Gives the working fields fresh values before each run. Dummy receives the key-value
		/// collection that both permission procedures take as an out argument.
		/// </summary>
		public override void initialize( )
		{
			AV14PermissionName = "";
			GXt_char1 = "";
			AV17Dummy = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
			GxKBObject = new SdtGxKBObject(context);
			AV16ParentKBObject = new SdtGxKBObject(context);
			context.Gx_err = 0;
		}

		private string AV13MetaId ;
		private string AV21KBObjectType ;
		private string AV20KBObjectName ;
		private string AV11KBObjectPermission ;
		private string AV14PermissionName ;
		/// <summary>
		/// GXt_char1 and GXt_boolean2 are scratch holders passed as out arguments and copied back
		/// into the AV fields after each call.
		/// </summary>
		private string GXt_char1 ;
		private bool AV10HasPermission ;
		private bool GXt_boolean2 ;
		private IGxCollection aP5_GXqueryErrors ;
		private bool aP6_HasPermission ;
		[GeneXus.Utils.ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
		private IGxCollection AV17Dummy ;
		[GeneXus.Utils.ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV18GXqueryErrors ;
		private SdtGxKBObject GxKBObject ;
		private SdtGxKBObject AV16ParentKBObject ;
		private SdtGxKBModel AV19DesignModel ;
	}

}
