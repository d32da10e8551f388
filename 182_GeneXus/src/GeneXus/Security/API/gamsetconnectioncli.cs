/*
 * Saves the given connection client in the web session under the key "GAMConCli" as JSON. When the
 * client's name is blank, it stores an empty string instead, replacing any earlier value. No
 * database work is done, and the returned error collection is always the empty one created at the
 * start of the call.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;
using System.Management;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Http.Server;
using GeneXus.Http;
using Jalnora.Security.API.Oracle;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class gamsetconnectioncli : GXProcedure {
      /// <summary>
      /// Standalone use: builds its own context, and IsMain makes cleanup close its connections.
      /// </summary>
      public gamsetconnectioncli( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         this.IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shares the caller's context, and with it the caller's session, so the value is written
      /// where the caller will read it.
      /// </summary>
      public gamsetconnectioncli( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
      }

      public void execute( SdtCacheConnectionCli aP0_ConnectionCli ,
                           out GXBaseCollection<SdtErrorSDT> aP1_Errors )
      {
         this.AV8ConnectionCli = aP0_ConnectionCli;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP1_Errors=this.AV9Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheConnectionCli aP0_ConnectionCli )
      {
         // The out value goes to the holder field aP1_Errors, and the collection is returned from
         // AV9Errors.
         execute(aP0_ConnectionCli, out aP1_Errors);
         return AV9Errors ;
      }

      public void executeSubmit( SdtCacheConnectionCli aP0_ConnectionCli ,
                                 out GXBaseCollection<SdtErrorSDT> aP1_Errors )
      {
         this.AV8ConnectionCli = aP0_ConnectionCli;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_Errors=this.AV9Errors;
      }

      protected override void ExecutePrivate( )
      {
         // RTrim treats a name made only of spaces as blank, so such a client clears the session
         // entry rather than being stored.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8ConnectionCli.gxTpr_Name)) )
         {
            AV10WebSession.Set("GAMConCli", "");
         }
         else
         {
            // The whole SDT is serialized, not only its name.
            AV10WebSession.Set("GAMConCli", AV8ConnectionCli.ToJSonString(false, true));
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
         AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         // The session is bound here, so ExecutePrivate depends on initialize having run first, as
         // execute ensures.
         AV10WebSession = context.GetSession();
      }

      private GXBaseCollection<SdtErrorSDT> AV9Errors ;
      private IGxSession AV10WebSession ;
      private SdtCacheConnectionCli AV8ConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
   }

}
