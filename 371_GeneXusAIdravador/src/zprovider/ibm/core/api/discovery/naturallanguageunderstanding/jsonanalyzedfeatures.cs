/*
 * Turns an analyze-features object into the JSON features text for a
 * natural-language-understanding request. ExecutePrivate serializes the object and then applies
 * regex edits in a fixed order: it turns or drops the category and relation flags, drops empty
 * targets lists, collapses whitespace, and blanks an empty object. execute, executeUdp and
 * executeSubmit all set the input and output fields before running, so the output starts as ""
 * each time.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System;
using System.Web;
using System.Data.Common;
using System.Security.Cryptography.X509Certificates;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding{
   public class jsonanalyzedfeatures : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns its own context, so cleanup closes its connections.
      /// </summary>
      public jsonanalyzedfeatures( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context; IsMain false keeps cleanup from closing the
      /// caller's connections.
      /// </summary>
      public jsonanalyzedfeatures( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtAnalyzeFeatures aP0_analyzeFeatures ,
                           out string aP1_jsonAnalyzedFeatures )
      {
         this.AV8analyzeFeatures = aP0_analyzeFeatures;
         this.AV9jsonAnalyzedFeatures = "" ;
         initialize();
         ExecutePrivate();
         aP1_jsonAnalyzedFeatures=this.AV9jsonAnalyzedFeatures;
      }

      public string executeUdp( SdtAnalyzeFeatures aP0_analyzeFeatures )
      {
         // The out argument goes to a field; the result is read back from AV9jsonAnalyzedFeatures.
         execute(aP0_analyzeFeatures, out aP1_jsonAnalyzedFeatures);
         return AV9jsonAnalyzedFeatures ;
      }

      public void executeSubmit( SdtAnalyzeFeatures aP0_analyzeFeatures ,
                                 out string aP1_jsonAnalyzedFeatures )
      {
         this.AV8analyzeFeatures = aP0_analyzeFeatures;
         this.AV9jsonAnalyzedFeatures = "" ;
         SubmitImpl();
         aP1_jsonAnalyzedFeatures=this.AV9jsonAnalyzedFeatures;
      }

      protected override void ExecutePrivate( )
      {
         AV9jsonAnalyzedFeatures = AV8analyzeFeatures.ToJSonString(false, true);
         if ( ! AV8analyzeFeatures.gxTpr_Use_categories )
         {
            // Removes the key together with any comma directly before or after it, so no trace of
            // the flag is sent.
            AV9jsonAnalyzedFeatures = GxRegex.Replace(AV9jsonAnalyzedFeatures, ",?\"use_categories\":false,?", "");
         }
         else
         {
            // The flag becomes an empty categories object and $1 keeps its trailing comma:
            // "use_categories":true,"x" becomes "categories":{},"x".
            AV9jsonAnalyzedFeatures = GxRegex.Replace(AV9jsonAnalyzedFeatures, "\"use_categories\":true(,?)", "\"categories\":{}$1");
         }
         if ( ! AV8analyzeFeatures.gxTpr_Relations.gxTpr_Use_relations )
         {
            // The lazy match ends at the first closing brace, so the relations object and one
            // following comma are removed.
            AV9jsonAnalyzedFeatures = GxRegex.Replace(AV9jsonAnalyzedFeatures, "\"relations\":{.*?},?", "");
         }
         else
         {
            // Only matches when use_relations is the last member after a comma; it removes that
            // member from inside relations.
            AV9jsonAnalyzedFeatures = GxRegex.Replace(AV9jsonAnalyzedFeatures, "\"relations\":{(.*?),\"use_relations\":true}(,?)", "\"relations\":{$1}$2");
            AV9jsonAnalyzedFeatures = GxRegex.Replace(AV9jsonAnalyzedFeatures, "\"model\":\"\"", "");
         }
         AV9jsonAnalyzedFeatures = GxRegex.Replace(AV9jsonAnalyzedFeatures, "\"targets\":\\[\\],?", "");
         AV9jsonAnalyzedFeatures = GxRegex.Replace(AV9jsonAnalyzedFeatures, "\\s+", " ");
         // An object with nothing left, such as "{}" or "{ }", becomes "" rather than an empty
         // JSON object.
         AV9jsonAnalyzedFeatures = GxRegex.Replace(AV9jsonAnalyzedFeatures, "^{\\s*}$", "");
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a context this instance owns.
      /// </summary>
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
         AV9jsonAnalyzedFeatures = "";
      }

      private string AV9jsonAnalyzedFeatures ;
      private SdtAnalyzeFeatures AV8analyzeFeatures ;
      private string aP1_jsonAnalyzedFeatures ;
   }

}
