using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace Jalnora.Security.API
{
   public class gamreturncurrentdomain : GXProcedure
   {
      public gamreturncurrentdomain( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gamreturncurrentdomain( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( bool aP0_IncludePort ,
                           out string aP1_CurrentDomain )
      {
         this.AV15IncludePort = aP0_IncludePort;
         this.AV9CurrentDomain = "" ;
         initialize();
         executePrivate();
         aP1_CurrentDomain=this.AV9CurrentDomain;
      }

      public string executeUdp( bool aP0_IncludePort )
      {
         this.AV15IncludePort = aP0_IncludePort;
         this.AV9CurrentDomain = "" ;
         initialize();
         executePrivate();
         aP1_CurrentDomain=this.AV9CurrentDomain;
         return AV9CurrentDomain ;
      }

      public void executeSubmit( bool aP0_IncludePort ,
                                 out string aP1_CurrentDomain )
      {
         gamreturncurrentdomain objgamreturncurrentdomain;
         objgamreturncurrentdomain = new gamreturncurrentdomain();
         objgamreturncurrentdomain.AV15IncludePort = aP0_IncludePort;
         objgamreturncurrentdomain.AV9CurrentDomain = "" ;
         objgamreturncurrentdomain.context.SetSubmitInitialConfig(context);
         objgamreturncurrentdomain.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objgamreturncurrentdomain) ;
         aP1_CurrentDomain=this.AV9CurrentDomain;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamreturncurrentdomain)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV14CurrentURL = "";
         // Outside a web application none of the steps below run, so the result stays empty.
         if ( new Jalnora.Security.API.gamiswebapplication(context).executeUdp( ) )
         {
            // Only Secure == 1 selects https; any other value produces http.
            if ( AV12URLExecute.Secure == 1 )
            {
               AV14CurrentURL = "https://";
            }
            else
            {
               AV14CurrentURL = "http://";
            }
            AV14CurrentURL = AV14CurrentURL + AV12URLExecute.ServerHost;
            if ( AV15IncludePort )
            {
               AV8CurrentPort = "";
               if ( AV12URLExecute.Secure == 1 )
               {
                  if ( AV12URLExecute.ServerPort != 443 )
                  {
                     // Str pads the port to width 10, and Trim removes that padding before the
                     // colon is added.
                     AV8CurrentPort = ":" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12URLExecute.ServerPort), 10, 0));
                  }
               }
               else
               {
                  // For http, both 80 and 0 are left out; any other port, such as 8080, is
                  // appended as ":8080".
                  if ( ( AV12URLExecute.ServerPort != 80 ) && ( AV12URLExecute.ServerPort != 0 ) )
                  {
                     AV8CurrentPort = ":" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12URLExecute.ServerPort), 10, 0));
                  }
               }
               AV14CurrentURL = AV14CurrentURL + AV8CurrentPort;
            }
            // isRuby is always false here, so the script path is always appended.
            AV16isRuby = false;
            if ( ! AV16isRuby )
            {
               // A script path of exactly "//" after trimming is reduced to a single "/" so that
               // the URL does not end in a double slash.
               if ( StringUtil.StrCmp(StringUtil.Trim( AV12URLExecute.ScriptPath), "//") == 0 )
               {
                  AV14CurrentURL = AV14CurrentURL + "/";
               }
               else
               {
                  AV14CurrentURL = AV14CurrentURL + AV12URLExecute.ScriptPath;
               }
            }
         }
         // The final trim removes any surrounding spaces that came from the host or the script
         // path.
         AV9CurrentDomain = StringUtil.Trim( AV14CurrentURL);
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

      public override void initialize( )
      {
         AV14CurrentURL = "";
         AV12URLExecute = new GeneXus.Http.Server.GxHttpRequest(context);
         AV8CurrentPort = "";
         context.Gx_err = 0;
      }

      private string AV8CurrentPort ;
      private bool AV15IncludePort ;
      private bool AV16isRuby ;
      private string AV9CurrentDomain ;
      private string AV14CurrentURL ;
      private string aP1_CurrentDomain ;
      private GeneXus.Http.Server.GxHttpRequest AV12URLExecute ;
   }

}
