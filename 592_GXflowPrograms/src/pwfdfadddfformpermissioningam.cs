/*
 * Creates a GAM permission for a dynamic-form action. execute stores the name and action, resets
 * the outputs and runs the procedure. ExecutePrivate first asks pwfisgamauthentication whether GAM
 * is in use, then loads the GAM application with a hard-coded GUID and looks up the permission
 * named Name+Action. If that lookup comes back without errors, the permission is taken as already
 * present and an error is returned. Otherwise a new permission is added. GAM errors are copied
 * into the DynForm error type before cleanup.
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
	public class pwfdfadddfformpermissioningam : GXProcedure
	{
		/// <summary>
		/// Settings are read from Config on first use and then kept in these static fields; null
		/// means not yet read.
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
					// If the key is missing from the configuration, "Default" is stored, so later
					// calls skip the lookup.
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
				// A schema of "WF" gives the prefix "WF."; an empty schema gives no prefix, so
				// table names stay unqualified.
				if( GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				return string.Empty;
			}
		}

		/// <summary>
		/// Standalone entry point: it owns a new context and loads its data stores. IsMain is set
		/// to true so that cleanup closes the connections.
		/// </summary>
		public pwfdfadddfformpermissioningam()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry point: it shares the caller's context. IsMain is false, so the connections
		/// stay open for the caller.
		/// </summary>
		public pwfdfadddfformpermissioningam(IGxContext context)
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
			// The outputs start as false and an empty collection, so any path that does not set
			// them still returns defined values.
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
			// aP3_Errors only receives the discarded out argument; the caller gets the errors as
			// the return value instead.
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
			// Runs through SubmitImpl instead of ExecuteImpl; the out values are copied from the
			// fields right after it returns.
			SubmitImpl();
			aP2_isOK=this.AV18isOK;
			aP3_Errors=this.AV13Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV18isOK = false ;
			// When this check returns false, all GAM work is skipped and the call reports success.
			if ( new pwfisgamauthentication(context).executeUdp( ))
			{
				AV15GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getapplicationbyguid("b8f26989-b88b-43e7-8219-d4d3c30504d2", out  AV17GAMErrors);
				// The permission name is the two inputs joined with no separator, e.g. "Invoice"
				// and "_Approve" give "Invoice_Approve".
				AV10ApplicationPermission = AV15GAMApplication.getpermissionbyname(AV19Name+AV8Action, out  AV17GAMErrors);
				// An empty error list means the lookup found the permission. In that case nothing
				// is added, isOK stays false, and a single error is built from message 2001 with
				// code 10001.
				if ( AV17GAMErrors.Count == 0 )
				{
					AV13Errors = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm") ;
					GXt_char1 = "";
					new wfgeterrormessage(context ).execute( 2001, out  GXt_char1) ;
					AV12Error.gxTpr_Message = GXt_char1;
					AV12Error.gxTpr_Code = 10001;
					AV13Errors.Add(AV12Error, 0);
				}
				else
				{
					AV10ApplicationPermission = new GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission(context);
					AV10ApplicationPermission.gxTpr_Name = AV19Name+AV8Action;
					AV10ApplicationPermission.gxTpr_Description = AV19Name+AV8Action;
					// The new permission gets its own name as its description and access type "R";
					// isOK takes the result of addpermission.
					AV10ApplicationPermission.gxTpr_Accesstype = "R";
					AV18isOK = AV15GAMApplication.addpermission(AV10ApplicationPermission, out  AV17GAMErrors);
				}
				AV21GXV1 = 1;
				// The GAM error list is read from index 1 to Count. Each pass creates a new
				// AV13Errors and adds the shared AV12Error, which holds the current GAM error's
				// code and message.
				while ( AV21GXV1 <= AV17GAMErrors.Count )
				{
					AV16GAMError = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV17GAMErrors.Item(AV21GXV1));
					AV13Errors = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm") ;
					AV12Error.gxTpr_Code = AV16GAMError.gxTpr_Code;
					AV12Error.gxTpr_Message = AV16GAMError.gxTpr_Message;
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
		/// Creates the working objects that ExecutePrivate fills in. execute calls this before
		/// ExecuteImpl.
		/// </summary>
		public override void initialize( )
		{
			AV13Errors = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm") ;
			AV15GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
			AV17GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
			AV10ApplicationPermission = new GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission(context);
			AV12Error = new SdtDynFormGAMError(context);
			GXt_char1 = "";
			AV16GAMError = new GeneXus.Programs.genexussecurity.SdtGAMError(context);
		}

		private int AV21GXV1 ;
		private string AV19Name ;
		private string AV8Action ;
		private string GXt_char1 ;
		private bool AV18isOK ;
		private GXBaseCollection<SdtDynFormGAMError> AV13Errors ;
		private GeneXus.Programs.genexussecurity.SdtGAMApplication AV15GAMApplication ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV17GAMErrors ;
		private GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission AV10ApplicationPermission ;
		private SdtDynFormGAMError AV12Error ;
		private GeneXus.Programs.genexussecurity.SdtGAMError AV16GAMError ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtDynFormGAMError> aP3_Errors ;
	}

}
