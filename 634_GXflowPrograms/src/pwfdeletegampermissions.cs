/*
 * Deletes every permission of one GAM application whose name matches the given permission name.
 * execute runs on the caller's thread, while executeSubmit copies the name into a fresh instance
 * and runs it on the thread pool. Both paths call initialize before executePrivate, which relies
 * on the objects initialize creates. executePrivate looks up the application by its GUID, filters
 * its permissions by name and deletes each match, collecting errors into one shared collection
 * passed by reference. cleanup then closes connections only when this instance owns its context.
 */
namespace GXflow.Programs {
  using GeneXus.Data;
  using GeneXus.Application;
  using GeneXus.Utils;
  using GeneXus.Configuration;
  using System;
  using System.Threading;
  using GeneXus.Procedure;
  using GeneXus.Web;
  using System.Xml.Serialization;
  using GeneXus.Http.Client;
  using GeneXus.Http;
  using GeneXus.Data.ADO;
  using GeneXus.Data.NTier;
  using GxClasses.Web;
  public class pwfdeletegampermissions : GXProcedure
  {
    /// <summary>
    /// Standalone entry point: builds its own context and data stores, so IsMain is true and
    /// cleanup closes the connections.
    /// </summary>
    public pwfdeletegampermissions( )
    {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
    }

    /// <summary>
    /// Shares the caller's context, and IsMain stays false so cleanup leaves the caller's
    /// connections open.
    /// </summary>
    public pwfdeletegampermissions( IGxContext context )
    {
      this.context = context;
      IsMain = false;
    }

    public void release( )
    {
    }

    public void execute( string aP0_permissionName )
    {
      this.AV26permissionName = aP0_permissionName;
      initialize();
      executePrivate();
    }

    /// <summary>
    /// Returns as soon as the work item is queued, so the caller gets no result; the queued
    /// instance, not this one, holds the name.
    /// </summary>
    public void executeSubmit( string aP0_permissionName )
    {
      pwfdeletegampermissions objpwfdeletegampermissions;
      objpwfdeletegampermissions = new pwfdeletegampermissions();
      objpwfdeletegampermissions.AV26permissionName = aP0_permissionName;
      objpwfdeletegampermissions.context.SetSubmitInitialConfig(context);
      objpwfdeletegampermissions.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfdeletegampermissions);
    }

    /// <summary>
    /// Logs any exception to the event log before rethrowing it on the pool thread.
    /// </summary>
    private void executePrivateCatch( object stateInfo )
    {
      try
      {
        ((pwfdeletegampermissions)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
        GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
        throw e;
      }
    }

    private void executePrivate( )
    {
      AV11GAMApplication = AV8GAMRepository.getapplicationbyguid("YOUR_GAM_APPLICATION_GUID", ref AV20GAMErrors);
      AV10filter.gxTpr_Name = AV26permissionName;
      AV19GAMAppPermissions = AV11GAMApplication.getpermissions(AV10filter, ref AV20GAMErrors);
      // GeneXus collections are indexed from 1, so a filter returning 3 permissions visits
      // Item(1), Item(2) and Item(3).
      AV30GXV1 = 1;
      while ( AV30GXV1 <= AV19GAMAppPermissions.Count )
      {
         AV13GAMAppPermission = ((SdtGAMApplicationPermission)AV19GAMAppPermissions.Item(AV30GXV1));
         AV11GAMApplication.deletepermission(AV13GAMAppPermission, ref AV20GAMErrors);
         AV30GXV1 = (int)(AV30GXV1+1);
      }
      cleanup();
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

    protected void CloseOpenCursors()
    {
    }

    /// <summary>
    /// Creates every object executePrivate dereferences; without this call those fields stay null.
    /// </summary>
    public override void initialize( )
    {
      AV11GAMApplication = new SdtGAMApplication(context);
      AV20GAMErrors = new GXExternalCollection<SdtGAMError>( context, "SdtGAMError", "GXflow.Programs");
      AV8GAMRepository = new SdtGAMRepository(context);
      AV10filter = new SdtGAMApplicationPermissionFilter(context);
      AV19GAMAppPermissions = new GXExternalCollection<SdtGAMApplicationPermission>( context, "SdtGAMApplicationPermission", "GXflow.Programs");
      AV13GAMAppPermission = new SdtGAMApplicationPermission(context);
      /* GeneXus formulas. */
      context.Gx_err = 0;
    }

    /// <summary>
    /// Yields the configured schema plus a dot, for example "wf" becomes "wf.", or an empty string
    /// when no schema is set.
    /// </summary>
    private string GXflowDBSchemaPrefix
    {
      get {
         string dbSchemaPrefix = "";
         if (GXflowDBSchema != string.Empty)
         {
            dbSchemaPrefix = GXflowDBSchema + ".";
         }
         else
         {
            dbSchemaPrefix = "";
         }
         return dbSchemaPrefix;
      }

    }

    private string GXflowDataStore
    {
      get {
         // Reads the setting once per process into the static field and falls back to "Default"
         // when the key is absent; later instances reuse the cached value.
         if ( _GXflowDataStore == null ) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out  _GXflowDataStore)) { _GXflowDataStore = "Default" ;} }
         return _GXflowDataStore ;
      }

    }

    private string GXflowDBSchema
    {
      get {
         if ( _GXflowDBSchema == null ) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out  _GXflowDBSchema)) { _GXflowDBSchema = "" ;} }
         return _GXflowDBSchema ;
      }

    }

    private string GXFlowDeclareRI
    {
      get {
         if ( _GXFlowDeclareRI == null ) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out  _GXFlowDeclareRI)) { _GXFlowDeclareRI = "" ;} }
         return _GXFlowDeclareRI ;
      }

    }

    private static string _GXflowDataStore ;
    private static string _GXflowDBSchema ;
    private static string _GXFlowDeclareRI ;
    private int AV30GXV1 ;
    private string AV26permissionName ;
    private SdtGAMRepository AV8GAMRepository ;
    private GXExternalCollection<SdtGAMError> AV20GAMErrors ;
    private GXExternalCollection<SdtGAMApplicationPermission> AV19GAMAppPermissions ;
    private SdtGAMApplication AV11GAMApplication ;
    private SdtGAMApplicationPermission AV13GAMAppPermission ;
    private SdtGAMApplicationPermissionFilter AV10filter ;
  }

}
