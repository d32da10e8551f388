/*
 * Rewrites a redirect URL so that the part after the host becomes the current request's script
 * path, but only when gamiswebapplication reports true; otherwise the URL comes back unchanged.
 * The script path comes from the HTTP request, loses one leading slash and goes through
 * cleanscriptpath before it is spliced in. When the repository's tracing level is above zero, the
 * inputs, intermediate values and result are written as status messages. Callers pass the URL by
 * reference to execute or executeSubmit, or use executeUdp to get it as a return value.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   public class changeurltocurrentvirtualdir : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, and IsMain makes
      /// cleanup close the connections afterwards.
      /// </summary>
      public changeurltocurrentvirtualdir( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Runs inside the caller's context; IsMain is false, so the caller's connections stay open.
      /// </summary>
      public changeurltocurrentvirtualdir( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           ref string aP1_RedirURL )
      {
         this.AV13CacheRepository = aP0_CacheRepository;
         this.AV10RedirURL = aP1_RedirURL;
         initialize();
         ExecuteImpl();
         aP1_RedirURL=this.AV10RedirURL;
      }

      public string executeUdp( SdtCacheRepository aP0_CacheRepository )
      {
         // Passes the aP1_RedirURL field as the in/out URL and returns what ExecutePrivate left in
         // AV10RedirURL.
         execute(aP0_CacheRepository, ref aP1_RedirURL);
         return AV10RedirURL ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 ref string aP1_RedirURL )
      {
         this.AV13CacheRepository = aP0_CacheRepository;
         this.AV10RedirURL = aP1_RedirURL;
         SubmitImpl();
         aP1_RedirURL=this.AV10RedirURL;
      }

      protected override void ExecutePrivate( )
      {
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++ChangeURLToCurrentVirtualDir ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV13CacheRepository.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm2:"+AV10RedirURL);
         }
         if ( new gamiswebapplication(context).executeUdp( ) )
         {
            AV15ScriptPath = StringUtil.Trim( AV9HttpRequest.ScriptPath);
            if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&BaseUrl:"+StringUtil.Trim( AV9HttpRequest.BaseURL));
               context.StatusMessage( "GAMTrace-&ScriptPath:"+AV15ScriptPath);
            }
            // Substring positions are 1-based, so this drops a single leading "/": "/app" becomes
            // "app".
            if ( StringUtil.StrCmp(StringUtil.Substring( AV15ScriptPath, 1, 1), "/") == 0 )
            {
               AV15ScriptPath = StringUtil.Substring( AV15ScriptPath, 2, StringUtil.Len( AV15ScriptPath));
            }
            new cleanscriptpath(context ).execute( ref  AV15ScriptPath) ;
            AV11pos = (short)(StringUtil.StringSearch( AV10RedirURL, "//", 1));
            AV11pos = (short)(AV11pos+2);
            AV12pos2 = (short)(StringUtil.StringSearch( AV10RedirURL, "/", AV11pos));
            if ( AV12pos2 == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15ScriptPath)) )
               {
                  AV10RedirURL = AV10RedirURL + "/" + StringUtil.Trim( AV15ScriptPath);
               }
            }
            else if ( AV12pos2 == StringUtil.Len( AV10RedirURL) )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15ScriptPath)) )
               {
                  AV10RedirURL = StringUtil.Substring( AV10RedirURL, 1, StringUtil.Len( AV10RedirURL) - 1);
               }
               else
               {
                  AV10RedirURL = StringUtil.Trim( AV10RedirURL) + StringUtil.Trim( AV15ScriptPath);
               }
            }
            else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15ScriptPath)) )
            {
               AV10RedirURL = StringUtil.Substring( AV10RedirURL, 1, AV12pos2-1);
            }
            else
            {
               AV10RedirURL = StringUtil.Substring( AV10RedirURL, 1, AV12pos2) + StringUtil.Trim( AV15ScriptPath);
            }
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&RedirURL:"+AV10RedirURL);
            context.StatusMessage( "GAMTrace-==++-ChangeURLToCurrentVirtualDir ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this procedure created its own context, then
      /// exits.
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
      /// Resets the script path and binds a new request wrapper to the current context; execute
      /// calls this before running, so AV9HttpRequest reads the request of that context.
      /// </summary>
      public override void initialize( )
      {
         AV15ScriptPath = "";
         AV9HttpRequest = new GxHttpRequest( context);
      }

      private short AV11pos ;
      private short AV12pos2 ;
      private String AV10RedirURL ;
      private String AV15ScriptPath ;
      private GxHttpRequest AV9HttpRequest ;
      private SdtCacheRepository AV13CacheRepository ;
      private String aP1_RedirURL ;
   }

}
