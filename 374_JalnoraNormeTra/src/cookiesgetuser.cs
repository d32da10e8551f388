/*
 * Reads the signed-in user's name and id from the GAMUSERNAME and GAMUSERID cookies of the current
 * request context and hands them back through two ref parameters. Callers can use execute
 * directly, executeUdp to get just the name as a return value, or executeSubmit to queue the read
 * on a fresh instance. Each path runs executePrivate, which reads both cookies and then calls
 * cleanup.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Http;
namespace Jalnora.NormeTra {
   using System;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Mail;
   using GeneXus.Http;
   using GeneXus.Security;
   using GeneXus.Web;
   using GeneXus.HttpHandlerFactory;
   using GeneXus.Reorg;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.WebControls;
   using GeneXus.Encryption;
   using GeneXus.Http.Client;
   using System.Web.UI;
   using GeneXus.Application;
   using GeneXus.Services;
   using System.Xml.Serialization;
   using System.Web.SessionState;
   using System.Web.Security;
   using System.Web.Profile;
   using System.Web.UI.WebControls.WebParts;
   using System.Web.UI.HtmlControls;
   public class cookiesgetuser : GXProcedure
   {
      public cookiesgetuser( )
      {
         // The parameterless constructor builds its own context and loads the data stores. It
         // therefore owns those connections and marks itself IsMain, which makes cleanup close
         // them.
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Reuses the caller's context. With IsMain false, cleanup leaves that context's connections
      /// open for the caller.
      /// </summary>
      public cookiesgetuser( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The incoming ref values are stored, but executePrivate overwrites both with the cookie
      /// reads, so the caller gets the cookie values back rather than its own inputs.
      /// </summary>
      public void execute( ref string aP0_UserId ,
                           ref string aP1_UserName )
      {
         this.AV8UserId = aP0_UserId;
         this.AV9UserName = aP1_UserName;
         initialize();
         executePrivate();
         aP0_UserId=this.AV8UserId;
         aP1_UserName=this.AV9UserName;
      }

      public string executeUdp( ref string aP0_UserId )
      {
         // Passes the aP1_UserName field as a placeholder for the second ref argument and returns
         // the name read from the cookie.
         execute(ref aP0_UserId, ref aP1_UserName);
         return AV9UserName ;
      }

      public void executeSubmit( ref string aP0_UserId ,
                                 ref string aP1_UserName )
      {
         cookiesgetuser objcookiesgetuser;
         objcookiesgetuser = new cookiesgetuser();
         objcookiesgetuser.AV8UserId = aP0_UserId;
         objcookiesgetuser.AV9UserName = aP1_UserName;
         objcookiesgetuser.context.SetSubmitInitialConfig(context);
         objcookiesgetuser.initialize();
         // Submit runs executePrivateCatch with the new instance as its state object, so the
         // cookie reads land on that instance's fields.
         Submit( executePrivateCatch,objcookiesgetuser);
         aP0_UserId=this.AV8UserId;
         aP1_UserName=this.AV9UserName;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((cookiesgetuser)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception to the event log, then rethrows it unchanged so the failure still
            // reaches the submitter.
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The name is read before the id, and cleanup runs only after both reads.
         AV9UserName = context.GetCookie( "GAMUSERNAME") ;
         AV8UserId = context.GetCookie( "GAMUSERID") ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
      }

      private string AV8UserId ;
      private string AV9UserName ;
      private string aP0_UserId ;
      private string aP1_UserName ;
   }

}
