/*
 * Resets the per-user chatbot context of one instance to an empty object and keeps the other
 * fields of the stored JSON. It reads the user's context string through CommonChatbots.GetContext
 * and parses it into a PrireNor. It then sets the "context" entry to "{}", turns the quoted nested
 * value back into plain JSON, and writes the string through CommonChatbots.SetContext. Both
 * procedures are resolved by name at run time through ClassLoader.WebExecute.
 * cleanusercontext_services exposes the whole as the CleanUserContext POST operation.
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
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using System;
using System.ServiceModel;
using System.Web.Services;
namespace GeneXus.Programs.chatbot.context {
   public class cleanusercontext : GXProcedure
   {
      public cleanusercontext( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         this.IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public cleanusercontext( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
      }

      public void execute( string aP0_Instance ,
                           Guid aP1_UserId )
      {
         // The inputs are stored before initialize runs. initialize resets only the service name,
         // the context string and the PrireNor, so the inputs survive it.
         this.AV9Instance = aP0_Instance;
         this.AV13UserId = aP1_UserId;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_Instance ,
                                 Guid aP1_UserId )
      {
         this.AV9Instance = aP0_Instance;
         this.AV13UserId = aP1_UserId;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         AV12Service = "CommonChatbots.GetContext";
         try
         {
            // WebExecute runs the procedure found by name with this context and writes its
            // parameter results back into args. Slot 2 carries the context string returned for
            // this instance and user.
            args = new Object[] {(string)AV9Instance,(Guid)AV13UserId,(string)AV11SContext} ;
            ClassLoader.WebExecute(AV12Service,"GeneXus.Programs",AV12Service.ToLower().Trim(), new Object[] {context }, "execute", args);
            // Values are copied back only when the array still has its three slots.
            if ( ( args != null ) && ( args.Length == 3 ) )
            {
               AV9Instance = (string)(args[0]) ;
               AV13UserId = (Guid)(args[1]) ;
               AV11SContext = (string)(args[2]) ;
            }
         }
         catch ( GxClassLoaderException )
         {
            // If the procedure cannot be loaded, no exception escapes. wjLoc is set to a link to
            // the service page, with the three values URL-encoded and ".aspx" appended unless the
            // name already ends with it. Processing then continues with AV11SContext as it stood,
            // which is empty after initialize.
            if ( ! ( AV12Service.Trim().Length >= 6 && AV12Service.Substring( AV12Service.Trim().Length - 5, 5) == ".aspx" ) )
            {
               context.wjLoc = formatLink(AV12Service + ".aspx", new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV9Instance)),GXUtil.UrlEncode(AV13UserId.ToString()),GXUtil.UrlEncode(StringUtil.RTrim(AV11SContext))}, new string[] {}) ;
            }
            else
            {
               context.wjLoc = formatLink(AV12Service, new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV9Instance)),GXUtil.UrlEncode(AV13UserId.ToString()),GXUtil.UrlEncode(StringUtil.RTrim(AV11SContext))}, new string[] {}) ;
            }
         }
         AV10Meta.FromJSonString(AV11SContext, null);
         // Only the "context" entry is replaced. Any other entries parsed from the fetched string
         // are written back unchanged.
         AV10Meta.Set("context", "{}");
         // ToJSonString quotes the nested value, so the replacements remove backslashes and the
         // quotes next to braces. For example, {"context":"{}"} becomes {"context":{}"} after the
         // first brace rule and {"context":{}} after the second.
         AV11SContext = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV10Meta.ToJSonString(), "\\", ""), "\"{", "{"), "}\"", "}");
         // The write uses the same argument array and the same handling of a load failure as the
         // read.
         AV12Service = "CommonChatbots.SetContext";
         try
         {
            args = new Object[] {(string)AV9Instance,(Guid)AV13UserId,(string)AV11SContext} ;
            ClassLoader.WebExecute(AV12Service,"GeneXus.Programs",AV12Service.ToLower().Trim(), new Object[] {context }, "execute", args);
            if ( ( args != null ) && ( args.Length == 3 ) )
            {
               AV9Instance = (string)(args[0]) ;
               AV13UserId = (Guid)(args[1]) ;
               AV11SContext = (string)(args[2]) ;
            }
         }
         catch ( GxClassLoaderException )
         {
            if ( ! ( AV12Service.Trim().Length >= 6 && AV12Service.Substring( AV12Service.Trim().Length - 5, 5) == ".aspx" ) )
            {
               context.wjLoc = formatLink(AV12Service + ".aspx", new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV9Instance)),GXUtil.UrlEncode(AV13UserId.ToString()),GXUtil.UrlEncode(StringUtil.RTrim(AV11SContext))}, new string[] {}) ;
            }
            else
            {
               context.wjLoc = formatLink(AV12Service, new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV9Instance)),GXUtil.UrlEncode(AV13UserId.ToString()),GXUtil.UrlEncode(StringUtil.RTrim(AV11SContext))}, new string[] {}) ;
            }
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
         AV12Service = "";
         AV11SContext = "";
         // Must run before ExecutePrivate, because FromJSonString is called on AV10Meta there.
         AV10Meta = new GeneXus.Utils.PrireNor();
      }

      private string AV11SContext ;
      private string AV9Instance ;
      private string AV12Service ;
      private Guid AV13UserId ;
      private GeneXus.Utils.PrireNor AV10Meta ;
      /// <summary>
      /// Argument array shared by both dynamic calls. It is rebuilt before each call, so the values
      /// returned by the read feed the write.
      /// </summary>
      private Object[] args ;
   }

   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.chatbot.context.cleanusercontext_services")]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class cleanusercontext_services : GxRestService
   {
      [OperationContract(Name="CleanUserContext")]
      [System.ServiceModel.Web.WebInvoke (Method="POST",BodyStyle= System.ServiceModel.Web.WebMessageBodyStyle.Wrapped,ResponseFormat= System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate = "/")]
      public void execute( string Instance ,
                           Guid UserId )
      {
         try
         {
            if ( ! ProcessHeaders("chatbot.context.cleanusercontext") )
            {
               return  ;
            }
            cleanusercontext worker = new cleanusercontext(context) ;
            // Replaces the false set by the context constructor, so cleanup closes connections
            // when the service runs as main.
            worker.IsMain = RunAsMain ;
            worker.execute(Instance,UserId );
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
