/*
 * Sets or adds one named property on a GAM permission, then saves that permission for a GAM user
 * and returns any failures as GXquery error objects. Each entry point (execute, executeUdp,
 * executeSubmit) stores the arguments in fields, calls initialize and then runs executePrivate.
 * executePrivate searches the permission's properties by id, creates the property when it is
 * absent, assigns the value and calls updatepermission on the user. A successful update commits
 * the data stores, and a failed one converts the GAM errors into the returned collection. cleanup
 * closes connections only when this instance created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs
{
  public class addorupdatepropertytouserpermission : GXProcedure
  {
    /// <summary>
    /// Standalone entry that creates and owns a new context, loads its data stores and marks the
    /// instance as main, so cleanup will close the connections it opened.
    /// </summary>
    public addorupdatepropertytouserpermission( )
    {
      context = new GeneXus.Application.GxContext();
      DataStoreUtil.LoadDataStores( context);
      dsDB2400 = context.GetDataStore("DB2400");
      dsDB2Common = context.GetDataStore("DB2Common");
      dsAS400 = context.GetDataStore("AS400");
      dsInformix = context.GetDataStore("Informix");
      dsMySQL = context.GetDataStore("MySQL");
      dsPostgreSQL = context.GetDataStore("PostgreSQL");
      dsOracle = context.GetDataStore("Oracle");
      dsSQLServer = context.GetDataStore("SQLServer");
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("GXquery");
    }

    /// <summary>
    /// Runs inside a caller's context with IsMain false, so cleanup leaves the caller's connections
    /// open.
    /// </summary>
    public addorupdatepropertytouserpermission( IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsDB2400 = context.GetDataStore("DB2400");
      dsDB2Common = context.GetDataStore("DB2Common");
      dsAS400 = context.GetDataStore("AS400");
      dsInformix = context.GetDataStore("Informix");
      dsMySQL = context.GetDataStore("MySQL");
      dsPostgreSQL = context.GetDataStore("PostgreSQL");
      dsOracle = context.GetDataStore("Oracle");
      dsSQLServer = context.GetDataStore("SQLServer");
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Default");
    }

    public void release( )
    {
    }

    /// <summary>
    /// The error collection is created before initialize and cleared again in executePrivate, so it
    /// holds only errors from this call and stays empty when the update succeeds.
    /// </summary>
    public void execute( SdtGAMUser aP0_GAMUser ,
                         SdtGAMPermission aP1_GAMPermission ,
                         string aP2_PropertyId ,
                         string aP3_PropertyValue ,
                         out IGxCollection aP4_GXqueryErrors )
    {
      this.AV17GAMUser = aP0_GAMUser;
      this.AV12GAMPermission = aP1_GAMPermission;
      this.AV8PropertyId = aP2_PropertyId;
      this.AV16PropertyValue = aP3_PropertyValue;
      this.AV9GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
      initialize();
      executePrivate();
      aP4_GXqueryErrors=this.AV9GXqueryErrors;
    }

    public IGxCollection executeUdp( SdtGAMUser aP0_GAMUser ,
                                     SdtGAMPermission aP1_GAMPermission ,
                                     string aP2_PropertyId ,
                                     string aP3_PropertyValue )
    {
      // Passes the aP4_GXqueryErrors field as the out target, then returns AV9GXqueryErrors, which
      // holds the same collection that execute produced.
      execute(aP0_GAMUser, aP1_GAMPermission, aP2_PropertyId, aP3_PropertyValue, out aP4_GXqueryErrors);
      return AV9GXqueryErrors ;
    }

    /// <summary>
    /// Fills a separate, newly constructed instance with the arguments and queues its
    /// executePrivate on the thread pool, returning without waiting for that run to finish.
    /// </summary>
    public void executeSubmit( SdtGAMUser aP0_GAMUser ,
                               SdtGAMPermission aP1_GAMPermission ,
                               string aP2_PropertyId ,
                               string aP3_PropertyValue ,
                               out IGxCollection aP4_GXqueryErrors )
    {
      addorupdatepropertytouserpermission objaddorupdatepropertytouserpermission;
      objaddorupdatepropertytouserpermission = new addorupdatepropertytouserpermission();
      objaddorupdatepropertytouserpermission.AV17GAMUser = aP0_GAMUser;
      objaddorupdatepropertytouserpermission.AV12GAMPermission = aP1_GAMPermission;
      objaddorupdatepropertytouserpermission.AV8PropertyId = aP2_PropertyId;
      objaddorupdatepropertytouserpermission.AV16PropertyValue = aP3_PropertyValue;
      objaddorupdatepropertytouserpermission.AV9GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
      // The new instance's context takes the submit configuration from this instance's context
      // before initialize runs.
      objaddorupdatepropertytouserpermission.context.SetSubmitInitialConfig(context);
      objaddorupdatepropertytouserpermission.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objaddorupdatepropertytouserpermission);
      aP4_GXqueryErrors=this.AV9GXqueryErrors;
    }

    private void executePrivateCatch( object stateInfo )
    {
      try
      {
        ((addorupdatepropertytouserpermission)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
        // Records the exception in the event log before rethrowing, so a failure in the queued run
        // leaves a trace.
        GXUtil.SaveToEventLog("GXquery40U2HF", e);
        throw ;
      }
    }

    void executePrivate( )
    {
      /* GeneXus formulas. */
      AV9GXqueryErrors.Clear();
      // Linear search over the 1-based properties collection, where AV10Found tells the next step
      // whether a match exists. For example, with properties A and B and PropertyId "B", the loop
      // reads index 1, matches at index 2 and breaks, leaving AV13GAMProperty on B.
      AV10Found = false;
      AV20GXV1 = 1;
      while ( AV20GXV1 <= AV12GAMPermission.gxTpr_Properties.Count )
      {
        AV13GAMProperty = ((SdtGAMProperty)AV12GAMPermission.gxTpr_Properties.Item(AV20GXV1));
        if ( StringUtil.StrCmp(AV13GAMProperty.gxTpr_Id, AV8PropertyId) == 0 )
        {
          AV10Found = true;
          if (true) break;
        }
        AV20GXV1 = (int)(AV20GXV1+1);
      }
      // When no property has this id, a new one carrying the id is added to the permission's
      // properties, so the value assignment below applies to it.
      if ( ! AV10Found )
      {
        AV13GAMProperty = new SdtGAMProperty(context);
        AV13GAMProperty.gxTpr_Id = AV8PropertyId;
        AV12GAMPermission.gxTpr_Properties.Add(AV13GAMProperty, 0);
      }
      // Whether found or added, AV13GAMProperty now names the property whose value is set before
      // the permission goes to updatepermission.
      AV13GAMProperty.gxTpr_Value = AV16PropertyValue;
      AV15IsOK = AV17GAMUser.updatepermission(AV12GAMPermission, out  AV11GAMErrors);
      // Data stores are committed only on success; on failure the GAM errors are converted into
      // GXquery errors written to AV9GXqueryErrors.
      if ( AV15IsOK )
      {
        context.CommitDataStores("AddOrUpdatePropertyToUserPermission");
      }
      else
      {
         new GeneXus.Programs.gamerrorstogxqueryerrors(context ).execute(  AV11GAMErrors, out  AV9GXqueryErrors) ;
      }
      // Called at the end of every run, including the queued one.
      cleanup();
    }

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
    /// Resets the working objects before each run, and execute and executeSubmit call it after
    /// storing the arguments and before executePrivate. context.Gx_err is reset to 0.
    /// </summary>
    public override void initialize( )
    {
      AV13GAMProperty = new SdtGAMProperty(context);
      AV11GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
      GXt_objcol_SdtGXqueryError1 = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
      pr_default = new DataStoreProvider(context, new addorupdatepropertytouserpermission__default(), new Object[][] {});
      context.Gx_err = 0;
    }

    /// <summary>
    /// 1-based index for the property search loop.
    /// </summary>
    private int AV20GXV1 ;
    private string AV8PropertyId ;
    private string AV16PropertyValue ;
    private bool AV10Found ;
    private bool AV15IsOK ;
    private IGxDataStore dsDB2400 ;
    private IGxDataStore dsDB2Common ;
    private IGxDataStore dsAS400 ;
    private IGxDataStore dsInformix ;
    private IGxDataStore dsMySQL ;
    private IGxDataStore dsPostgreSQL ;
    private IGxDataStore dsOracle ;
    private IGxDataStore dsSQLServer ;
    private IGxDataStore dsGAM ;
    private IGxDataStore dsDefault ;
    private IGxCollection aP4_GXqueryErrors ;
    private IDataStoreProvider pr_default ;
    [ObjectCollection(ItemType=typeof( SdtGAMError ))]
    private IGxCollection AV11GAMErrors ;
    [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
    private IGxCollection AV9GXqueryErrors ;
    private SdtGAMPermission AV12GAMPermission ;
    private SdtGAMProperty AV13GAMProperty ;
    private SdtGAMUser AV17GAMUser ;
    [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
    private IGxCollection GXt_objcol_SdtGXqueryError1 ;
  }

}
