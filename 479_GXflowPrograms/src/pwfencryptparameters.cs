/*
 * Turns a plain URL parameter string into the form the site expects, based on a numeric setting
 * fetched through pwfgetsetting with id 1410. A setting of 1 encrypts the application name plus
 * the parameters with a key recovered from the GX_SESSION_ID cookie. A setting of 2 encrypts the
 * same text with the site key. Any other value returns the parameters unchanged. execute resets
 * the working fields through initialize, runs ExecutePrivate and copies AV9encryptedParms to the
 * out parameter.
 */
using System;
using System.Web;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Metadata;
using System.Xml.Serialization;
namespace GXflow.Programs {
   public class pwfencryptparameters : GXProcedure
   {
      private short AV10encryptURLParams ;
      private string AV8app ;
      private string GXt_char1 ;
      private string AV12GXKey ;
      private string AV11GXEncryptionTmp ;
      private string AV13parms ;
      private string AV9encryptedParms ;
      private string AV14prefValue ;
      private string aP2_encryptedParms ;

      /// <summary>
      /// Read from configuration on first access and cached in the static backing field; when the
      /// key is missing the name falls back to "Default".
      /// </summary>
      private static string GXflowDataStore
      {
         get
         {
            if(_GXflowDataStore==null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDataStore = null; 

      /// <summary>
      /// Cached like GXflowDataStore, but a missing key gives an empty schema name.
      /// </summary>
      private static string GXflowDBSchema
      {
         get
         {
            if(_GXflowDBSchema==null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXflowDBSchema = null; 

      private static string GXFlowDeclareRI
      {
         get
         {
            if(_GXFlowDeclareRI==null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      private static string _GXFlowDeclareRI = null; 

      /// <summary>
      /// Appends a dot to a configured schema, so "wf" becomes "wf.", and yields an empty string
      /// when no schema is set.
      /// </summary>
      private static string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)  return GXflowDBSchema + "." ;
            else                                 return String.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry: it builds its own context and marks itself main, so cleanup also closes
      /// the connections it opened.
      /// </summary>
      public pwfencryptparameters( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Used when called from another procedure: it shares the caller's context, and cleanup
      /// leaves that context's connections open.
      /// </summary>
      public pwfencryptparameters( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_app ,
                           string aP1_parms ,
                           out string aP2_encryptedParms )
      {
         this.AV8app = aP0_app;
         this.AV13parms = aP1_parms;
         this.AV9encryptedParms = "" ;
         initialize();
         ExecutePrivate();
         aP2_encryptedParms=this.AV9encryptedParms;
      }

      public string executeUdp( string aP0_app ,
                                string aP1_parms )
      {
         // Goes through execute, so the same initialization and encryption apply; the out value
         // lands in a field and the result is returned directly.
         execute(aP0_app, aP1_parms, out aP2_encryptedParms);
         return AV9encryptedParms ;
      }

      public void executeSubmit( string aP0_app ,
                                 string aP1_parms ,
                                 out string aP2_encryptedParms )
      {
         this.AV8app = aP0_app;
         this.AV13parms = aP1_parms;
         this.AV9encryptedParms = "" ;
         SubmitImpl();
         aP2_encryptedParms=this.AV9encryptedParms;
      }

      protected override void ExecutePrivate( )
      {
         AV9encryptedParms = AV13parms;
         // GXt_char1 receives the raw setting text through the out parameter before it is copied
         // into AV14prefValue.
         GXt_char1 = AV14prefValue;
         new GXflow.Programs.pwfgetsetting(context ).execute( 1410, out  GXt_char1) ;
         AV14prefValue = GXt_char1;
         // Parses the setting as a number, and the cast to short drops any fraction, so "2"
         // selects site-key mode and "1.7" selects session mode.
         AV10encryptURLParams = (short)(Math.Round(NumberUtil.Val( AV14prefValue, "."), 18, MidpointRounding.ToEven)) ;
         if ( AV10encryptURLParams == 1 )
         {
            // The key is obtained by decrypting the session cookie with the server key, so the
            // output is tied to the caller's session.
            AV12GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // The application name is prefixed to the parameters, and a checksum with length
            // argument 6 is appended before encryption. For example, app "wf" and parms "7,1"
            // encrypt "wf7,1" followed by its checksum.
            AV11GXEncryptionTmp = AV8app + AV13parms;
            AV9encryptedParms = Crypto.Encrypt64( AV11GXEncryptionTmp+Crypto.CheckSum( AV11GXEncryptionTmp, 6), AV12GXKey)
            ;
         }
         else if ( AV10encryptURLParams == 2 )
         {
            // Same composition as mode 1, but keyed with the site-wide key, so the output does not
            // depend on the session.
            AV12GXKey = Crypto.GetSiteKey( );
            AV11GXEncryptionTmp = AV8app + AV13parms;
            AV9encryptedParms = Crypto.Encrypt64( AV11GXEncryptionTmp+Crypto.CheckSum( AV11GXEncryptionTmp, 6), AV12GXKey)
            ;
         }
         else
         {
            AV9encryptedParms = AV13parms;
         }
         // cleanup runs inside ExecutePrivate, so execute copies the out value after cursors and,
         // for a main run, connections are released.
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

      /// <summary>
      /// Resets the working strings so a reused instance does not carry over a previous call's key
      /// or result.
      /// </summary>
      public override void initialize( )
      {
         AV9encryptedParms = "";
         AV14prefValue = "";
         GXt_char1 = "";
         AV12GXKey = "";
         AV11GXEncryptionTmp = "";
         /* GeneXus formulas. */
      }

   }

}
