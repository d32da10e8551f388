/*
 * Looks up one named value in a user's stored chatbot context. The instance and user id are passed
 * to the CommonChatbots.GetContext procedure, loaded by name through ClassLoader, and the context
 * JSON it writes back is parsed as an SdtAnalyzeResponse. Its CustomContext key/value items are
 * then searched for a key equal to Parameter, and the match is returned through the out parameter.
 * When the context is empty or the key is missing, a GXCF7001 or GXCF7002 message is added and
 * logged instead. The REST service class exposes the same procedure as a POST endpoint that
 * returns both outputs as JSON.
 */
using System;
using System.Net;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using System.ServiceModel;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Programs.chatbot.message;
namespace GeneXus.Programs.chatbot.context
{
   public class getusercontextvalue : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores and marks itself main, so cleanup
      /// closes the connections this object opened.
      /// </summary>
      public getusercontextvalue( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used from other GeneXus code and from the REST wrapper; the caller's context is shared and
      /// IsMain is false, so cleanup leaves its connections open.
      /// </summary>
      public getusercontextvalue( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Inputs are copied into fields, ExecutePrivate works only on those fields, and the outputs
      /// are copied back afterwards. initialize has to run first because it creates the message,
      /// response and item objects the lookup writes into.
      /// </summary>
      public void execute( string aP0_Instance ,
                           Guid aP1_UserId ,
                           string aP2_Parameter ,
                           out GXBaseCollection<SdtMessages_Message> aP3_Messages ,
                           out string aP4_ParameterValue )
      {
         this.AV9Instance = aP0_Instance;
         this.AV13UserId = aP1_UserId;
         this.AV11Parameter = aP2_Parameter;
         this.AV19Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV12ParameterValue = "" ;
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV19Messages;
         aP4_ParameterValue=this.AV12ParameterValue;
      }

      /// <summary>
      /// Function-style form: returns the found value, while the out value goes into the
      /// aP4_ParameterValue field rather than back to the caller.
      /// </summary>
      public string executeUdp( string aP0_Instance ,
                                Guid aP1_UserId ,
                                string aP2_Parameter ,
                                out GXBaseCollection<SdtMessages_Message> aP3_Messages )
      {
         execute(aP0_Instance, aP1_UserId, aP2_Parameter, out aP3_Messages, out aP4_ParameterValue);
         return AV12ParameterValue ;
      }

      /// <summary>
      /// Same inputs and outputs as execute, but the run goes through SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_Instance ,
                                 Guid aP1_UserId ,
                                 string aP2_Parameter ,
                                 out GXBaseCollection<SdtMessages_Message> aP3_Messages ,
                                 out string aP4_ParameterValue )
      {
         this.AV9Instance = aP0_Instance;
         this.AV13UserId = aP1_UserId;
         this.AV11Parameter = aP2_Parameter;
         this.AV19Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV12ParameterValue = "" ;
         SubmitImpl();
         aP3_Messages=this.AV19Messages;
         aP4_ParameterValue=this.AV12ParameterValue;
      }

      protected override void ExecutePrivate( )
      {
         AV15Service = "CommonChatbots.GetContext";
         try
         {
            // The array is read again after the call, so whatever the loaded procedure writes into
            // it, above all the context string in slot 2, reaches these fields.
            args = new Object[] {(Object)AV9Instance,(Object)AV13UserId,(Object)AV14SContext} ;
            ClassLoader.WebExecute(AV15Service, "GeneXus.Programs", AV15Service.ToLower().Trim(), new Object[] {(Object)(context)} , "execute", args);
            // Values are copied back only from a three-element array; otherwise AV14SContext keeps
            // its empty start value and the empty-context branch below runs.
            if ( args != null && args.Length == 3 )
            {
               AV9Instance = ((string)args[0]) ;
               AV13UserId = ((Guid)args[1]) ;
               AV14SContext = ((string)args[2]) ;
            }
         }
         catch ( GxClassLoaderException )
         {
            // When the procedure cannot be loaded, a link to the page of the same name is built
            // instead, with ".aspx" appended unless the name already ends in it; with the fixed
            // name set above the suffix is appended. The context check below still runs
            // afterwards.
            if ( AV15Service.Trim().Length < 6 || AV15Service.Substring( AV15Service.Trim().Length - 5, 5) != ".aspx" )
            {
               context.wjLoc = formatLink( AV15Service + ".aspx", new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV9Instance)),GXUtil.UrlEncode(AV13UserId.ToString()),GXUtil.UrlEncode(StringUtil.RTrim(AV14SContext))}, new string[] {});
            }
            else
            {
               context.wjLoc = formatLink( AV15Service, new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV9Instance)),GXUtil.UrlEncode(AV13UserId.ToString()),GXUtil.UrlEncode(StringUtil.RTrim(AV14SContext))}, new string[] {});
            }
         }
         // Trailing blanks are trimmed first, so a context made only of spaces counts as empty.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14SContext)) )
         {
            AV18Message.gxTpr_Id = "GXCF7001";
            AV18Message.gxTpr_Description = StringUtil.Format( "%1: User Context is empty.", AV18Message.gxTpr_Id, "", "", "", "", "", "", "", "");
            AV19Messages.Add(AV18Message, 0);
            new GeneXus.Core.genexus.common.SdtLog(context ).debug( AV18Message.gxTpr_Description, "Chatbot Generator") ;
            cleanup();
         }
         else
         {
            // The context JSON is read into an SdtAnalyzeResponse so that its CustomContext list
            // can be walked.
            AV16AnalyzeResponse.FromJSonString(AV14SContext, null);
            AV20GXV1 = 1;
            // Indices start at 1. The loop does not stop at a match, so with a repeated key the
            // last item wins: items a=1 then a=2 return 2 for Parameter a.
            while ( AV20GXV1 <= AV16AnalyzeResponse.gxTpr_Customcontext.Count )
            {
               AV17CustomProperty = ((SdtAnalyzeResponse_CustomContextItem)AV16AnalyzeResponse.gxTpr_Customcontext.Item(AV20GXV1));
               if ( StringUtil.StrCmp(AV17CustomProperty.gxTpr_Key, AV11Parameter) == 0 )
               {
                  AV12ParameterValue = AV17CustomProperty.gxTpr_Value;
               }
               AV20GXV1 = (int)(AV20GXV1+1);
            }
            // A key that is present but holds only blanks is reported the same way as a missing
            // key.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ParameterValue)) )
            {
               AV18Message.gxTpr_Id = "GXCF7002";
               AV18Message.gxTpr_Description = StringUtil.Format( "%1: Parameter %2 not found.", AV18Message.gxTpr_Id, AV11Parameter, "", "", "", "", "", "", "");
               AV19Messages.Add(AV18Message, 0);
               new GeneXus.Core.genexus.common.SdtLog(context ).debug( AV18Message.gxTpr_Description, "Chatbot Generator") ;
            }
            cleanup();
         }
      }

      /// <summary>
      /// Connections are closed only when this object created its own context.
      /// </summary>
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
      /// Fresh message, response and item objects are created on every run, so nothing parsed by an
      /// earlier call on the same object is reused.
      /// </summary>
      public override void initialize( )
      {
         AV19Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV12ParameterValue = "";
         AV15Service = "";
         AV14SContext = "";
         AV18Message = new SdtMessages_Message(context);
         AV16AnalyzeResponse = new SdtAnalyzeResponse(context);
         AV17CustomProperty = new SdtAnalyzeResponse_CustomContextItem(context);
      }

      private int AV20GXV1 ;
      private string AV14SContext ;
      private string AV9Instance ;
      private string AV11Parameter ;
      private string AV12ParameterValue ;
      private string AV15Service ;
      private Guid AV13UserId ;
      private GXBaseCollection<SdtMessages_Message> AV19Messages ;
      private object[] args ;
      private SdtMessages_Message AV18Message ;
      private SdtAnalyzeResponse AV16AnalyzeResponse ;
      private SdtAnalyzeResponse_CustomContextItem AV17CustomProperty ;
      private GXBaseCollection<SdtMessages_Message> aP3_Messages ;
      /// <summary>
      /// Receives the out value in executeUdp, whose own signature has no parameter for it.
      /// </summary>
      private string aP4_ParameterValue ;
   }

   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.chatbot.context.getusercontextvalue_services")]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class getusercontextvalue_services : GxRestService
   {
      /// <summary>
      /// POST endpoint taking a wrapped JSON body with Instance, UserId and Parameter. Both outputs
      /// are set to empty first, so a rejected header check or an exception still returns defined
      /// values.
      /// </summary>
      [OperationContract(Name = "GetUserContextValue")]
      [System.ServiceModel.Web.WebInvoke(Method = "POST" ,BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped ,ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json ,UriTemplate = "/")]
      public void execute( string Instance ,
                           Guid UserId ,
                           string Parameter ,
                           out GxGenericCollection<SdtMessages_Message_RESTInterface> Messages ,
                           out string ParameterValue )
      {
         Messages = new GxGenericCollection<SdtMessages_Message_RESTInterface>() ;
         ParameterValue = "" ;
         try
         {
            // Returns with the empty outputs when ProcessHeaders rejects the request.
            if ( ! ProcessHeaders("chatbot.context.getusercontextvalue") )
            {
               return  ;
            }
            getusercontextvalue worker = new getusercontextvalue(context) ;
            worker.IsMain = RunAsMain;
            GXBaseCollection<SdtMessages_Message> aP3_Messages = new GXBaseCollection<SdtMessages_Message>();
            worker.execute(Instance, UserId, Parameter, out aP3_Messages, out ParameterValue );
            worker.cleanup( );
            // The messages are converted to their REST form only after the worker has finished.
            Messages = new GxGenericCollection<SdtMessages_Message_RESTInterface>((IGxCollection)(aP3_Messages));
         }
         catch ( Exception e )
         {
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
      }

      public getusercontextvalue_services( ) : base()
      {
      }

   }

}
