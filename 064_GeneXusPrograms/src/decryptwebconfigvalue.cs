/*
 * Recovers a plain value from a Base64 ciphertext made with the server key, and checks it against
 * the six-character checksum at its end. execute and executeUdp run executePrivate synchronously
 * on this instance, while executeSubmit prepares a separate instance and queues it on the thread
 * pool. Fields carry the input, result and scratch values from initialize into executePrivate, so
 * initialize must run before each executePrivate.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Xml;
namespace GeneXus.Programs {
   public class decryptwebconfigvalue : GXProcedure
   {
      public decryptwebconfigvalue( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public decryptwebconfigvalue( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Returns the decrypted text through aP1_Decrypted, or the input itself when the checksum
      /// does not match.
      /// </summary>
      public void execute( string aP0_Encrypted ,
                           out string aP1_Decrypted )
      {
         this.AV9Encrypted = aP0_Encrypted;
         this.AV10Decrypted = "" ;
         initialize();
         executePrivate();
         aP1_Decrypted=this.AV10Decrypted;
      }

      public string executeUdp( string aP0_Encrypted )
      {
         this.AV9Encrypted = aP0_Encrypted;
         this.AV10Decrypted = "" ;
         initialize();
         executePrivate();
         aP1_Decrypted=this.AV10Decrypted;
         return AV10Decrypted ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread with a separate instance. That instance gets the
      /// caller's submit configuration before initialize, and executePrivateCatch logs and rethrows
      /// anything that goes wrong there.
      /// </summary>
      public void executeSubmit( string aP0_Encrypted ,
                                 out string aP1_Decrypted )
      {
         decryptwebconfigvalue objdecryptwebconfigvalue;
         objdecryptwebconfigvalue = new decryptwebconfigvalue();
         objdecryptwebconfigvalue.AV9Encrypted = aP0_Encrypted;
         objdecryptwebconfigvalue.AV10Decrypted = "" ;
         objdecryptwebconfigvalue.context.SetSubmitInitialConfig(context);
         objdecryptwebconfigvalue.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),(object)objdecryptwebconfigvalue);
         aP1_Decrypted=this.AV10Decrypted;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((decryptwebconfigvalue)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV8ServerKey = Crypto.GetServerKey( );
         AV10Decrypted = Crypto.Decrypt64( AV9Encrypted, AV8ServerKey);
         // StringUtil.Substring is 1-based here. For a 20-character decrypted text, the checksum
         // is characters 15 to 20 and the payload is characters 1 to 14.
         AV11Checksum = StringUtil.Substring( AV10Decrypted, (int)(StringUtil.Len( AV10Decrypted)-5), 6);
         AV10Decrypted = StringUtil.Substring( AV10Decrypted, 1, (int)(StringUtil.Len( AV10Decrypted)-6));
         GXt_char1 = AV12NewChecksum;
         new calculatechecksum(context ).execute( AV10Decrypted, out  GXt_char1) ;
         AV12NewChecksum = GXt_char1;
         // A mismatch means the text did not decrypt to a payload plus its matching checksum, so
         // the caller gets the ciphertext back unchanged.
         if ( StringUtil.StrCmp(AV11Checksum, AV12NewChecksum) != 0 )
         {
            AV10Decrypted = AV9Encrypted;
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance built with its own context closes connections; one sharing a caller's
         // context leaves them open.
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
         AV8ServerKey = "";
         AV11Checksum = "";
         AV12NewChecksum = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private string AV9Encrypted ;
      private string AV10Decrypted ;
      private string AV8ServerKey ;
      private string AV11Checksum ;
      private string AV12NewChecksum ;
      private string GXt_char1 ;
      private string aP1_Decrypted ;
   }

}
