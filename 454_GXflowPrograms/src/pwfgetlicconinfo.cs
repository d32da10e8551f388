/*
 * Builds one comma-separated text line that describes the protection settings and returns it.
 * ExecutePrivate gets an SdtWFSDTProtectionSettings from pwfgetprotectionsettings, passing the
 * same context, and formats six key=value pairs from it. The text comes back through execute's out
 * parameter or as executeUdp's return value. The configuration values are cached in static fields,
 * so each key is read at most once per process.
 */
using GeneXus.Utils;

namespace GXflow.Programs {
      public class pwfgetlicconinfo : GeneXus.Procedure.GXProcedure {
         private string AV11settingsOutput ;
         private SdtWFSDTProtectionSettings AV10settings ;
         private SdtWFSDTProtectionSettings GXt_SdtWFSDTProtectionSettings1 ;
         private string aP0_settingsOutput ;
 /// <summary>
 /// Static, so the lookup runs only on first access; when the key is missing the property falls
 /// back to "Default".
 /// </summary>
 private static string _GXflowDataStore = null;

private string GXflowDataStore
{
  get {
    if (_GXflowDataStore == null) {
      if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
    }
    return _GXflowDataStore;
  }
}

private static string _GXflowDBSchema = null;

private string GXflowDBSchema
{
  get {
    if (_GXflowDBSchema == null) {
      if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
    }
    return _GXflowDBSchema;
  }
}

private static string _GXFlowDeclareRI = null;

private string GXFlowDeclareRI
{
  get {
    if (_GXFlowDeclareRI == null) {
      if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
    }
    return _GXFlowDeclareRI;
  }
}

/// <summary>
/// Turns the schema into a table prefix: schema wf gives "wf." and an empty schema gives an empty
/// prefix.
/// </summary>
private string GXflowDBSchemaPrefix
{
  get {
    if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
  }
}
         /// <summary>
         /// The standalone entry owns a new context, so IsMain is true and cleanup closes that
         /// context's connections.
         /// </summary>
         public pwfgetlicconinfo( )
         {
            context = new GeneXus.Application.GxContext( );
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("GXflowDS", true);
         }

           /// <summary>
           /// Shares the caller's context; IsMain false leaves closing the connections to the
           /// caller.
           /// </summary>
           public pwfgetlicconinfo( GeneXus.Application.IGxContext context )
         {
            this.context =  context ;
            IsMain = false;
         }

         public void execute( out string aP0_settingsOutput )
         {
            this.AV11settingsOutput = "" ;
            initialize();
            ExecutePrivate();
            aP0_settingsOutput=this.AV11settingsOutput;
         }

         public string executeUdp( )
         {
            // The field aP0_settingsOutput only fills the out slot; the value returned is
            // AV11settingsOutput, which execute has just set.
            execute(out aP0_settingsOutput);
            return AV11settingsOutput ;
         }

         public void executeSubmit( out string aP0_settingsOutput )
         {
            this.AV11settingsOutput = "" ;
            SubmitImpl();
            aP0_settingsOutput=this.AV11settingsOutput;
         }

         protected override void ExecutePrivate( )
         {
            // The holder is pre-filled with the current object because the callee's out parameter
            // overwrites it; the result is then copied back into AV10settings.
            GXt_SdtWFSDTProtectionSettings1 = AV10settings;
            new pwfgetprotectionsettings(context ).execute( out  GXt_SdtWFSDTProtectionSettings1) ;
            AV10settings = GXt_SdtWFSDTProtectionSettings1;
            // Local is true only when Method equals 1. The port is printed four characters wide
            // and then trimmed, so port 25 becomes "25". The trailing empty arguments match no
            // placeholder in the six-field format.
            AV11settingsOutput = StringUtil.Format( "Local=%1,Host=%2,Port=%3,User=%4,Password=%5,Log=%6", StringUtil.BoolToStr( AV10settings.gxTpr_Method==1), AV10settings.gxTpr_Host, StringUtil.Trim( StringUtil.Str( (decimal)(AV10settings.gxTpr_Port), 4, 0)), AV10settings.gxTpr_User, AV10settings.gxTpr_Password, StringUtil.BoolToStr( AV10settings.gxTpr_Generatelog), "", "", "");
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

         public override void initialize( )
         {
            AV11settingsOutput = "" ;
            AV10settings = new SdtWFSDTProtectionSettings(context);
            GXt_SdtWFSDTProtectionSettings1 = new SdtWFSDTProtectionSettings(context);
         }

      }

}
