/*
 * Encrypts an input string with a key read from GXflow setting 1210 and hands back the encrypted
 * text. Callers use execute (output parameter), executeUdp (return value) or executeSubmit.
 * execute first resets state through initialize. It then runs ExecutePrivate, which fetches the
 * key through pwfgetsetting and passes both the key and the input to Encrypt64. Last, cleanup
 * closes cursors, closes connections only when this instance created its own context, and calls
 * ExitApp.
 */
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Messaging;
using System.Web;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class pwfencstr : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds and owns a new context, so IsMain is true and cleanup
      /// later closes its connections.
      /// </summary>
      public pwfencstr( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Runs inside a caller's context, and IsMain false keeps cleanup from closing connections
      /// that the caller still holds.
      /// </summary>
      public pwfencstr( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_str ,
                           out string aP1_encStr )
      {
         this.AV9str = aP0_str;
         this.AV10encStr = "" ;
         initialize();
         ExecutePrivate();
         aP1_encStr=this.AV10encStr;
      }

      public string executeUdp( string aP0_str )
      {
         // The out argument only lands in a field, and the returned value is read from AV10encStr,
         // which execute has just set.
         execute(aP0_str, out aP1_encStr);
         return AV10encStr ;
      }

      public void executeSubmit( string aP0_str ,
                                 out string aP1_encStr )
      {
         this.AV9str = aP0_str;
         this.AV10encStr = "" ;
         // No initialize call happens here, and the output is whatever AV10encStr holds when
         // SubmitImpl returns.
         SubmitImpl();
         aP1_encStr=this.AV10encStr;
      }

      protected override void ExecutePrivate( )
      {
         // GXt_char1 is a temporary for the out argument; the key starts empty from initialize and
         // is replaced by the value the setting lookup returns.
         GXt_char1 = AV11encryptKey;
         new pwfgetsetting(context ).execute( 1210, out GXt_char1) ;
         AV11encryptKey = GXt_char1;
         AV10encStr = Encrypt64( AV9str, AV11encryptKey) ;
         cleanup();
      }

      private string AV10encStr ;
      private string AV9str ;
      private string AV11encryptKey ;
      private string GXt_char1 ;
      private string aP1_encStr ;
      private string GXflowDataStore
      {
         get
         {
            // The setting is cached in a static field, so configuration is read once per process
            // and shared by every instance; a missing entry falls back to "Default".
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            // Example: a schema of "wf" yields "wf.", while an empty schema yields "" so table
            // names stay unqualified.
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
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
         AV10encStr = "" ;
         AV11encryptKey = "" ;
         GXt_char1 = "" ;
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
