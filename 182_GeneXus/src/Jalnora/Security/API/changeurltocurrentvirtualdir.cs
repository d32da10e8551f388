/*
 * Rewrites a redirect URL so that its path becomes the virtual directory that the current web
 * request runs under. execute and executeUdp load the repository and URL into fields, call
 * initialize to create the HTTP request wrapper, and then run executePrivate. executePrivate
 * changes the URL only when gamiswebapplication reports true. It takes ScriptPath from the
 * request, strips its slashes and the oauth and servlet segments, and replaces everything after
 * the host with what remains. When the repository's Enabletracing is above zero, the inputs and
 * the result are written to status messages.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API {
   public class changeurltocurrentvirtualdir : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores and marks itself main, so cleanup
      /// closes the connections it opened.
      /// </summary>
      public changeurltocurrentvirtualdir( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain false keeps cleanup from closing connections the
      /// caller still owns.
      /// </summary>
      public changeurltocurrentvirtualdir( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP1_RedirURL is both input and output: the rewritten URL is copied back after
      /// executePrivate, or passed back unchanged when no rewrite applies.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           ref string aP1_RedirURL )
      {
         this.AV13CacheRepository = aP0_CacheRepository;
         this.AV10RedirURL = aP1_RedirURL;
         initialize();
         executePrivate();
         aP1_RedirURL=this.AV10RedirURL;
      }

      public string executeUdp( SdtCacheRepository aP0_CacheRepository )
      {
         this.AV13CacheRepository = aP0_CacheRepository;
         this.AV10RedirURL = aP1_RedirURL;
         initialize();
         executePrivate();
         aP1_RedirURL=this.AV10RedirURL;
         return AV10RedirURL ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 ref string aP1_RedirURL )
      {
         changeurltocurrentvirtualdir objchangeurltocurrentvirtualdir;
         objchangeurltocurrentvirtualdir = new changeurltocurrentvirtualdir();
         objchangeurltocurrentvirtualdir.AV13CacheRepository = aP0_CacheRepository;
         objchangeurltocurrentvirtualdir.AV10RedirURL = aP1_RedirURL;
         objchangeurltocurrentvirtualdir.context.SetSubmitInitialConfig(context);
         objchangeurltocurrentvirtualdir.initialize();
         // The copy is queued on the thread pool with the current culture carried over, and this
         // method returns without waiting for it.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objchangeurltocurrentvirtualdir);
         aP1_RedirURL=this.AV10RedirURL;
      }

      /// <summary>
      /// Writes any exception from the queued run to the event log before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((changeurltocurrentvirtualdir)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++ChangeURLToCurrentVirtualDir ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:" + AV13CacheRepository.ToJSonString(false));
            context.StatusMessage( "GAMTrace-Parm2:" + AV10RedirURL);
         }
         if ( new gamiswebapplication(context).executeUdp( ) )
         {
            AV15ScriptPath = StringUtil.Trim( AV9HttpRequest.ScriptPath);
            if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&BaseUrl:" + StringUtil.Trim( AV9HttpRequest.BaseURL));
               context.StatusMessage( "GAMTrace-&ScriptPath:" + AV15ScriptPath);
            }
            // One slash is trimmed from each end so that the replacements and the later join see a
            // bare path, e.g. "/myapp/" becomes "myapp".
            if ( StringUtil.StrCmp(StringUtil.Substring( AV15ScriptPath, 1, 1), "/") == 0 )
            {
               AV15ScriptPath = StringUtil.Substring( AV15ScriptPath, 2, StringUtil.Len( AV15ScriptPath));
            }
            if ( StringUtil.StrCmp(StringUtil.Substring( AV15ScriptPath, StringUtil.Len( AV15ScriptPath), 1), "/") == 0 )
            {
               AV15ScriptPath = StringUtil.Substring( AV15ScriptPath, 1, StringUtil.Len( AV15ScriptPath) - 1);
            }
            // "oauth/gam" is removed before "oauth", because removing "oauth" first would leave
            // "/gam" behind.
            AV15ScriptPath = StringUtil.StringReplace( AV15ScriptPath, "oauth/gam", "");
            AV15ScriptPath = StringUtil.StringReplace( AV15ScriptPath, "oauth", "");
            AV15ScriptPath = StringUtil.StringReplace( AV15ScriptPath, "servlet", "");
            AV11pos = (short)(StringUtil.StringSearch( AV10RedirURL, "//", 1));
            AV11pos = (short)(AV11pos+2);
            AV12pos2 = (short)(StringUtil.StringSearch( AV10RedirURL, "/", AV11pos));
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
            else
            {
               if ( AV12pos2 == StringUtil.Len( AV10RedirURL) )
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
               else
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15ScriptPath)) )
                  {
                     AV10RedirURL = StringUtil.Substring( AV10RedirURL, 1, AV12pos2 - 1);
                  }
                  else
                  {
                     AV10RedirURL = StringUtil.Substring( AV10RedirURL, 1, AV12pos2) + StringUtil.Trim( AV15ScriptPath);
                  }
               }
            }
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&RedirURL:" + AV10RedirURL);
            context.StatusMessage( "GAMTrace-==++-ChangeURLToCurrentVirtualDir ====== END !!!");
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Called before each run; creates the request wrapper over the current context, from which
      /// executePrivate reads ScriptPath and BaseURL.
      /// </summary>
      public override void initialize( )
      {
         AV15ScriptPath = "";
         AV9HttpRequest = new GxHttpRequest( context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV11pos ;
      private short AV12pos2 ;
      private string AV10RedirURL ;
      private string AV15ScriptPath ;
      private string aP1_RedirURL ;
      private GxHttpRequest AV9HttpRequest ;
      private SdtCacheRepository AV13CacheRepository ;
   }

}
