/*
 * Deletes the GAM permission for a dynamic-form action. execute stores the name and action, resets
 * the outputs and runs the procedure. ExecutePrivate asks pwfisgamauthentication whether GAM is in
 * use, loads the GAM application with a hard-coded GUID and looks up the permission named
 * Name+Action. The delete is attempted only when that lookup returns no errors. Any errors left in
 * the GAM list are copied into the DynForm error type before cleanup.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using System;

namespace GXflow.Programs
{
	public class pwfdfdeletedfformpermissioningam : GXProcedure
	{
		/// <summary>
		/// Settings are cached per process in static fields once they have been read from Config;
		/// null means not yet read.
		/// </summary>
		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;

		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					// A missing GXflowDataStore key falls back to "Default" and is kept for later
					// calls.
					if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				// Appends a dot to a non-empty schema, e.g. "WF" becomes "WF."; no schema means no
				// prefix.
				if( GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				return string.Empty;
			}
		}

		/// <summary>
		/// Owns a fresh context and its data stores. IsMain makes cleanup close the connections.
		/// </summary>
		public pwfdfdeletedfformpermissioningam()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Reuses the caller's context, and its connections are left open for the caller to close.
		/// </summary>
		public pwfdfdeletedfformpermissioningam(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Name ,
		                     string aP1_Action ,
		                     out bool aP2_isOK ,
		                     out GXBaseCollection<SdtDynFormGAMError> aP3_Errors )
		{
			this.AV19Name = aP0_Name;
			this.AV8Action = aP1_Action;
			this.AV18isOK = false ;
			// The outputs are reset before the run, so each path returns a defined flag and
			// collection.
			this.AV13Errors = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm") ;
			initialize();
			ExecuteImpl();
			aP2_isOK=this.AV18isOK;
			aP3_Errors=this.AV13Errors;
		}

		public GXBaseCollection<SdtDynFormGAMError> executeUdp( string aP0_Name ,
		                                                        string aP1_Action ,
		                                                        out bool aP2_isOK )
		{
			// The errors come back as the return value; aP3_Errors only absorbs the out argument.
			execute(aP0_Name, aP1_Action, out aP2_isOK, out aP3_Errors);
			return AV13Errors ;
		}

		public void executeSubmit(  string aP0_Name ,
		                            string aP1_Action ,
		                            out bool aP2_isOK ,
		                            out GXBaseCollection<SdtDynFormGAMError> aP3_Errors )
		{
			this.AV19Name = aP0_Name;
			this.AV8Action = aP1_Action;
			this.AV18isOK = false ;
			this.AV13Errors = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm") ;
			// Runs through SubmitImpl; the flag and errors are copied from the fields once it
			// returns.
			SubmitImpl();
			aP2_isOK=this.AV18isOK;
			aP3_Errors=this.AV13Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV18isOK = false ;
			// If this returns false, GAM is bypassed and isOK is set to true without touching any
			// permission.
			if ( new pwfisgamauthentication(context).executeUdp( ))
			{
				AV15GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getapplicationbyguid("b8f26989-b88b-43e7-8219-d4d3c30504d2", out  AV17GAMErrors);
				// The name matches the one the add procedure builds: Name followed directly by
				// Action.
				AV10ApplicationPermission = AV15GAMApplication.getpermissionbyname(AV19Name+AV8Action, out  AV17GAMErrors);
				// The delete runs only when the lookup found the permission. deletepermission then
				// overwrites AV17GAMErrors with its own errors.
				if ( AV17GAMErrors.Count == 0 )
				{
					AV15GAMApplication.deletepermission(AV10ApplicationPermission, out  AV17GAMErrors);
				}
				AV21GXV1 = 1;
				// The loop walks the GAM errors from 1 to Count. On each pass it starts a new
				// AV13Errors and adds AV12Error carrying that error's message and code.
				while ( AV21GXV1 <= AV17GAMErrors.Count )
				{
					AV16GAMError = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV17GAMErrors.Item(AV21GXV1));
					AV13Errors = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm") ;
					AV12Error.gxTpr_Message = AV16GAMError.gxTpr_Message;
					AV12Error.gxTpr_Code = AV16GAMError.gxTpr_Code;
					AV13Errors.Add(AV12Error, 0);
					AV21GXV1 = (int)(AV21GXV1+1);
				}
			}
			else
			{
				AV18isOK = true;
			}
			cleanup();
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

		/// <summary>
		/// Prepares the GAM objects and error holders that ExecutePrivate uses.
		/// </summary>
		public override void initialize( )
		{
			AV13Errors = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm") ;
			AV15GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
			AV17GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
			AV10ApplicationPermission = new GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission(context);
			AV16GAMError = new GeneXus.Programs.genexussecurity.SdtGAMError(context);
			AV12Error = new SdtDynFormGAMError(context);
		}

		private int AV21GXV1 ;
		private string AV19Name ;
		private string AV8Action ;
		private bool AV18isOK ;
		private GXBaseCollection<SdtDynFormGAMError> AV13Errors ;
		private GeneXus.Programs.genexussecurity.SdtGAMApplication AV15GAMApplication ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV17GAMErrors ;
		private GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission AV10ApplicationPermission ;
		private GeneXus.Programs.genexussecurity.SdtGAMError AV16GAMError ;
		private SdtDynFormGAMError AV12Error ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtDynFormGAMError> aP3_Errors ;
	}

}
