/*
 * Decrypts the API key, user and password of a Watson credentials object in place, using the
 * server key and Decrypt64. Each field is replaced only when its decrypted result is non-empty, so
 * a value that yields an empty result keeps what it had. Region, workspace id and authentication
 * type are left untouched. getcredentials calls it on values read from the configuration file
 * before checking them.
 */
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
namespace GeneXus.Programs.chatbot.watson {
   public class decryptcredentials : GXProcedure
   {
      public decryptcredentials( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false) ;
      }

      public decryptcredentials( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The ref parameter receives the same object after ExecutePrivate has updated its fields.
      /// </summary>
      public void execute( ref SdtWatsonCredentials aP0_WatsonCredentials )
      {
         this.AV10WatsonCredentials = aP0_WatsonCredentials;
         initialize();
         ExecutePrivate();
         aP0_WatsonCredentials=this.AV10WatsonCredentials;
      }

      /// <summary>
      /// Takes no argument: it works on the instance field aP0_WatsonCredentials and returns the
      /// resulting credentials.
      /// </summary>
      public SdtWatsonCredentials executeUdp( )
      {
         execute(ref aP0_WatsonCredentials);
         return AV10WatsonCredentials ;
      }

      public void executeSubmit( ref SdtWatsonCredentials aP0_WatsonCredentials )
      {
         this.AV10WatsonCredentials = aP0_WatsonCredentials;
         SubmitImpl();
         aP0_WatsonCredentials=this.AV10WatsonCredentials;
      }

      protected override void ExecutePrivate( )
      {
         // The server key is read once and used for all three fields.
         AV9Key = Crypto.GetServerKey( );
         AV8Decrypted = Decrypt64( AV10WatsonCredentials.gxTpr_Apikey, AV9Key);
         // An empty decryption result leaves the field's current value. The same rule repeats for
         // user and password below; for example, a stored user that decrypts to an empty string
         // stays as stored.
         if ( StringUtil.StrCmp(AV8Decrypted, "") != 0 )
         {
            AV10WatsonCredentials.gxTpr_Apikey = AV8Decrypted;
         }
         AV8Decrypted = Decrypt64( AV10WatsonCredentials.gxTpr_User, AV9Key);
         if ( StringUtil.StrCmp(AV8Decrypted, "") != 0 )
         {
            AV10WatsonCredentials.gxTpr_User = AV8Decrypted;
         }
         AV8Decrypted = Decrypt64( AV10WatsonCredentials.gxTpr_Password, AV9Key);
         if ( StringUtil.StrCmp(AV8Decrypted, "") != 0 )
         {
            AV10WatsonCredentials.gxTpr_Password = AV8Decrypted;
         }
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
         AV9Key = "";
         AV8Decrypted = "";
      }

      private string AV9Key ;
      private string AV8Decrypted ;
      private SdtWatsonCredentials AV10WatsonCredentials ;
      private SdtWatsonCredentials aP0_WatsonCredentials ;
   }

}
