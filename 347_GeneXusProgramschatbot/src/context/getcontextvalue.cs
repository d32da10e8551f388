/*
 * Looks up one parameter in the shared chatbot context of an instance. It reads the "GXContext"
 * cache entry, parses it as JSON into a PrireNor, and returns the value stored under the given
 * key. When no value is found, it returns an empty string with one message whose id is GXCF7002
 * and writes the same text to the debug log. The getcontextvalue procedure holds the logic.
 * getcontextvalue_services exposes it as the GetContextValue POST operation and converts the
 * message collection to its REST form.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Reports;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data.NTier;
using System;
using System.ServiceModel;
using System.Web.Services;
namespace GeneXus.Programs.chatbot.context {
   public class getcontextvalue : GXProcedure
   {
      public getcontextvalue( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         this.IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public getcontextvalue( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
      }

      public void execute( string aP0_Instance ,
                           string aP1_Parameter ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out string aP3_ParameterValue )
      {
         this.AV9Instance = aP0_Instance;
         this.AV10Parameter = aP1_Parameter;
         // Outputs start as an empty collection and an empty string, so callers get defined values
         // even when the cache has no entry.
         this.AV14Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV11ParameterValue = "" ;
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV14Messages;
         aP3_ParameterValue=this.AV11ParameterValue;
      }

      public string executeUdp( string aP0_Instance ,
                                string aP1_Parameter ,
                                out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         // Passes the aP3_ParameterValue field as the out target and returns the same value from
         // AV11ParameterValue. Callers get the value as the return and the messages as an out.
         execute(aP0_Instance, aP1_Parameter, out aP2_Messages, out aP3_ParameterValue);
         return AV11ParameterValue ;
      }

      public void executeSubmit( string aP0_Instance ,
                                 string aP1_Parameter ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out string aP3_ParameterValue )
      {
         this.AV9Instance = aP0_Instance;
         this.AV10Parameter = aP1_Parameter;
         this.AV14Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV11ParameterValue = "" ;
         SubmitImpl();
         // Copies whatever the fields hold once SubmitImpl returns into the outputs.
         aP2_Messages=this.AV14Messages;
         aP3_ParameterValue=this.AV11ParameterValue;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         AV8Cache = CacheAPI.GetCache(AV9Instance);
         // Without the entry, the value stays empty and falls through to the not-found message.
         if ( AV8Cache.Contains("GXContext") )
         {
            AV12SContext = AV8Cache.Get("GXContext");
            AV13Context.FromJSonString(AV12SContext, null);
            AV11ParameterValue = AV13Context.Get(AV10Parameter);
         }
         // A key absent from the context counts as missing. Because of RTrim, so does a value made
         // only of trailing spaces.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11ParameterValue)) )
         {
            AV15Message.gxTpr_Id = "GXCF7002";
            // For Parameter "city" the text is "GXCF7002: Parameter city not found."; the unused
            // placeholders are passed as empty strings.
            AV15Message.gxTpr_Description = StringUtil.Format( "%1: Parameter %2 not found.", AV15Message.gxTpr_Id, AV10Parameter, "", "", "", "", "", "", "");
            // One message is added per call, since only a single lookup is made.
            AV14Messages.Add(AV15Message, 0);
            new GeneXus.Core.genexus.common.SdtLog(context).debug( AV15Message.gxTpr_Description, "Chatbot Generator");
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

      public override void initialize( )
      {
         AV14Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV11ParameterValue = "";
         AV8Cache = new GeneXus.Utils.CacheAPI();
         AV12SContext = "";
         // ExecutePrivate uses the objects created here directly, so initialize must run before
         // it.
         AV13Context = new GeneXus.Utils.PrireNor();
         AV15Message = new GeneXus.Utils.SdtMessages_Message(context);
      }

      private string AV12SContext ;
      private string AV9Instance ;
      private string AV10Parameter ;
      private string AV11ParameterValue ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private string aP3_ParameterValue ;
      private GeneXus.Utils.CacheAPI AV8Cache ;
      private GeneXus.Utils.PrireNor AV13Context ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV14Messages ;
      private GeneXus.Utils.SdtMessages_Message AV15Message ;
   }

   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.chatbot.context.getcontextvalue_services")]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class getcontextvalue_services : GxRestService
   {
      [OperationContract(Name="GetContextValue")]
      [System.ServiceModel.Web.WebInvoke (Method="POST",BodyStyle= System.ServiceModel.Web.WebMessageBodyStyle.Wrapped,ResponseFormat= System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate = "/")]
      public void execute( string Instance ,
                           string Parameter ,
                           out GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages ,
                           out string ParameterValue )
      {
         // Defaults are set before the try block, so a rejected header check or an exception still
         // returns an empty collection and an empty string.
         Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>();
         ParameterValue="";
         try
         {
            if ( ! ProcessHeaders("chatbot.context.getcontextvalue") )
            {
               return  ;
            }
            getcontextvalue worker = new getcontextvalue(context) ;
            worker.IsMain = RunAsMain ;
            // The collection created here is replaced by the one the worker returns through its
            // out parameter.
            GXBaseCollection<GeneXus.Utils.SdtMessages_Message> sDT_Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
            worker.execute(Instance,Parameter, out sDT_Messages, out ParameterValue  );
            worker.cleanup( );
            // Wraps the procedure's messages in the REST interface type used for the JSON
            // response.
            Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>(sDT_Messages) ;
            return  ;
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

   }

}
