/*
 * Reports whether an event is enabled: both the general setting 1300 and the setting for the given
 * preference id must read true through `pwfgetsettingboolean`.
 */
namespace GXflow.Programs
{
  public class pwfisenabledevent : GeneXus.Procedure.GXProcedure
  {
    public pwfisenabledevent( )
    {
      context = new GeneXus.Application.GxContext( ) ;
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GXflowDS", true);
    }

    public pwfisenabledevent( GeneXus.Application.IGxContext context )
    {
      this.context = context;
      IsMain = false;
    }

    /// <summary>
    /// The result starts as false and is replaced only by the combined result of the two setting
    /// lookups.
    /// </summary>
    public void execute( short aP0_WFPrefId ,
                         out bool aP1_enabled )
    {
      this.AV13WFPrefId = aP0_WFPrefId;
      this.AV18enabled = false ;
      initialize();
      ExecutePrivate();
      aP1_enabled=this.AV18enabled;
   }

   /// <summary>
   /// Returns the same flag as execute, as a plain return value.
   /// </summary>
   public bool executeUdp( short aP0_WFPrefId )
   {
      execute(aP0_WFPrefId, out aP1_enabled);
      return AV18enabled ;
   }

   public void executeSubmit( short aP0_WFPrefId ,
                              out bool aP1_enabled )
   {
      this.AV13WFPrefId = aP0_WFPrefId;
      this.AV18enabled = false ;
      SubmitImpl();
      aP1_enabled=this.AV18enabled;
   }

   protected override void ExecutePrivate( )
   {
      GXt_boolean1 = AV18enabled;
      // Both settings are read before they are combined, so the second lookup runs even when
      // setting 1300 is false.
      new GXflow.Programs.pwfgetsettingboolean(context ).execute(  1300, out  GXt_boolean1) ;
      GXt_boolean2 = AV18enabled;
      new GXflow.Programs.pwfgetsettingboolean(context ).execute(  AV13WFPrefId, out  GXt_boolean2) ;
      // True only when both are true; for example, 1300 true and the preference false gives false.
      AV18enabled = (bool)(GXt_boolean1&&GXt_boolean2);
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
   /// There is no working state to reset; the result is set in execute before the run.
   /// </summary>
   public override void initialize( )
   {
   }

   private string GXflowDataStore
   { get {
           if ( _GXflowDataStore == null )
           {
              if ( ! GeneXus.Configuration.Config .GetValueOf("GXflowDataStore",  out _GXflowDataStore) )
              {
                 _GXflowDataStore =  "Default";
              }
           }
           return _GXflowDataStore ;
   } 
   }

   private static string _GXflowDataStore=null ;
   private string GXflowDBSchema
   { get {
           if ( _GXflowDBSchema == null )
           {
              if ( ! GeneXus.Configuration.Config .GetValueOf("GXflowDBSchema",  out _GXflowDBSchema) )
              {
                 _GXflowDBSchema =  "";
              }
           }
           return _GXflowDBSchema ;
   } 
   }

   private static string _GXflowDBSchema=null ;
   private string GXFlowDeclareRI
   { get {
           if ( _GXFlowDeclareRI == null )
           {
              if ( ! GeneXus.Configuration.Config .GetValueOf("GXflowDeclareRI",  out _GXFlowDeclareRI) )
              {
                 _GXFlowDeclareRI =  "";
              }
           }
           return _GXFlowDeclareRI ;
   } 
   }

   private static string _GXFlowDeclareRI=null ;
   /// <summary>
   /// Schema name plus a dot, or empty when no schema is configured.
   /// </summary>
   private string GXflowDBSchemaPrefix
   { get {
           if ( GXflowDBSchema != string.Empty)
                 return GXflowDBSchema + ".";
            else
                 return string.Empty;
   } 
   }

   private short AV13WFPrefId ;
   private bool AV18enabled ;
   private bool GXt_boolean1 ;
   private bool GXt_boolean2 ;
   private bool aP1_enabled ;
}

}
