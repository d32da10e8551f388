/*
 * Decrypts a string, using a key that the pwfgetsetting procedure returns for a numeric setting
 * code. execute stores the encrypted input, clears the output and work fields through initialize,
 * and runs executePrivate. executePrivate fetches the key into GXt_char1 and passes it, together
 * with the input, to the base class Decrypt64. The plain text goes back through the out parameter,
 * or through executeUdp as a return value. executeSubmit prepares a separate standalone instance
 * and passes it to Submit, so the decryption runs through executePrivateCatch.
 */
using System;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class pwfdecstr : GXProcedure
   {
      public pwfdecstr( )
      {
         // Standalone construction: the procedure gets its own context, and IsMain makes cleanup
         // close that context's connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfdecstr( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      private string GXflowDataStore
      {
         get {
            if (GXflowDataStore_gxi == null) {
               GXflowDataStore_gxi = "Default";
               if (!Config.GetValueOf("GXflowDataStore", out GXflowDataStore_gxi))
               {
                  GXflowDataStore_gxi = "Default";
               }
            }
            return GXflowDataStore_gxi ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if (GXflowDBSchema_gxi == null) {
               GXflowDBSchema_gxi = "";
               if (!Config.GetValueOf("GXflowDBSchema", out GXflowDBSchema_gxi))
               {
                  GXflowDBSchema_gxi = "";
               }
            }
            return GXflowDBSchema_gxi ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if (GXFlowDeclareRI_gxi == null) {
               GXFlowDeclareRI_gxi = "";
               if (!Config.GetValueOf("GXflowDeclareRI", out GXFlowDeclareRI_gxi))
               {
                  GXFlowDeclareRI_gxi = "";
               }
            }
            return GXFlowDeclareRI_gxi ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
           if (GXflowDBSchema != String.Empty)
              return GXflowDBSchema + "." ;
            else
              return String.Empty ;
         }
      }

      public void execute( string aP0_encStr ,
                           out string aP1_str )
      {
         this.AV10encStr = aP0_encStr;
         // The output is reset before each run, so a reused instance never returns text from an
         // earlier call.
         this.AV9str = "" ;
         initialize();
         executePrivate();
         aP1_str=this.AV9str;
      }

      /// <summary>
      /// Wraps execute for callers that want the decrypted text as a return value. The out value
      /// only lands in the aP1_str field.
      /// </summary>
      public string executeUdp( string aP0_encStr )
      {
         execute(aP0_encStr, out aP1_str);
         return AV9str ;
      }

      public void executeSubmit( string aP0_encStr ,
                                 out string aP1_str )
      {
         pwfdecstr objpwfdecstr;
         objpwfdecstr = new pwfdecstr();
         objpwfdecstr.AV10encStr = aP0_encStr;
         objpwfdecstr.AV9str = "" ;
         objpwfdecstr.context.SetSubmitInitialConfig(context);
         objpwfdecstr.initialize();
         Submit( executePrivateCatch,objpwfdecstr);
         aP1_str=this.AV9str;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfdecstr)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // GXt_char1 is a scratch buffer, and the out argument of pwfgetsetting overwrites this
         // seed with the key.
         GXt_char1 = AV9str;
         new pwfgetsetting(context ).execute( 1210, out  GXt_char1) ;
         // The key read from the setting must be the one the text was encrypted with, or the
         // result will not be the original text.
         AV9str = base.Decrypt64( AV10encStr, GXt_char1) ;
         // cleanup runs inside executePrivate, so both the direct and the submitted paths release
         // connections and exit in the same way.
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
         // This resets the output and the key buffer on every initialize, including the one called
         // by execute.
         AV9str = "";
         GXt_char1 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private static string GXflowDataStore_gxi ;
      private static string GXflowDBSchema_gxi ;
      private static string GXFlowDeclareRI_gxi ;
      private string AV10encStr ;
      private string AV9str ;
      private string GXt_char1 ;
      private string aP1_str ;
   }

}
