/*
 * Turns standard Base64 text into its URL-safe form by swapping the two characters that clash with
 * URLs and dropping trailing padding. Input goes through execute or executeUdp into a field,
 * ExecutePrivate rewrites it, and execute copies the result out. cleanup closes connections only
 * when this procedure created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zcommon.encoding
{
   public class urlsafeencode : GXProcedure
   {
      public urlsafeencode( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public urlsafeencode( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_value ,
                           out string aP1_encoded )
      {
         this.AV9value = aP0_value;
         this.AV8encoded = "" ;
         initialize();
         ExecutePrivate();
         aP1_encoded=this.AV8encoded;
      }

      public string executeUdp( string aP0_value )
      {
         execute(aP0_value, out aP1_encoded);
         return AV8encoded ;
      }

      public void executeSubmit( string aP0_value ,
                                 out string aP1_encoded )
      {
         this.AV9value = aP0_value;
         this.AV8encoded = "" ;
         SubmitImpl();
         aP1_encoded=this.AV8encoded;
      }

      protected override void ExecutePrivate( )
      {
         // Example: "ab+c/d==" becomes "ab-c_d"; text with no '+', '/' or trailing '=' comes back
         // unchanged, and empty input gives empty output.
         AV8encoded = AV9value;
         AV8encoded = StringUtil.StringReplace( AV8encoded, "+", "-");
         AV8encoded = StringUtil.StringReplace( AV8encoded, "/", "_");
         // The pattern is anchored at the end, so only the run of '=' after the last other
         // character is removed; an '=' inside the text stays.
         AV8encoded = GxRegex.Replace(AV8encoded, "=+$", "");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         /* Local Variables */
         AV8encoded = "";
      }

      private string AV9value ;
      private string AV8encoded ;
      private string aP1_encoded ;
   }

}
