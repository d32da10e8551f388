/*
 * Stores one key and value in the shared chatbot context of an instance, kept as a JSON string
 * under the "GXContext" cache entry. It loads and parses the existing entry when there is one,
 * sets the key, and turns quoted nested objects back into plain JSON. It then writes the whole
 * string back and logs the resulting context. setcontextvalue_services exposes it as the
 * SetContextValue POST operation.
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
   public class setcontextvalue : GXProcedure
   {
      public setcontextvalue( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         this.IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public setcontextvalue( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
      }

      public void execute( string aP0_Instance ,
                           string aP1_Parameter ,
                           string aP2_ParameterValue )
      {
         this.AV10Instance = aP0_Instance;
         this.AV11Parameter = aP1_Parameter;
         this.AV12ParameterValue = aP2_ParameterValue;
         // initialize must run first, because it creates the PrireNor that ExecutePrivate fills
         // and serializes.
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_Instance ,
                                 string aP1_Parameter ,
                                 string aP2_ParameterValue )
      {
         this.AV10Instance = aP0_Instance;
         this.AV11Parameter = aP1_Parameter;
         this.AV12ParameterValue = aP2_ParameterValue;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         AV8Cache = CacheAPI.GetCache(AV10Instance);
         // With no entry, the key is set on an empty PrireNor, so the first call creates a context
         // that holds only this parameter.
         if ( AV8Cache.Contains("GXContext") )
         {
            AV13SContext = AV8Cache.Get("GXContext");
            AV9Context.FromJSonString(AV13SContext, null);
         }
         // Set overwrites an existing key and keeps the other keys read from the cache.
         AV9Context.Set(AV11Parameter, AV12ParameterValue);
         // Removes backslashes and the quotes next to braces, so a value that is itself JSON is
         // stored as a nested object. For example, a value {"a":1} serialized as "{\"a\":1}" ends
         // up as {"a":1} in the cached string. Backslashes inside ordinary string values are
         // removed as well.
         AV13SContext = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV9Context.ToJSonString(), "\\", ""), "\"{", "{"), "}\"", "}");
         // The whole context is written back under the same key, replacing the earlier string.
         AV8Cache.Set("GXContext", AV13SContext, 0);
         // Logs the complete context string, not only the key that changed.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Global Context: %1", AV13SContext, "", "", "", "", "", "", "", ""), "Chatbot Generator");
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
         AV8Cache = new GeneXus.Utils.CacheAPI();
         AV13SContext = "";
         AV9Context = new GeneXus.Utils.PrireNor();
      }

      private string AV13SContext ;
      private string AV10Instance ;
      private string AV11Parameter ;
      private string AV12ParameterValue ;
      private GeneXus.Utils.CacheAPI AV8Cache ;
      private GeneXus.Utils.PrireNor AV9Context ;
   }

   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.chatbot.context.setcontextvalue_services")]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class setcontextvalue_services : GxRestService
   {
      [OperationContract(Name="SetContextValue")]
      [System.ServiceModel.Web.WebInvoke (Method="POST",BodyStyle= System.ServiceModel.Web.WebMessageBodyStyle.Wrapped,ResponseFormat= System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate = "/")]
      public void execute( string Instance ,
                           string Parameter ,
                           string ParameterValue )
      {
         try
         {
            if ( ! ProcessHeaders("chatbot.context.setcontextvalue") )
            {
               return  ;
            }
            setcontextvalue worker = new setcontextvalue(context) ;
            // Replaces the false set by the context constructor, so cleanup closes connections
            // when the service runs as main.
            worker.IsMain = RunAsMain ;
            worker.execute(Instance,Parameter,ParameterValue );
            worker.cleanup( );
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
