/*
 * Renames a GAM application permission after a dynamic form's name or action changes, and reports
 * GAM errors in the DynForm error format. The permission is looked up by the old name joined to
 * the old action, and its name and description are both set to the new name joined to the new
 * action. GAM errors from the lookup or the update are copied into the returned error collection.
 * When the GAM authentication check reports false, nothing is changed and the success flag is set
 * to true instead.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Cache;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Security;
using System.Xml.Serialization;
using GeneXus.Encryption;
namespace GXflow.Programs {
/// <summary>
/// pwfdfupdatedfformpermissioningam
/// </summary>
public class pwfdfupdatedfformpermissioningam : GXProcedure
{
	/// <summary>
	/// Standalone entry point: creates and owns its context, loads the data stores, and marks
	/// itself main so that cleanup closes the connections.
	/// </summary>
	public pwfdfupdatedfformpermissioningam( )
	{
		context = new GxContext( );
      DataStoreUtil.LoadDataStores(context);
		IsMain = true;
		context.SetDefaultTheme("GXflowDS", true);
	}

	/// <summary>
	/// Shares the caller's context; IsMain set to false leaves the connections open for the caller.
	/// </summary>
	public pwfdfupdatedfformpermissioningam( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void execute( string aP0_OldName ,
                        string aP1_Name ,
                        string aP2_OldAction ,
                        string aP3_Action ,
                        out bool aP4_isOK ,
                        out GXBaseCollection<SdtDynFormGAMError> aP5_Errors )
	{
		this.AV20OldName = aP0_OldName;
		this.AV19Name = aP1_Name;
		this.AV22OldAction = aP2_OldAction;
		this.AV8Action = aP3_Action;
		this.AV18isOK = false ;
		this.AV13Errors = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm") ;
		// initialize replaces the error collection assigned just above, so the collection handed
		// back is the one initialize creates.
		initialize();
		ExecuteImpl();
		aP4_isOK=this.AV18isOK;
		aP5_Errors=this.AV13Errors;
	}

	public GXBaseCollection<SdtDynFormGAMError> executeUdp( string aP0_OldName ,
                                                           string aP1_Name ,
                                                           string aP2_OldAction ,
                                                           string aP3_Action ,
                                                           out bool aP4_isOK )
	{
		// The errors are passed out into the aP5_Errors field, and the same collection is also
		// returned.
		execute(aP0_OldName, aP1_Name, aP2_OldAction, aP3_Action, out aP4_isOK, out aP5_Errors);
		return AV13Errors ;
	}

	public void executeSubmit( string aP0_OldName ,
                              string aP1_Name ,
                              string aP2_OldAction ,
                              string aP3_Action ,
                              out bool aP4_isOK ,
                              out GXBaseCollection<SdtDynFormGAMError> aP5_Errors )
	{
		this.AV20OldName = aP0_OldName;
		this.AV19Name = aP1_Name;
		this.AV22OldAction = aP2_OldAction;
		this.AV8Action = aP3_Action;
		this.AV18isOK = false ;
		this.AV13Errors = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm") ;
		// Unlike execute, this path does not call initialize before running.
		SubmitImpl();
		aP4_isOK=this.AV18isOK;
		aP5_Errors=this.AV13Errors;
	}

	protected override void ExecutePrivate( )
	{
		AV18isOK = false ;
		if ( new pwfisgamauthentication(context).executeUdp( ) )
		{
			// For example, old name Form1 with old action Edit looks up the permission named
			// Form1Edit.
			AV10ApplicationPermission = AV15GAMApplication.getpermissionbyname( AV20OldName+AV22OldAction, out AV17GAMErrors) ;
			// The update runs only when the lookup returned no errors, and its out parameter then
			// overwrites the error list with the update's own errors.
			if ( AV17GAMErrors.Count == 0 )
			{
				AV10ApplicationPermission.gxTpr_Description = AV19Name+AV8Action;
				AV10ApplicationPermission.gxTpr_Name = AV19Name+AV8Action;
				AV15GAMApplication.updatepermission( AV10ApplicationPermission, out AV17GAMErrors) ;
			}
			AV23GXV1 = 1;
			// GAM collections are indexed from 1, so two errors are read as items 1 and 2, and
			// each becomes a new DynForm error carrying the same message and code.
			while ( AV23GXV1 <= AV17GAMErrors.Count )
			{
				AV16GAMError = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV17GAMErrors.Item(AV23GXV1));
				AV12Error = new SdtDynFormGAMError(context);
				AV12Error.gxTpr_Message = AV16GAMError.gxTpr_Message;
				AV12Error.gxTpr_Code = AV16GAMError.gxTpr_Code;
				AV13Errors.Add(AV12Error, 0);
				AV23GXV1 = (int)(AV23GXV1+1);
			}
		}
		else
		{
			// isOK is set to true only on this branch; the GAM branch leaves it false.
			AV18isOK = true ;
		}
		cleanup();
	}

	public override void cleanup( )
	{
		CloseCursors();
      // Connections are closed only when this procedure created its own context.
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
	}

	public override void initialize( )
	{
		AV13Errors = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm");
		AV10ApplicationPermission = new GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission(context);
		AV17GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
		AV15GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
		AV16GAMError = new GeneXus.Programs.genexussecurity.SdtGAMError(context);
		AV12Error = new SdtDynFormGAMError(context);
	}

	private int AV23GXV1 ;
	private string AV20OldName ;
	private string AV19Name ;
	private string AV22OldAction ;
	private string AV8Action ;
	private bool aP4_isOK ;
	private bool AV18isOK ;
	private GXBaseCollection<SdtDynFormGAMError> AV13Errors ;
	private GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission AV10ApplicationPermission ;
	private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV17GAMErrors ;
	private GeneXus.Programs.genexussecurity.SdtGAMApplication AV15GAMApplication ;
	private GeneXus.Programs.genexussecurity.SdtGAMError AV16GAMError ;
	private SdtDynFormGAMError AV12Error ;
	private GXBaseCollection<SdtDynFormGAMError> aP5_Errors ;
	private static string _GXflowDataStore;
	private static string _GXflowDBSchema;
	private static string _GXFlowDeclareRI;
	/// <summary>
	/// Configuration values are read once into static fields and reused for later calls; a missing
	/// data store setting becomes "Default", and missing schema or RI settings become empty.
	/// </summary>
	private string GXflowDataStore
	{
		get {
			if ( _GXflowDataStore == null )
			{
				if (! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					_GXflowDataStore = "Default";
			}
			return _GXflowDataStore;
		}
	}
	private string GXflowDBSchema
	{
		get {
			if ( _GXflowDBSchema == null )
			{
				if (! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					_GXflowDBSchema = "";
			}
			return _GXflowDBSchema;
		}
	}
	private string GXFlowDeclareRI
	{
		get {
			if ( _GXFlowDeclareRI == null )
			{
				if (! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					_GXFlowDeclareRI = "";
			}
			return _GXFlowDeclareRI;
		}
	}
	private string GXflowDBSchemaPrefix
	{
		get {
			// An empty schema yields no prefix; otherwise a dot is appended.
			if (GXflowDBSchema != String.Empty)
				return GXflowDBSchema + ".";
			else
				return String.Empty;
		}
	}
}
}
