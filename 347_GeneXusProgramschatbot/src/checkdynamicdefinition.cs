/*
 * Reads one setting per chatbot instance from the chatbot configuration file and reports whether
 * that instance's definition is dynamic. Each public entry point resets the outputs and runs
 * ExecutePrivate, either directly or through SubmitImpl. It then copies the fields back into the
 * out parameters. ExecutePrivate builds the property key from the instance name and fetches its
 * value. A missing value, or one that is not a boolean literal, becomes an error message in the
 * collection and sets HasErrors. Only "true" or "false", in any letter case, passes without an
 * error.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Programs.chatbot;
namespace GeneXus.Programs.chatbot
{
 public class checkdynamicdefinition : GXProcedure
 {
  /// <summary>
  /// Standalone constructor: it creates its own context and loads the data stores, and IsMain set
  /// to true makes cleanup close the connections.
  /// </summary>
  public checkdynamicdefinition( )
  {
   context = new GxContext( ) ;
   DataStoreUtil.LoadDataStores( context);
   IsMain = true ;
   context . SetDefaultTheme("Carmine" , false);
  }
  /// <summary>
  /// Constructor for calls from another program: it shares the caller's context, so cleanup leaves
  /// those connections open.
  /// </summary>
  public checkdynamicdefinition( IGxContext context )
  {
   this.context = context;
   IsMain = false;
  }

  /// <summary>
  /// Inputs and output fields are set before initialize runs, and initialize recreates the message
  /// collection, so messages never carry over from an earlier call on the same object.
  /// </summary>
  public void execute( string aP0_Instance ,
                       out bool aP1_IsDynamic ,
                       out bool aP2_HasErrors ,
                       out GXBaseCollection<SdtMessages_Message> aP3_Messages )
  {
   this.AV10Instance = aP0_Instance;
   this.AV11IsDynamic = false ;
   this.AV9HasErrors = false ;
   this.AV13Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
   initialize();
   ExecutePrivate();
   aP1_IsDynamic=this.AV11IsDynamic;
   aP2_HasErrors=this.AV9HasErrors;
   aP3_Messages=this.AV13Messages;
  }

  /// <summary>
  /// Function-style variant that returns the message collection; its out value for messages lands
  /// in a private field.
  /// </summary>
  public GXBaseCollection<SdtMessages_Message> executeUdp( string aP0_Instance ,
                                                           out bool aP1_IsDynamic ,
                                                           out bool aP2_HasErrors )
  {
   execute(aP0_Instance, out aP1_IsDynamic, out aP2_HasErrors, out aP3_Messages);
   return AV13Messages ;
  }

  /// <summary>
  /// Same outputs as execute, but the work runs through SubmitImpl and initialize is not called
  /// here; results are copied right after SubmitImpl returns.
  /// </summary>
  public void executeSubmit( string aP0_Instance ,
                             out bool aP1_IsDynamic ,
                             out bool aP2_HasErrors ,
                             out GXBaseCollection<SdtMessages_Message> aP3_Messages )
  {
   this.AV10Instance = aP0_Instance;
   this.AV11IsDynamic = false ;
   this.AV9HasErrors = false ;
   this.AV13Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
   SubmitImpl();
   aP1_IsDynamic=this.AV11IsDynamic;
   aP2_HasErrors=this.AV9HasErrors;
   aP3_Messages=this.AV13Messages;
  }

  protected override void ExecutePrivate( )
  {
   AV8ConfigurationPath = "GXCF_Chatbots.config";
   new GeneXus.Core.genexus.common.SdtLog(context).debug( "Configuration path: "+AV8ConfigurationPath, "Chatbot Generator");
   // For an instance named "Sales" the key becomes "Chatbot:Sales:DynamicChatbotDefinition".
   AV14Property = StringUtil.Format( "Chatbot:%1:DynamicChatbotDefinition", AV10Instance, "", "", "", "", "", "", "", "");
   new GeneXus.Core.genexus.common.SdtLog(context).debug( "Dynamic property: "+AV14Property, "Chatbot Generator");
   AV16StringDynamic = new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context).getvalue( AV14Property, AV8ConfigurationPath);
   new GeneXus.Core.genexus.common.SdtLog(context).debug( "Provider: "+AV16StringDynamic, "Chatbot Generator");
   AV9HasErrors = false;
   // RTrim makes a value made only of spaces count as missing, which yields error GXCF1003.
   if ( StringUtil.StrCmp(StringUtil.RTrim( AV16StringDynamic), "") == 0 )
   {
    AV12Message = new SdtMessages_Message(context);
    AV12Message.gxTpr_Type = 1;
    AV12Message.gxTpr_Id = "GXCF1003";
    AV12Message.gxTpr_Description = StringUtil.Format( "%1: Dynamic definition not found in the configuration file.", AV12Message.gxTpr_Id, "", "", "", "", "", "", "", "");
    new GeneXus.Core.genexus.common.SdtLog(context).error( AV12Message.gxTpr_Description, "Chatbot Generator");
    AV13Messages.Add(AV12Message, 0);
    AV9HasErrors = true;
   }
   else
   {
    // The flag is parsed before the value is checked, so IsDynamic holds whatever BooleanUtil.Val
    // returns even when the value is then reported as invalid.
    AV11IsDynamic = BooleanUtil.Val( AV16StringDynamic);
    // The check ignores case, so "TRUE" passes, while "1" or "yes" are reported as GXCF1004.
    if ( ! ( StringUtil.StrCmp(StringUtil.Lower( AV16StringDynamic), "false") == 0 || StringUtil.StrCmp(StringUtil.Lower( AV16StringDynamic), "true") == 0 ) )
    {
     AV12Message = new SdtMessages_Message(context);
     AV12Message.gxTpr_Type = 1;
     AV12Message.gxTpr_Id = "GXCF1004";
     AV12Message.gxTpr_Description = StringUtil.Format( "%1: %2 is not a valid value for dynamic definition.", AV12Message.gxTpr_Id, AV16StringDynamic, "", "", "", "", "", "", "");
     new GeneXus.Core.genexus.common.SdtLog(context).error( AV12Message.gxTpr_Description, "Chatbot Generator");
     AV13Messages.Add(AV12Message, 0);
     AV9HasErrors = true;
    }
   }
   this.cleanup();
  }

  /// <summary>
  /// Closes cursors, closes connections only when this object created its own context, and then
  /// calls ExitApp.
  /// </summary>
  public override void cleanup( )
  {
   CloseCursors();
   if ( IsMain )
   {
    context.CloseConnections() ;
   }
   ExitApp();
  }

  public override void initialize( )
  {
   AV13Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
   AV8ConfigurationPath = "";
   AV14Property = "";
   AV16StringDynamic = "";
   AV12Message = new SdtMessages_Message(context);
  }

  private string AV8ConfigurationPath ;
  private string AV10Instance ;
  private string AV14Property ;
  private string AV16StringDynamic ;
  private bool AV11IsDynamic ;
  private bool AV9HasErrors ;
  /// <summary>
  /// Receives the messages out value from executeUdp; nothing else in the class reads it.
  /// </summary>
  private GXBaseCollection<SdtMessages_Message> aP3_Messages ;
  private GXBaseCollection<SdtMessages_Message> AV13Messages ;
  private GeneXus.Utils.SdtMessages_Message AV12Message ;
  private bool aP1_IsDynamic ;
  private bool aP2_HasErrors ;
 }

}
