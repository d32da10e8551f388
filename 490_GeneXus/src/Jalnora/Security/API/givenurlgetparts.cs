/*
 * Splits a URL into a secure flag, a port, a host and a base path, using 1-based string searches.
 * A blank URL leaves the defaults: port 80, not secure, empty host and empty base path. Otherwise
 * a match on the https message text switches the defaults to secure with port 443. A colon after
 * "://" marks an explicit port, which is read up to the next slash. The host runs from after "://"
 * to that colon or to the first slash. Whatever follows the host and port becomes a base path that
 * starts and ends with "/".
 */
namespace Jalnora.Security.API
{
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus;
   using System;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Utils;
   using GeneXus.Web.Security;
   public class givenurlgetparts : GXProcedure
   {
      public givenurlgetparts( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public givenurlgetparts( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_pURL ,
                           out short aP1_HTTPSecure ,
                           out short aP2_HTTPPort ,
                           out string aP3_HTTPHost ,
                           out string aP4_HTTPBaseURL )
      {
         this.AV17pURL = aP0_pURL;
         this.AV11HTTPSecure = 0 ;
         this.AV10HTTPPort = 0 ;
         this.AV9HTTPHost = "" ;
         this.AV8HTTPBaseURL = "" ;
         initialize();
         executePrivate();
         aP1_HTTPSecure=this.AV11HTTPSecure;
         aP2_HTTPPort=this.AV10HTTPPort;
         aP3_HTTPHost=this.AV9HTTPHost;
         aP4_HTTPBaseURL=this.AV8HTTPBaseURL;
      }

      public string executeUdp( string aP0_pURL ,
                                out short aP1_HTTPSecure ,
                                out short aP2_HTTPPort ,
                                out string aP3_HTTPHost )
      {
         this.AV17pURL = aP0_pURL;
         this.AV11HTTPSecure = 0 ;
         this.AV10HTTPPort = 0 ;
         this.AV9HTTPHost = "" ;
         this.AV8HTTPBaseURL = "" ;
         initialize();
         executePrivate();
         aP1_HTTPSecure=this.AV11HTTPSecure;
         aP2_HTTPPort=this.AV10HTTPPort;
         aP3_HTTPHost=this.AV9HTTPHost;
         aP4_HTTPBaseURL=this.AV8HTTPBaseURL;
         return AV8HTTPBaseURL ;
      }

      public void executeSubmit( string aP0_pURL ,
                                 out short aP1_HTTPSecure ,
                                 out short aP2_HTTPPort ,
                                 out string aP3_HTTPHost ,
                                 out string aP4_HTTPBaseURL )
      {
         givenurlgetparts objgivenurlgetparts;
         objgivenurlgetparts = new givenurlgetparts();
         objgivenurlgetparts.AV17pURL = aP0_pURL;
         objgivenurlgetparts.AV11HTTPSecure = 0 ;
         objgivenurlgetparts.AV10HTTPPort = 0 ;
         objgivenurlgetparts.AV9HTTPHost = "" ;
         objgivenurlgetparts.AV8HTTPBaseURL = "" ;
         objgivenurlgetparts.context.SetSubmitInitialConfig(context);
         objgivenurlgetparts.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgivenurlgetparts);
         aP1_HTTPSecure=this.AV11HTTPSecure;
         aP2_HTTPPort=this.AV10HTTPPort;
         aP3_HTTPHost=this.AV9HTTPHost;
         aP4_HTTPBaseURL=this.AV8HTTPBaseURL;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((givenurlgetparts)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // These are the defaults kept when the URL is blank or names no port: port 80, not
         // secure.
         AV10HTTPPort = 80;
         AV11HTTPSecure = 0;
         AV12URL = StringUtil.Trim( AV17pURL);
         if ( StringUtil.Len( StringUtil.RTrim( AV12URL)) > 0 )
         {
            // If the message text for "https" occurs anywhere in the URL, the defaults switch to
            // secure with port 443.
            if ( StringUtil.StringSearch( AV12URL, context.GetMessage( "https", ""), 1) > 0 )
            {
               AV11HTTPSecure = 1;
               AV10HTTPPort = 443;
            }
            AV13StrIni = (short)(StringUtil.StringSearch( AV12URL, "://", 1));
            AV13StrIni = (short)(AV13StrIni+3);
            // A colon after the scheme marks an explicit port, read from the digits up to the next
            // "/". In the example the ":" is at 20 and the "/" at 25, which gives "8443".
            AV13StrIni = (short)(StringUtil.StringSearch( AV12URL, ":", AV13StrIni));
            AV18HasPort = (bool)(false);
            if ( AV13StrIni > 0 )
            {
               AV18HasPort = true;
               AV13StrIni = (short)(AV13StrIni+1);
               AV15StrEnd = (short)(StringUtil.StringSearch( AV12URL, "/", AV13StrIni));
               if ( AV15StrEnd > 0 )
               {
                  AV14len = (short)(AV15StrEnd-AV13StrIni);
                  AV16Text = StringUtil.Substring( AV12URL, AV13StrIni, AV14len);
                  AV10HTTPPort = (short)(NumberUtil.Val( AV16Text, "."));
               }
            }
            // Restarts at the host (position 9) and ends it at the port colon when there is one,
            // else at the first "/". In the example "example.com" spans 9 to 19.
            AV13StrIni = (short)(StringUtil.StringSearch( AV12URL, "://", 1));
            AV13StrIni = (short)(AV13StrIni+3);
            if ( AV18HasPort )
            {
               AV15StrEnd = (short)(StringUtil.StringSearch( AV12URL, ":", AV13StrIni));
            }
            else
            {
               AV15StrEnd = (short)(StringUtil.StringSearch( AV12URL, "/", AV13StrIni));
            }
            // Without a "/" the end is set to 1024, so the host takes the rest of the text.
            if ( AV15StrEnd == 0 )
            {
               AV15StrEnd = (short)(1024);
            }
            AV14len = (short)(AV15StrEnd-AV13StrIni);
            AV9HTTPHost = StringUtil.Substring( AV12URL, AV13StrIni, AV14len);
            AV9HTTPHost = StringUtil.Trim( AV9HTTPHost);
            if ( AV18HasPort )
            {
               // With a port, the path starts after the "/" that follows the port, not after the
               // colon.
               AV15StrEnd = (short)(StringUtil.StringSearch( AV12URL, "/", AV15StrEnd));
            }
            AV13StrIni = (short)(AV15StrEnd+1);
            AV15StrEnd = (short)(StringUtil.Len( AV12URL));
            if ( AV15StrEnd > AV13StrIni )
            {
               AV15StrEnd = (short)(AV15StrEnd+1);
               AV14len = (short)(AV15StrEnd-AV13StrIni);
               AV8HTTPBaseURL = StringUtil.Substring( AV12URL, AV13StrIni, AV14len);
               AV8HTTPBaseURL = StringUtil.Trim( AV8HTTPBaseURL);
               if ( StringUtil.StrCmp(StringUtil.Substring( AV8HTTPBaseURL, 1, 1), "/") != 0 )
               {
                  AV8HTTPBaseURL = "/" + AV8HTTPBaseURL;
               }
               AV14len = (short)(StringUtil.Len( AV8HTTPBaseURL));
               if ( StringUtil.StrCmp(StringUtil.Substring( AV8HTTPBaseURL, AV14len, 1), "/") != 0 )
               {
                  AV8HTTPBaseURL += "/";
               }
            }
            else
            {
               AV8HTTPBaseURL = "/";
            }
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

      public override void initialize( )
      {
         AV12URL = "";
         AV16Text = "";
         context.Gx_err = 0;
      }

      private short AV10HTTPPort ;
      private short AV11HTTPSecure ;
      private short AV13StrIni ;
      private short AV15StrEnd ;
      private short AV14len ;
      private string AV9HTTPHost ;
      private bool AV18HasPort ;
      private string AV17pURL ;
      private string AV8HTTPBaseURL ;
      private string AV12URL ;
      private string AV16Text ;
      private short aP1_HTTPSecure ;
      private short aP2_HTTPPort ;
      private string aP3_HTTPHost ;
      private string aP4_HTTPBaseURL ;
   }

}
