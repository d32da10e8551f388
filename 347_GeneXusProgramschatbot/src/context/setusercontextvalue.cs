/*
 * Adds or updates one custom property in the chatbot context of a given user and instance. It
 * fetches the stored context string through CommonChatbots.GetContext and parses it into an
 * SdtAnalyzeResponse. Items in its CustomContext list whose key matches get the new value;
 * otherwise a new item is appended. The result is serialized, logged and written back through
 * CommonChatbots.SetContext. Both procedures are resolved by name at run time through
 * ClassLoader.WebExecute. setusercontextvalue_services exposes the procedure as the
 * SetUserContextValue POST operation.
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
   public class setusercontextvalue : GXProcedure
   {
      public setusercontextvalue( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         this.IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public setusercontextvalue( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
      }

      public void execute( string aP0_Instance ,
                           Guid aP1_UserId ,
                           string aP2_Parameter ,
                           string aP3_ParameterValue )
      {
         // The inputs are stored before initialize runs. initialize resets only the service name,
         // the context string and the two response objects.
         this.AV9Instance = aP0_Instance;
         this.AV14UserId = aP1_UserId;
         this.AV11Parameter = aP2_Parameter;
         this.AV12ParameterValue = aP3_ParameterValue;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_Instance ,
                                 Guid aP1_UserId ,
                                 string aP2_Parameter ,
                                 string aP3_ParameterValue )
      {
         this.AV9Instance = aP0_Instance;
         this.AV14UserId = aP1_UserId;
         this.AV11Parameter = aP2_Parameter;
         this.AV12ParameterValue = aP3_ParameterValue;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         AV15Service = "CommonChatbots.GetContext";
         try
         {
            // WebExecute runs the procedure found by name with this context and writes its
            // parameter results into args. Slot 2 returns the user's stored context string.
            args = new Object[] {(string)AV9Instance,(Guid)AV14UserId,(string)AV13SContext} ;
            ClassLoader.WebExecute(AV15Service,"GeneXus.Programs",AV15Service.ToLower().Trim(), new Object[] {context }, "execute", args);
            // Values are copied back only when the array keeps its three slots.
            if ( ( args != null ) && ( args.Length == 3 ) )
            {
               AV9Instance = (string)(args[0]) ;
               AV14UserId = (Guid)(args[1]) ;
               AV13SContext = (string)(args[2]) ;
            }
         }
         catch ( GxClassLoaderException )
         {
            // If loading fails, wjLoc is set to a link to the service page, with instance, user id
            // and context URL-encoded and ".aspx" added unless already present. Execution
            // continues with AV13SContext unchanged, which is an empty string after initialize.
            if ( ! ( AV15Service.Trim().Length >= 6 && AV15Service.Substring( AV15Service.Trim().Length - 5, 5) == ".aspx" ) )
            {
               context.wjLoc = formatLink(AV15Service + ".aspx", new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV9Instance)),GXUtil.UrlEncode(AV14UserId.ToString()),GXUtil.UrlEncode(StringUtil.RTrim(AV13SContext))}, new string[] {}) ;
            }
            else
            {
               context.wjLoc = formatLink(AV15Service, new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV9Instance)),GXUtil.UrlEncode(AV14UserId.ToString()),GXUtil.UrlEncode(StringUtil.RTrim(AV13SContext))}, new string[] {}) ;
            }
         }
         // Parsing the fetched string fills the CustomContext list that the loop below searches.
         AV16AnalyzeResponse.FromJSonString(AV13SContext, null);
         AV18DoAdd = true;
         AV19GXV1 = 1;
         // Items are read from index 1 to Count, and the loop does not stop at a match, so every
         // item whose key equals Parameter is updated.
         while ( AV19GXV1 <= AV16AnalyzeResponse.gxTpr_Customcontext.Count )
         {
            AV17CustomProperty = ((GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem)AV16AnalyzeResponse.gxTpr_Customcontext.Item(AV19GXV1));
            // Example: with an item lang=en and Parameter lang, value es, the item becomes lang=es
            // and DoAdd turns false. With Parameter city, no item matches and a new city item is
            // appended.
            if ( StringUtil.StrCmp(AV17CustomProperty.gxTpr_Key, AV11Parameter) == 0 )
            {
               AV17CustomProperty.gxTpr_Value = AV12ParameterValue;
               AV18DoAdd = false;
            }
            AV19GXV1 = (int)(AV19GXV1+1);
         }
         if ( AV18DoAdd )
         {
            // A fresh item is created because AV17CustomProperty still refers to the last list
            // item after the loop, and changing it would overwrite that item.
            AV17CustomProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
            AV17CustomProperty.gxTpr_Key = AV11Parameter;
            AV17CustomProperty.gxTpr_Value = AV12ParameterValue;
            AV16AnalyzeResponse.gxTpr_Customcontext.Add(AV17CustomProperty, 0);
         }
         // The whole response object is serialized, so every other item and field parsed from the
         // fetched string is written back with it.
         AV13SContext = AV16AnalyzeResponse.ToJSonString(false, true);
         AV15Service = "CommonChatbots.SetContext";
         // Logs the full context about to be stored, before the write is attempted.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Context to Set: " + AV13SContext, "Chatbot Generator");
         try
         {
            // Reuses args for the write. The returned values are copied back into the fields but
            // not used further.
            args = new Object[] {(string)AV9Instance,(Guid)AV14UserId,(string)AV13SContext} ;
            ClassLoader.WebExecute(AV15Service,"GeneXus.Programs",AV15Service.ToLower().Trim(), new Object[] {context }, "execute", args);
            if ( ( args != null ) && ( args.Length == 3 ) )
            {
               AV9Instance = (string)(args[0]) ;
               AV14UserId = (Guid)(args[1]) ;
               AV13SContext = (string)(args[2]) ;
            }
         }
         catch ( GxClassLoaderException )
         {
            if ( ! ( AV15Service.Trim().Length >= 6 && AV15Service.Substring( AV15Service.Trim().Length - 5, 5) == ".aspx" ) )
            {
               context.wjLoc = formatLink(AV15Service + ".aspx", new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV9Instance)),GXUtil.UrlEncode(AV14UserId.ToString()),GXUtil.UrlEncode(StringUtil.RTrim(AV13SContext))}, new string[] {}) ;
            }
            else
            {
               context.wjLoc = formatLink(AV15Service, new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV9Instance)),GXUtil.UrlEncode(AV14UserId.ToString()),GXUtil.UrlEncode(StringUtil.RTrim(AV13SContext))}, new string[] {}) ;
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
         AV15Service = "";
         AV13SContext = "";
         // Must run before ExecutePrivate, because the parse and the list access use the objects
         // created here.
         AV16AnalyzeResponse = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse(context);
         AV17CustomProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
      }

      /// <summary>
      /// Index into CustomContext, counting from 1.
      /// </summary>
      private int AV19GXV1 ;
      /// <summary>
      /// Stays true when no existing item has the key, which triggers the append.
      /// </summary>
      private bool AV18DoAdd ;
      private string AV13SContext ;
      private string AV9Instance ;
      private string AV11Parameter ;
      private string AV12ParameterValue ;
      private string AV15Service ;
      private Guid AV14UserId ;
      private Object[] args ;
      private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV16AnalyzeResponse ;
      private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem AV17CustomProperty ;
   }

   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.chatbot.context.setusercontextvalue_services")]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class setusercontextvalue_services : GxRestService
   {
      [OperationContract(Name="SetUserContextValue")]
      [System.ServiceModel.Web.WebInvoke (Method="POST",BodyStyle= System.ServiceModel.Web.WebMessageBodyStyle.Wrapped,ResponseFormat= System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate = "/")]
      public void execute( string Instance ,
                           Guid UserId ,
                           string Parameter ,
                           string ParameterValue )
      {
         try
         {
            if ( ! ProcessHeaders("chatbot.context.setusercontextvalue") )
            {
               return  ;
            }
            setusercontextvalue worker = new setusercontextvalue(context) ;
            // Replaces the false set by the context constructor, so cleanup closes connections
            // when the service runs as main.
            worker.IsMain = RunAsMain ;
            worker.execute(Instance,UserId,Parameter,ParameterValue );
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
