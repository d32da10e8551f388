/*
 * Rewrites the path part of a redirect URL so that it points to the script path of the current
 * HTTP request, keeping the scheme and host. The rewrite happens only when gamiswebapplication
 * reports a web application; otherwise the URL is returned unchanged. When the repository's
 * tracing level is above zero, the inputs, intermediate values and result are written as status
 * messages. The URL enters and leaves through a ref parameter, so the caller's value is replaced
 * in place.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Attributes;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class changeurltocurrentvirtualdir : GXProcedure
   {
      public changeurltocurrentvirtualdir( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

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
         ExecutePrivate();
         aP1_RedirURL=this.AV10RedirURL;
      }

      /// <summary>
      /// Returns the rewritten URL. The aP1_RedirURL field is passed by ref, so the URL it starts
      /// from is that field's current value, not a value from the caller.
      /// </summary>
      public string executeUdp( SdtCacheRepository aP0_CacheRepository )
      {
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
            context.StatusMessage( "GAMTrace-==+++"+"ChangeURLToCurrentVirtualDir"+" ====== START ---" );
            context.StatusMessage( "GAMTrace-"+"Parm1:"+AV13CacheRepository.ToJSonString(false, true) );
            context.StatusMessage( "GAMTrace-"+"Parm2:"+AV10RedirURL );
         }
         if ( new gamiswebapplication(context).executeUdp( ) )
         {
            // The script path is read from the request object created in initialize, so initialize
            // must run first.
            AV15ScriptPath = StringUtil.Trim( AV9HttpRequest.ScriptPath);
            if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"&BaseUrl:"+StringUtil.Trim( AV9HttpRequest.BaseURL) );
               context.StatusMessage( "GAMTrace-"+"&ScriptPath:"+AV15ScriptPath );
            }
            // Positions are 1-based, so this tests the first character and drops a leading slash:
            // "/app/" becomes "app/".
            if ( StringUtil.StrCmp(StringUtil.Substring( AV15ScriptPath, 1, 1), "/") == 0 )
            {
               AV15ScriptPath = StringUtil.Substring( AV15ScriptPath, 2, StringUtil.Len( AV15ScriptPath));
            }
            new cleanscriptpath(context ).execute( ref  AV15ScriptPath) ;
            AV11pos = (short)(StringUtil.StringSearch( AV10RedirURL, "//", 1));
            AV11pos = (short)(AV11pos+2);
            AV12pos2 = (short)(StringUtil.StringSearch( AV10RedirURL, "/", AV11pos));
            // There is no slash after the host, so the script path is appended with a new "/"
            // separator; if the script path is empty, the URL is left as it is.
            if ( AV12pos2 == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15ScriptPath)) )
               {
               }
               else
               {
                  AV10RedirURL = AV10RedirURL + "/" + StringUtil.Trim( AV15ScriptPath);
               }
            }
            else if ( AV12pos2 == StringUtil.Len( AV10RedirURL) )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15ScriptPath)) )
               {
                  AV10RedirURL = StringUtil.Substring( AV10RedirURL, 1, StringUtil.Len( AV10RedirURL)-1);
               }
               else
               {
                  AV10RedirURL = StringUtil.Trim( AV10RedirURL) + StringUtil.Trim( AV15ScriptPath);
               }
            }
            else
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15ScriptPath)) )
               {
                  AV10RedirURL = StringUtil.Substring( AV10RedirURL, 1, AV12pos2-1);
               }
               else
               {
                  AV10RedirURL = StringUtil.Substring( AV10RedirURL, 1, AV12pos2) + StringUtil.Trim( AV15ScriptPath);
               }
            }
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"&RedirURL:"+AV10RedirURL );
            context.StatusMessage( "GAMTrace-==++-"+"ChangeURLToCurrentVirtualDir"+" ====== END !!!" );
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV15ScriptPath = "";
         AV9HttpRequest = new GxHttpRequest( context);
      }

      private short AV11pos ;
      private short AV12pos2 ;
      private string AV10RedirURL ;
      private string AV15ScriptPath ;
      private GxHttpRequest AV9HttpRequest ;
      private SdtCacheRepository AV13CacheRepository ;
      private string aP1_RedirURL ;
   }

}
