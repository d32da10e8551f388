/*
 * Builds the current request's base URL: scheme, host, an optional port, then the script path.
 * When gamiswebapplication reports false, the result stays empty. The scheme and default port both
 * depend on GxHttpRequest.Secure being 1.
 */
namespace GeneXus.Security.API {
   using GeneXus;
   using GeneXus.Utils;
   using System;
   public class gamreturncurrentdomain : GeneXus.Procedure.GXProcedure
   {
      public gamreturncurrentdomain( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }
      public gamreturncurrentdomain( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The out value is always trimmed, and it is empty when the request is not a web
      /// application.
      /// </summary>
      public void execute( bool aP0_IncludePort ,
                           out String aP1_CurrentDomain )
      {
         this.AV15IncludePort = aP0_IncludePort;
         this.AV9CurrentDomain = "" ;
         initialize();
         ExecutePrivate();
         aP1_CurrentDomain=this.AV9CurrentDomain;
      }

      public String executeUdp( bool aP0_IncludePort )
      {
         execute(aP0_IncludePort, out aP1_CurrentDomain);
         return AV9CurrentDomain ;
      }

      public void executeSubmit( bool aP0_IncludePort ,
                                 out String aP1_CurrentDomain )
      {
         this.AV15IncludePort = aP0_IncludePort;
         this.AV9CurrentDomain = "" ;
         SubmitImpl();
         aP1_CurrentDomain=this.AV9CurrentDomain;
      }

      protected override void ExecutePrivate( )
      {
         AV14CurrentURL = "" ;
         // The URL is built only when gamiswebapplication returns true; otherwise the empty string
         // set above is returned.
         if ( new gamiswebapplication(context).executeUdp( ) )
         {
            if ( AV12URLExecute.Secure == 1 )
            {
               AV14CurrentURL = "https://" ;
            }
            else
            {
               AV14CurrentURL = "http://" ;
            }
            AV14CurrentURL = AV14CurrentURL + AV12URLExecute.ServerHost;
            // The port is added only on request, and only when it is not the default for the
            // scheme.
            if ( AV15IncludePort )
            {
               AV8CurrentPort = "" ;
               if ( AV12URLExecute.Secure == 1 )
               {
                  // With Secure equal to 1, only 443 is left out. For example, port 8443 appends
                  // ":8443".
                  if ( ! ( AV12URLExecute.ServerPort == 443 ) )
                  {
                     // Str formats the port in a field 10 characters wide, and Trim removes the
                     // padding so no spaces sit between the colon and the digits.
                     AV8CurrentPort = ":" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12URLExecute.ServerPort), 10, 0));
                  }
               }
               else
               {
                  // Without Secure, both 80 and a port of 0 are left out. Port 8080 appends
                  // ":8080".
                  if ( ( AV12URLExecute.ServerPort != 80 ) && ( AV12URLExecute.ServerPort != 0 ) )
                  {
                     AV8CurrentPort = ":" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12URLExecute.ServerPort), 10, 0));
                  }
               }
               AV14CurrentURL = AV14CurrentURL + AV8CurrentPort;
            }
            // A trimmed script path equal to "//" is replaced by a single "/". Any other path is
            // appended as it is.
            if ( StringUtil.StrCmp(StringUtil.Trim( AV12URLExecute.ScriptPath), "//") == 0 )
            {
               AV14CurrentURL = AV14CurrentURL + "/";
            }
            else
            {
               AV14CurrentURL = AV14CurrentURL + AV12URLExecute.ScriptPath;
            }
         }
         AV9CurrentDomain = StringUtil.Trim( AV14CurrentURL);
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
         AV9CurrentDomain = "" ;
         AV14CurrentURL = "" ;
         // The request object is created here from the context, so ExecutePrivate reads the live
         // request's Secure flag, host, port and script path.
         AV12URLExecute = new GeneXus.Http.Server.GxHttpRequest( context) ;
         AV8CurrentPort = "" ;
      }

      private String AV8CurrentPort ;
      private bool AV15IncludePort ;
      private String AV9CurrentDomain ;
      private String AV14CurrentURL ;
      private GeneXus.Http.Server.GxHttpRequest AV12URLExecute ;
      private String aP1_CurrentDomain ;
   }

}
