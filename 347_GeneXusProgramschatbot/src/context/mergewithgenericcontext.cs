/*
 * Merges stored context values into the CustomContext list of a chatbot analyze response. The
 * cache for the given instance is checked first for an entry keyed by the response's GX user id.
 * That entry holds a context JSON whose CustomContext property lists key/value items; they are
 * merged in and the entry is then removed. Next, a global entry under the key GXContext, if
 * present, is parsed as key/value pairs and merged the same way. S111 does each merge over the
 * shared AV9Context, so values applied later overwrite earlier ones. The REST class exposes this
 * as a POST that returns the updated response.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.ServiceModel;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Programs.chatbot.message;
namespace GeneXus.Programs.chatbot.context
{
   public class mergewithgenericcontext : GXProcedure
   {
      public mergewithgenericcontext( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public mergewithgenericcontext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The response is passed by ref; S111 changes its CustomContext list, and the same object is
      /// handed back through aP1_PreviousAnalyzeResponse.
      /// </summary>
      public void execute( string aP0_Instance ,
                           ref SdtAnalyzeResponse aP1_PreviousAnalyzeResponse )
      {
         this.AV10Instance = aP0_Instance;
         this.AV22PreviousAnalyzeResponse = aP1_PreviousAnalyzeResponse;
         initialize();
         ExecutePrivate();
         aP1_PreviousAnalyzeResponse=this.AV22PreviousAnalyzeResponse;
      }

      /// <summary>
      /// Function-style form returning the merged response; the response it merges into comes from
      /// the aP1_PreviousAnalyzeResponse field rather than from an argument.
      /// </summary>
      public SdtAnalyzeResponse executeUdp( string aP0_Instance )
      {
         execute(aP0_Instance, ref aP1_PreviousAnalyzeResponse);
         return AV22PreviousAnalyzeResponse ;
      }

      public void executeSubmit( string aP0_Instance ,
                                 ref SdtAnalyzeResponse aP1_PreviousAnalyzeResponse )
      {
         this.AV10Instance = aP0_Instance;
         this.AV22PreviousAnalyzeResponse = aP1_PreviousAnalyzeResponse;
         SubmitImpl();
         aP1_PreviousAnalyzeResponse=this.AV22PreviousAnalyzeResponse;
      }

      protected override void ExecutePrivate( )
      {
         // The cache is chosen by instance name, and both the session lookup and the global lookup
         // below read from it.
         AV8Cache = CacheAPI.GetCache( AV10Instance);
         // Without a GX user id the session step is skipped, and only the global context is
         // merged.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22PreviousAnalyzeResponse.gxTpr_Context.gxTpr_Gxuserid)) )
         {
            AV23SessionId = AV22PreviousAnalyzeResponse.gxTpr_Context.gxTpr_Gxuserid;
            if ( AV8Cache.Contains(AV23SessionId) )
            {
               AV17SInitialContext = AV8Cache.Get(AV23SessionId);
               // The cached string is loaded into AV9Context only to pull out its CustomContext
               // property, which is itself a JSON list of items.
               AV9Context.FromJSonString(AV17SInitialContext, null);
               new GeneXus.Core.genexus.common.SdtLog(context ).debug( "Context in cache: " + AV17SInitialContext, "Debugging merge contexts") ;
               AV19CacheCustomContext.FromJSonString(AV9Context.Get("CustomContext"), null);
               // AV9Context is then cleared and refilled with just those items as key/value pairs,
               // the shape S111 walks.
               AV9Context.Clear();
               AV25GXV1 = 1;
               while ( AV25GXV1 <= AV19CacheCustomContext.Count )
               {
                  AV20CustomContextItem = ((SdtAnalyzeResponse_CustomContextItem)AV19CacheCustomContext.Item(AV25GXV1));
                  AV9Context.Set(AV20CustomContextItem.gxTpr_Key, AV20CustomContextItem.gxTpr_Value);
                  AV25GXV1 = (int)(AV25GXV1+1);
               }
               S111( ) ;
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               // Removing the entry after the merge means this session context is applied once; a
               // later call for the same user id finds it only if it has been stored again.
               AV8Cache.Remove(AV23SessionId);
               new GeneXus.Core.genexus.common.SdtLog(context ).debug( StringUtil.Format( "User Context After Initialize: %1", AV22PreviousAnalyzeResponse.gxTpr_Customcontext.ToJSonString(false), "", "", "", "", "", "", "", ""), "Chatbot Generator") ;
            }
         }
         // The global entry is merged after the session one, so for a key present in both the
         // global value ends up in the response: session x=1 then global x=2 leaves x=2.
         if ( AV8Cache.Contains("GXContext") )
         {
            AV12SContext = AV8Cache.Get("GXContext");
            new GeneXus.Core.genexus.common.SdtLog(context ).debug( StringUtil.Format( "Global context: %1", AV12SContext, "", "", "", "", "", "", "", ""), "Chatbot Generator") ;
            AV9Context.FromJSonString(AV12SContext, null);
            S111( ) ;
            if (returnInSub)
            {
               cleanup();
               return;
            }
            new GeneXus.Core.genexus.common.SdtLog(context ).debug( StringUtil.Format( "User Context After Merge: %1", AV22PreviousAnalyzeResponse.gxTpr_Customcontext.ToJSonString(false), "", "", "", "", "", "", "", ""), "Chatbot Generator") ;
         }
         new GeneXus.Core.genexus.common.SdtLog(context ).debug( StringUtil.Format( "Final user context: %1", AV22PreviousAnalyzeResponse.gxTpr_Customcontext.ToJSonString(false), "", "", "", "", "", "", "", ""), "Chatbot Generator") ;
         new GeneXus.Core.genexus.common.SdtLog(context ).debug( StringUtil.Format( "Final Analyze: %1", AV22PreviousAnalyzeResponse.ToJSonString(false, true), "", "", "", "", "", "", "", ""), "Chatbot Generator") ;
         cleanup();
      }

      /// <summary>
      /// Walks every pair in AV9Context and scans the whole CustomContext list for each one. Every
      /// item whose key matches exactly gets the new value, so duplicate keys in the list are all
      /// updated; when nothing matches, a new item is appended. Example: list [a=1] with context
      /// {a=5, b=2} becomes [a=5, b=2].
      /// </summary>
      protected void S111( )
      {
         /* 'ADDCONTEXT' Routine */
         returnInSub = false;
         // GetFirst starts the iteration, and the GetNext at the end of each pass advances it
         // until Eof; without that call the loop would not move on.
         AV11Property = AV9Context.GetFirst();
         while ( ! AV9Context.Eof( ) )
         {
            AV24ShouldAdd = true;
            AV26GXV2 = 1;
            while ( AV26GXV2 <= AV22PreviousAnalyzeResponse.gxTpr_Customcontext.Count )
            {
               AV21CustomProperty = ((SdtAnalyzeResponse_CustomContextItem)AV22PreviousAnalyzeResponse.gxTpr_Customcontext.Item(AV26GXV2));
               if ( StringUtil.StrCmp(AV11Property.Key, AV21CustomProperty.gxTpr_Key) == 0 )
               {
                  AV21CustomProperty.gxTpr_Value = AV11Property.Value;
                  AV24ShouldAdd = false;
               }
               AV26GXV2 = (int)(AV26GXV2+1);
            }
            if ( AV24ShouldAdd )
            {
               AV21CustomProperty = new SdtAnalyzeResponse_CustomContextItem(context);
               AV21CustomProperty.gxTpr_Key = AV11Property.Key;
               AV21CustomProperty.gxTpr_Value = AV11Property.Value;
               AV22PreviousAnalyzeResponse.gxTpr_Customcontext.Add(AV21CustomProperty, 0);
            }
            AV11Property = AV9Context.GetNext();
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
      /// Creates fresh cache, context and item objects for each run; ExecutePrivate then replaces
      /// the cache object with the instance's cache.
      /// </summary>
      public override void initialize( )
      {
         AV8Cache = new GeneXus.Utils.CacheAPI();
         AV23SessionId = "";
         AV17SInitialContext = "";
         AV9Context = new PrireNor();
         AV19CacheCustomContext = new GXBaseCollection<SdtAnalyzeResponse_CustomContextItem>( context, "AnalyzeResponse.CustomContextItem", "Chatbot");
         AV20CustomContextItem = new SdtAnalyzeResponse_CustomContextItem(context);
         AV12SContext = "";
         AV11Property = new GxKeyValuePair();
         AV21CustomProperty = new SdtAnalyzeResponse_CustomContextItem(context);
      }

      private int AV25GXV1 ;
      private int AV26GXV2 ;
      private bool returnInSub ;
      private bool AV24ShouldAdd ;
      private string AV17SInitialContext ;
      private string AV12SContext ;
      private string AV10Instance ;
      private string AV23SessionId ;
      private GeneXus.Utils.CacheAPI AV8Cache ;
      private PrireNor AV9Context ;
      private GxKeyValuePair AV11Property ;
      private SdtAnalyzeResponse AV22PreviousAnalyzeResponse ;
      private SdtAnalyzeResponse aP1_PreviousAnalyzeResponse ;
      private GXBaseCollection<SdtAnalyzeResponse_CustomContextItem> AV19CacheCustomContext ;
      private SdtAnalyzeResponse_CustomContextItem AV20CustomContextItem ;
      private SdtAnalyzeResponse_CustomContextItem AV21CustomProperty ;
   }

   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.chatbot.context.mergewithgenericcontext_services")]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class mergewithgenericcontext_services : GxRestService
   {
      /// <summary>
      /// POST endpoint with a wrapped JSON body. The sdt inside the response's REST wrapper is
      /// handed to the worker, and the merged result is wrapped again before it is returned.
      /// </summary>
      [OperationContract(Name = "MergeWithGenericContext")]
      [System.ServiceModel.Web.WebInvoke(Method = "POST" ,BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped ,ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json ,UriTemplate = "/")]
      public void execute( string Instance ,
                           ref SdtAnalyzeResponse_RESTInterface PreviousAnalyzeResponse )
      {
         try
         {
            // Returns without touching the response when header processing fails.
            if ( ! ProcessHeaders("chatbot.context.mergewithgenericcontext") )
            {
               return  ;
            }
            mergewithgenericcontext worker = new mergewithgenericcontext(context) ;
            worker.IsMain = RunAsMain;
            SdtAnalyzeResponse aP1_PreviousAnalyzeResponse = PreviousAnalyzeResponse.sdt;
            worker.execute(Instance, ref aP1_PreviousAnalyzeResponse );
            worker.cleanup( );
            PreviousAnalyzeResponse = new SdtAnalyzeResponse_RESTInterface(aP1_PreviousAnalyzeResponse);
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

      /// <summary>
      /// Separate bare POST at /gxobject that hands the raw request stream to UploadImpl.
      /// </summary>
      [OperationContract]
      [System.ServiceModel.Web.WebInvoke(Method = "POST" ,BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Bare ,ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json ,UriTemplate = "/gxobject")]
      public void Upload( System.IO.Stream stream )
      {
         try
         {
            UploadImpl( stream);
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

      public mergewithgenericcontext_services( ) : base()
      {
      }

   }

}
