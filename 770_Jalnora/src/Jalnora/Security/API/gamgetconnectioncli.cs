/*
 * Finds the client's GAM connection. It reuses a copy cached as JSON in the web session and
 * otherwise asks gamgetconnectiongam for one. When nothing named is cached, a repository GUID or
 * connection name is picked from one source: a forced GUID from the caller, a device token from
 * gamaccessfromdevice, or the GAMRememberUser cookie read through gamcookieapi. Callers use
 * execute or executeUdp to run it at once, or executeSubmit to run it on the thread pool.
 * initialize must run before executePrivate because it obtains the session handle and resets the
 * working strings.
 */
using System;
namespace Jalnora.Security.API {
   using GeneXus.Http.Client;
   using GeneXus.Metadata;
   using GeneXus.Utils;
   using GeneXus.WebControls;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using System.Xml.Serialization;
   using GeneXus.Http.Server;
   using System.Security.Principal;
   using System.Web.SessionState;
   using System.Threading;
   using System.Web;
   using System.Web.Security;
   using System.Net.Mail;
   using System.Web.UI;
   using GeneXus.XML;
   using System.Data.SqlTypes;
   using GeneXus.Data;
   using GeneXus.Storage;
   using GeneXus.Security;
   public class gamgetconnectioncli : GeneXus.Procedure.GXProcedure
   {
      public gamgetconnectioncli( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gamgetconnectioncli( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// A non-blank ForceRepGUID overrides both device and cookie detection. Both outputs are new
      /// objects unless executePrivate replaces them.
      /// </summary>
      public void execute( string aP0_ForceRepGUID ,
                           out SdtCacheConnectionCli aP1_ConnectionCli ,
                           out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV23ForceRepGUID = aP0_ForceRepGUID;
         this.AV13ConnectionCli = new SdtCacheConnectionCli(context) ;
         this.AV15Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_ConnectionCli=this.AV13ConnectionCli;
         aP2_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Follows the same flow as execute but returns the error collection, which stays as created
      /// here when the cached session connection is used.
      /// </summary>
      public GeneXus.Utils.GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ForceRepGUID ,
                                                                     out SdtCacheConnectionCli aP1_ConnectionCli )
      {
         this.AV23ForceRepGUID = aP0_ForceRepGUID;
         this.AV13ConnectionCli = new SdtCacheConnectionCli(context) ;
         this.AV15Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_ConnectionCli=this.AV13ConnectionCli;
         aP2_Errors=this.AV15Errors;
         return AV15Errors ;
      }

      public void executeSubmit( string aP0_ForceRepGUID ,
                                 out SdtCacheConnectionCli aP1_ConnectionCli ,
                                 out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         gamgetconnectioncli objgamgetconnectioncli;
         objgamgetconnectioncli = new gamgetconnectioncli();
         objgamgetconnectioncli.AV23ForceRepGUID = aP0_ForceRepGUID;
         objgamgetconnectioncli.AV13ConnectionCli = new SdtCacheConnectionCli(context) ;
         objgamgetconnectioncli.AV15Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamgetconnectioncli.context.SetSubmitInitialConfig(context);
         objgamgetconnectioncli.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgamgetconnectioncli);
         aP1_ConnectionCli=this.AV13ConnectionCli;
         aP2_Errors=this.AV15Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgetconnectioncli)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk",  e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // A non-blank GAMConCli session entry holds the connection as JSON and is loaded first,
         // so a cached connection with a name skips every other lookup.
         AV16String = AV11WebSession.Get("GAMConCli");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16String)) )
         {
            AV13ConnectionCli.FromJSonString(AV16String, null);
         }
         // The doubled test reduces to a single check: the connection name is blank.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ConnectionCli.gxTpr_Name)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ConnectionCli.gxTpr_Name)) ) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23ForceRepGUID)) )
            {
               AV21RepositoryGUID = AV23ForceRepGUID;
            }
            else
            {
               // The device flag passes through a temporary because it is an out argument.
               GXt_boolean1 = AV19isFromDevice;
               new Jalnora.Security.API.gamaccessfromdevice(context ).execute( out  AV20OauthToken, out  GXt_boolean1) ;
               AV19isFromDevice = GXt_boolean1;
               if ( AV19isFromDevice )
               {
                  // The repository GUID is the token text before the first "!": for "abc!xyz"
                  // StringSearch returns 4, Len becomes 3, and Substring(1,3) gives "abc".
                  AV18Len = (short)(StringUtil.StringSearch( AV20OauthToken, "!", 1));
                  AV18Len = (short)(AV18Len-1);
                  AV21RepositoryGUID = StringUtil.Substring( AV20OauthToken, 1, AV18Len);
               }
               else
               {
                  // Requests from outside a device read the GAMRememberUser cookie. The cookie
                  // call's error collection is not examined, and a blank cookie leaves the
                  // connection name empty.
                  new Jalnora.Security.API.gamcookieapi(context ).execute( "get", "GAMRememberUser",  ref  AV17Text,  DateTime.MinValue, ref  AV22Errors2) ;
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17Text)) )
                  {
                     // The connection name is the cookie text before the first ";": "conn1;x" has
                     // ";" at position 6, so ConName becomes "conn1".
                     AV18Len = (short)(StringUtil.StringSearch( AV17Text, ";", 1));
                     AV12ConName = StringUtil.Substring( AV17Text, 1, AV18Len-1);
                  }
                  else
                  {
                     AV12ConName = "";
                  }
               }
            }
            if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ConnectionCli.gxTpr_Name)) ) )
            {
               // gamgetconnectiongam receives the name and the repository GUID, of which each
               // branch fills at most one. Its outputs replace both the connection and the error
               // collection.
               new Jalnora.Security.API.gamgetconnectiongam(context ).execute( AV12ConName, AV21RepositoryGUID, out  AV13ConnectionCli, out  AV15Errors) ;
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
         AV16String = "";
         // The session handle must be set here before executePrivate reads GAMConCli from it.
         AV11WebSession = context.GetSession();
         AV21RepositoryGUID = "";
         AV20OauthToken = "";
         AV17Text = "";
         Gx_date = DateTime.MinValue;
         AV22Errors2 = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV12ConName = "";
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short AV18Len ;
      private string AV23ForceRepGUID ;
      private string AV16String ;
      private string AV21RepositoryGUID ;
      private string AV20OauthToken ;
      private string AV17Text ;
      private string AV12ConName ;
      private DateTime Gx_date ;
      private bool AV19isFromDevice ;
      private bool GXt_boolean1 ;
      private IGxSession AV11WebSession ;
      private SdtCacheConnectionCli aP1_ConnectionCli ;
      private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV15Errors ;
      private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV22Errors2 ;
      private SdtCacheConnectionCli AV13ConnectionCli ;
   }
}
