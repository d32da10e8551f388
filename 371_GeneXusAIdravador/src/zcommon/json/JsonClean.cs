/*
 * Removes the outer quotes from quoted values whose contents are a number, true, false or a quoted
 * string, so a value sent as text becomes a plain JSON literal. For example, "\"12.5\"" becomes
 * 12.5, and "\"true\"" becomes true.
 */
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zcommon.json
{
   /// <summary>
   /// Procedure json.clean
   /// </summary>
   public class jsonclean : GeneXus.Procedure.GXProcedure
   {
      public jsonclean( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      public jsonclean( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_json ,
                           out string aP1_CleanJson )
      {
         this.AV8json = aP0_json;
         this.AV9CleanJson = "" ;
         initialize();
         ExecutePrivate();
         aP1_CleanJson=this.AV9CleanJson;
      }

      /// <summary>
      /// Returns the cleaned text directly, for use inside expressions.
      /// </summary>
      public string executeUdp( string aP0_json )
      {
         execute(aP0_json, out aP1_CleanJson);
         return AV9CleanJson ;
      }

      public void executeSubmit( string aP0_json ,
                                 out string aP1_CleanJson )
      {
         this.AV8json = aP0_json;
         this.AV9CleanJson = "" ;
         SubmitImpl();
         aP1_CleanJson=this.AV9CleanJson;
      }

      protected override void ExecutePrivate( )
      {
         AV9CleanJson = AV8json;
         // The regex matches a quote, then a quoted run, true, false or a number such as 7, .5 or
         // 3.14, then a closing quote; $1 keeps only the inner part.
         AV9CleanJson = GxRegex.Replace( AV9CleanJson, "\"(\".*?\"|true|false|\\d*\\.?\\d+)\"", "$1");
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
         AV9CleanJson = "";
      }

      private string AV8json ;
      private string AV9CleanJson ;
      private string aP1_CleanJson ;
   }

}
