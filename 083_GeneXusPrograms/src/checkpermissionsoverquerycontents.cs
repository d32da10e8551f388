/*
 * Decides whether the current user may view every attribute that a query references, and returns a
 * collection of query errors. Metadata administrators skip the check entirely. For anyone else,
 * the procedure loads the context and the design model for the given metadata id. It then asks the
 * query structure for its referenced attribute names and checks each one for "View" permission
 * through a cached permission procedure. The loop stops at the first denial or the first error
 * that the check reports, and a denial without errors adds one error built from code 9005.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	public class checkpermissionsoverquerycontents : GeneXus.Procedure.GXProcedure
	{
		private int AV25GXV1 ;
		private string AV18MetaId ;
		private string AV8AttName ;
		private bool AV15HasPermission ;
		private bool GXt_boolean2 ;
		private IGxCollection aP2_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV9AttNames ;
		[ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
		private IGxCollection AV21Dummy ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV22GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError3 ;
		private SdtGxKBModel AV10DesignModel ;
		private SdtGxKBModel GXt_SdtGxKBModel1 ;
		private SdtGxContext GxContext ;
		private SdtGxQueryObject GxQueryObject ;

		/// <summary>
		/// Standalone entry point: it builds its own context and data stores and marks itself as
		/// main, so cleanup will close the connections.
		/// </summary>
		public checkpermissionsoverquerycontents( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Used when called from another program with a shared context; IsMain stays false so
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public checkpermissionsoverquerycontents( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							 SdtGxQueryObject aP1_GxQueryObject ,
							 out IGxCollection aP2_GXqueryErrors )
		{
			this.AV18MetaId = aP0_MetaId;
			this.GxQueryObject = aP1_GxQueryObject;
			this.AV22GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV22GXqueryErrors;
		}

		/// <summary>
		/// Same flow as execute, but the error collection is returned instead of passed out.
		/// </summary>
		public IGxCollection executeUdp( string aP0_MetaId ,
										SdtGxQueryObject aP1_GxQueryObject )
		{
			this.AV18MetaId = aP0_MetaId;
			this.GxQueryObject = aP1_GxQueryObject;
			this.AV22GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV22GXqueryErrors;
			return AV22GXqueryErrors ;
		}

		/// <summary>
		/// Runs the check on a thread-pool thread with a new instance whose context is set up from
		/// this one, and returns at once before the background check has run.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
								   SdtGxQueryObject aP1_GxQueryObject ,
								   out IGxCollection aP2_GXqueryErrors )
		{
			checkpermissionsoverquerycontents objcheckpermissionsoverquerycontents;
			objcheckpermissionsoverquerycontents = new checkpermissionsoverquerycontents();
			objcheckpermissionsoverquerycontents.AV18MetaId = aP0_MetaId;
			objcheckpermissionsoverquerycontents.GxQueryObject = aP1_GxQueryObject;
			objcheckpermissionsoverquerycontents.AV22GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objcheckpermissionsoverquerycontents.context.SetSubmitInitialConfig(context);
			objcheckpermissionsoverquerycontents.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objcheckpermissionsoverquerycontents);
			aP2_GXqueryErrors=this.AV22GXqueryErrors;
		}

		/// <summary>
		/// Any exception is logged to the event log under a fixed source name and then rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((checkpermissionsoverquerycontents)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// For an administrator the whole block is skipped, so the error collection is returned
			// empty.
			GXt_boolean2 = new currentuserismetadataadministrator(context).executeUdp( );
			if ( ! GXt_boolean2 )
			{
				new getgxcontext(context ).execute( out  GxContext) ;
				GXt_SdtGxKBModel1 = AV10DesignModel;
				new getdesignmodel(context ).execute( AV18MetaId, GxContext, out  GXt_SdtGxKBModel1) ;
				AV10DesignModel = GXt_SdtGxKBModel1;
				// GeneXus collections are indexed from 1, so the loop index runs from 1 to Count.
				// An empty attribute list skips the loop, HasPermission stays true, and no error
				// is added.
				AV9AttNames = GxQueryObject.gxTpr_Structure.getreferencedattributes();
				AV15HasPermission = true;
				AV25GXV1 = 1;
				while ( ( AV25GXV1 <= AV9AttNames.Count ) && ( AV15HasPermission ) && ( AV22GXqueryErrors.Count == 0 ) )
				{
					AV8AttName = AV9AttNames.GetString(AV25GXV1);
					GXt_boolean2 = AV15HasPermission;
					// Each call replaces AV22GXqueryErrors with the collection it returns, which
					// is why the loop condition checks its count again. AV21Dummy receives an
					// output that nothing reads.
					new checkkbobjectpermission_cache(context ).execute(  AV18MetaId,  AV10DesignModel,  "adbb33c9-0906-4971-833c-998de27e0676",  AV8AttName,  "View",  false, out  AV21Dummy, out  AV22GXqueryErrors, out  GXt_boolean2) ;
					AV15HasPermission = GXt_boolean2;
					AV25GXV1 = (int)(AV25GXV1+1);
				}
				// Error 9005 is added only for a plain denial; errors reported by the permission
				// check are passed through as they are.
				if ( ( AV22GXqueryErrors.Count == 0 ) && ! AV15HasPermission )
				{
					GXt_objcol_SdtGXqueryError3 = AV22GXqueryErrors;
					new makegxqueryerrors0(context ).execute(  9005, out  GXt_objcol_SdtGXqueryError3) ;
					AV22GXqueryErrors = GXt_objcol_SdtGXqueryError3;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance owns the context (IsMain).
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
		/// Resets the working fields before each run; AV22GXqueryErrors is created by the entry
		/// points rather than here.
		/// </summary>
		public override void initialize( )
		{
			GxContext = new SdtGxContext(context);
			AV10DesignModel = new SdtGxKBModel(context);
			GXt_SdtGxKBModel1 = new SdtGxKBModel(context);
			AV9AttNames = new GxSimpleCollection();
			AV8AttName = "";
			AV21Dummy = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
			GXt_objcol_SdtGXqueryError3 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			context.Gx_err = 0;
		}

	}

}
