/*
 * Renames a GAM application permission: it finds the permission whose name is the old name joined
 * to the old action, then sets both its name and its description to the new name joined to the new
 * action and saves it with the application's updatepermission. Callers use execute, which returns
 * a success flag and an error list, executeUdp, which returns only the list, or executeSubmit,
 * which runs the work on the thread pool with a fresh instance. initialize must run before
 * executePrivate because it creates the GAM objects that executePrivate reads. Any GAM errors are
 * copied into DynForm error items.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class dynformupdatedfformpermissioningam : GXProcedure
	{
		public dynformupdatedfformpermissioningam( )
		{
			// A standalone run creates its own context and loads the data stores; IsMain true
			// makes cleanup close the connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);

			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// A nested run shares the caller's context; IsMain false leaves the caller's connections
		/// open at cleanup.
		/// </summary>
		public dynformupdatedfformpermissioningam( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
		}
		int AV25GXV1 ;
		string AV20OldName ;
		string AV19Name ;
		string AV22OldAction ;
		string AV8Action ;
		bool AV18isOK ;
		GeneXus.Programs.genexussecurity.SdtGAMApplication AV15GAMApplication ;
		bool aP4_isOK ;
		GeneXus.Utils.GXBaseCollection<SdtDynFormGAMError> aP5_Errors ;
		GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV17GAMErrors ;
		GeneXus.Utils.GXBaseCollection<SdtDynFormGAMError> AV13Errors ;
		GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission AV10ApplicationPermission ;
		GeneXus.Programs.genexussecurity.SdtGAMError AV16GAMError ;
		SdtDynFormGAMError AV12Error ;
		/// <summary>
		/// Each setting is read from configuration once and cached in a static field; a missing key
		/// falls back to "Default" or to an empty string.
		/// </summary>
		private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } } private static string _GXflowDataStore=null ;
		private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } } private static string _GXflowDBSchema=null ;
		private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } } private static string _GXFlowDeclareRI=null ;

		/// <summary>
		/// Yields the schema with a trailing dot, so schema "WF" gives "WF." and an empty schema
		/// gives an empty prefix.
		/// </summary>
		string GXflowDBSchemaPrefix
		{
			get { 
				if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "."; else return string.Empty;	
			}
		}
		public void execute( string aP0_OldName ,
							 string aP1_Name ,
							 string aP2_OldAction ,
							 string aP3_Action ,
							 out bool aP4_isOK ,
							 out GeneXus.Utils.GXBaseCollection<SdtDynFormGAMError> aP5_Errors )
		{
			this.AV20OldName = aP0_OldName;
			this.AV19Name = aP1_Name;
			this.AV22OldAction = aP2_OldAction;
			this.AV8Action = aP3_Action;
			this.AV18isOK = false ;
			// Flag and list are reset on every call, so results never carry over from an earlier
			// run of the same instance.
			this.AV13Errors = new GeneXus.Utils.GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm") ;
			initialize();
			executePrivate();
			aP4_isOK=this.AV18isOK;
			aP5_Errors=this.AV13Errors;
		}

		public GeneXus.Utils.GXBaseCollection<SdtDynFormGAMError> executeUdp( string aP0_OldName ,
															string aP1_Name ,
															string aP2_OldAction ,
															string aP3_Action ,
															out bool aP4_isOK )
		{
			execute(aP0_OldName, aP1_Name, aP2_OldAction, aP3_Action, out aP4_isOK, out aP5_Errors);
			return AV13Errors ;
		}

		/// <summary>
		/// Builds a separate instance with its own context, copies this context's submit settings
		/// into it and queues it; the out values come from this instance's fields right after
		/// queueing, not from the queued instance.
		/// </summary>
		public void executeSubmit( string aP0_OldName ,
								   string aP1_Name ,
								   string aP2_OldAction ,
								   string aP3_Action ,
								   out bool aP4_isOK ,
								   out GeneXus.Utils.GXBaseCollection<SdtDynFormGAMError> aP5_Errors )
		{
			dynformupdatedfformpermissioningam objdynformupdatedfformpermissioningam;
			objdynformupdatedfformpermissioningam = new dynformupdatedfformpermissioningam();
			objdynformupdatedfformpermissioningam.AV20OldName = aP0_OldName;
			objdynformupdatedfformpermissioningam.AV19Name = aP1_Name;
			objdynformupdatedfformpermissioningam.AV22OldAction = aP2_OldAction;
			objdynformupdatedfformpermissioningam.AV8Action = aP3_Action;
			objdynformupdatedfformpermissioningam.AV18isOK = false ;
			objdynformupdatedfformpermissioningam.AV13Errors = new GeneXus.Utils.GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm") ;
			objdynformupdatedfformpermissioningam.context.SetSubmitInitialConfig(context);
			objdynformupdatedfformpermissioningam.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objdynformupdatedfformpermissioningam);
			aP4_isOK=this.AV18isOK;
			aP5_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Logs the exception to the event log under that source name, then rethrows it on the
		/// worker thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((dynformupdatedfformpermissioningam)stateInfo).executePrivate();
			}
			catch ( System.Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw e;
			}
		}
		void executePrivate( )
		{
			AV18isOK = false;
			// Permission work happens only when pwfisgamauthentication returns true.
			if ( new pwfisgamauthentication(context).executeUdp( ) )
			{
				// The lookup key is a plain concatenation, so OldName "Form1" and OldAction "Edit"
				// look up "Form1Edit".
				AV10ApplicationPermission = AV15GAMApplication.getpermissionbyname(AV20OldName+AV22OldAction, out  AV17GAMErrors);
				// The update runs only when the lookup reported no errors; otherwise the lookup
				// errors stay in AV17GAMErrors for the loop below.
				if ( AV17GAMErrors.Count == 0 )
				{
					AV10ApplicationPermission.gxTpr_Description = AV19Name+AV8Action;
					AV10ApplicationPermission.gxTpr_Name = AV19Name+AV8Action;
					AV15GAMApplication.updatepermission(AV10ApplicationPermission, out  AV17GAMErrors);
				}
				// Walks AV17GAMErrors from index 1, so it reports the errors of whichever GAM call
				// ran last.
				AV25GXV1 = 1;
				while ( AV25GXV1 <= AV17GAMErrors.Count )
				{
					AV16GAMError = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV17GAMErrors.Item(AV25GXV1));
					// On each pass a new collection is created and the single AV12Error object,
					// holding the current GAM error's message and code, is added to it.
					AV13Errors = new GeneXus.Utils.GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm");
					AV12Error.gxTpr_Message = AV16GAMError.gxTpr_Message;
					AV12Error.gxTpr_Code = AV16GAMError.gxTpr_Code;
					AV13Errors.Add(AV12Error, 0);
					AV25GXV1 = (int)(AV25GXV1+1);
				}
			}
			else
			{
				// isOK becomes true only on this path, where GAM authentication is off and no
				// permission is touched.
				AV18isOK = true;
			}
			cleanup();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Creates the GAM application, permission, error list and error items and clears Gx_err;
		/// executePrivate relies on these objects existing.
		/// </summary>
		public override void initialize( )
		{
			AV10ApplicationPermission = new GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission(context);
			AV17GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
			AV15GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
			AV16GAMError = new GeneXus.Programs.genexussecurity.SdtGAMError(context);
			AV12Error = new SdtDynFormGAMError(context);
			context.Gx_err = 0;
		}

	}

}
