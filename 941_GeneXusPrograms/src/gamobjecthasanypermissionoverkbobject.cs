/*
 * Decides whether a GAM object holds either View or Modify permission over a named KB object of a
 * given type, and returns that flag with a collection of GXquery errors. Each entry point copies
 * its arguments into fields, creates an empty error collection, calls initialize and then
 * executePrivate. executePrivate asks the single-permission procedure twice, first for View and
 * then for Modify, passing the same error collection through both calls. The flag is computed only
 * when neither call reported an error, so any error leaves it false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs
{
	public class gamobjecthasanypermissionoverkbobject : GXProcedure
	{
		/// <summary>
		/// Standalone construction creates and owns its own context and loads the data stores, so
		/// IsMain is true and cleanup closes that context's connections.
		/// </summary>
		public gamobjecthasanypermissionoverkbobject()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested construction shares the caller's context, so IsMain is false and cleanup leaves
		/// the connections open for the caller.
		/// </summary>
		public gamobjecthasanypermissionoverkbobject( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
		                     SdtGAMObject aP1_GAMObject ,
		                     string aP2_KBObjectType ,
		                     string aP3_KBObjectName ,
		                     out bool aP4_HasAnyPermission ,
		                     out IGxCollection aP5_GXqueryErrors )
		{
			this.AV20MetaId = aP0_MetaId;
			this.AV19GAMObject = aP1_GAMObject;
			this.AV22KBObjectType = aP2_KBObjectType;
			this.AV21KBObjectName = aP3_KBObjectName;
			// The result defaults to false, and the caller gets that value whenever either
			// permission check reports errors.
			this.AV18HasAnyPermission = false ;
			this.AV23GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP4_HasAnyPermission=this.AV18HasAnyPermission;
			aP5_GXqueryErrors=this.AV23GXqueryErrors;
		}

		/// <summary>
		/// Follows the same flow as execute but returns the error collection; the trailing
		/// assignment stores it in the private field of that name rather than an out parameter.
		/// </summary>
		public IGxCollection executeUdp( string aP0_MetaId ,
		                                 SdtGAMObject aP1_GAMObject ,
		                                 string aP2_KBObjectType ,
		                                 string aP3_KBObjectName ,
		                                 out bool aP4_HasAnyPermission )
		{
			this.AV20MetaId = aP0_MetaId;
			this.AV19GAMObject = aP1_GAMObject;
			this.AV22KBObjectType = aP2_KBObjectType;
			this.AV21KBObjectName = aP3_KBObjectName;
			this.AV18HasAnyPermission = false ;
			this.AV23GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP4_HasAnyPermission=this.AV18HasAnyPermission;
			aP5_GXqueryErrors=this.AV23GXqueryErrors;
			return AV23GXqueryErrors ;
		}

		public void executeSubmit( string aP0_MetaId ,
		                           SdtGAMObject aP1_GAMObject ,
		                           string aP2_KBObjectType ,
		                           string aP3_KBObjectName ,
		                           out bool aP4_HasAnyPermission ,
		                           out IGxCollection aP5_GXqueryErrors )
		{
			gamobjecthasanypermissionoverkbobject objgamobjecthasanypermissionoverkbobject;
			objgamobjecthasanypermissionoverkbobject = new gamobjecthasanypermissionoverkbobject();
			objgamobjecthasanypermissionoverkbobject.AV20MetaId = aP0_MetaId;
			objgamobjecthasanypermissionoverkbobject.AV19GAMObject = aP1_GAMObject;
			objgamobjecthasanypermissionoverkbobject.AV22KBObjectType = aP2_KBObjectType;
			objgamobjecthasanypermissionoverkbobject.AV21KBObjectName = aP3_KBObjectName;
			objgamobjecthasanypermissionoverkbobject.AV18HasAnyPermission = false ;
			objgamobjecthasanypermissionoverkbobject.AV23GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			// SetSubmitInitialConfig is applied before initialize on the new instance, which built
			// its own context in the parameterless constructor.
			objgamobjecthasanypermissionoverkbobject.context.SetSubmitInitialConfig(context);
			objgamobjecthasanypermissionoverkbobject.initialize();
			// The queued instance runs through executePrivateCatch on a thread pool thread, and
			// this method returns without waiting for it.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objgamobjecthasanypermissionoverkbobject);
			aP4_HasAnyPermission=this.AV18HasAnyPermission;
			aP5_GXqueryErrors=this.AV23GXqueryErrors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamobjecthasanypermissionoverkbobject)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Exceptions from the background run are written to the event log under this tag
				// and then rethrown.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// The temporary receives the current collection, and the called procedure's error
			// output is copied back, so AV23GXqueryErrors holds whatever that call returned.
			GXt_objcol_SdtGXqueryError1 = AV23GXqueryErrors;
			new GeneXus.Programs.gamobjecthaspermissionoverkbobject(context ).execute(  AV20MetaId,  AV19GAMObject,  AV22KBObjectType,  AV21KBObjectName,  "View", out  AV16HasViewPermission, out  GXt_objcol_SdtGXqueryError1) ;
			AV23GXqueryErrors = GXt_objcol_SdtGXqueryError1;
			// Modify is checked only when the View check produced no errors.
			if ( AV23GXqueryErrors.Count == 0 )
			{
				GXt_objcol_SdtGXqueryError1 = AV23GXqueryErrors;
				new GeneXus.Programs.gamobjecthaspermissionoverkbobject(context ).execute(  AV20MetaId,  AV19GAMObject,  AV22KBObjectType,  AV21KBObjectName,  "Modify", out  AV17HasModifyPermission, out  GXt_objcol_SdtGXqueryError1) ;
				AV23GXqueryErrors = GXt_objcol_SdtGXqueryError1;
				if ( AV23GXqueryErrors.Count == 0 )
				{
					// Either permission is enough: View false and Modify true gives true, while
					// both false gives false.
					AV18HasAnyPermission = AV16HasViewPermission || AV17HasModifyPermission ;
				}
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that created its own context closes its connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Resets the temporary error collection and the context's error code before each run.
			GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			context.Gx_err = 0;
		}

		private bool AV16HasViewPermission ;
		private bool AV17HasModifyPermission ;
		private bool AV18HasAnyPermission ;
		private string AV20MetaId ;
		private string AV22KBObjectType ;
		private string AV21KBObjectName ;
		private bool aP4_HasAnyPermission ;
		private IGxCollection aP5_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV23GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError1 ;
		private SdtGAMObject AV19GAMObject ;
	}
}
