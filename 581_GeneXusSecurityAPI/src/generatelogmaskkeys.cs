/*
 * Produces a log-safe mask of a key by keeping its first four and last four characters around ten
 * asterisks. A key that is empty or contains only spaces yields an empty mask.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API {
   public class generatelogmaskkeys : GXProcedure
   {
      public generatelogmaskkeys( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public generatelogmaskkeys( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Key ,
                           out string aP1_Mask )
      {
         this.AV8Key = aP0_Key;
         this.AV9Mask = "" ;
         initialize();
         ExecutePrivate();
         aP1_Mask=this.AV9Mask;
      }

      public string executeUdp( string aP0_Key )
      {
         execute(aP0_Key, out aP1_Mask);
         return AV9Mask ;
      }

      public void executeSubmit( string aP0_Key ,
                                 out string aP1_Mask )
      {
         this.AV8Key = aP0_Key;
         this.AV9Mask = "" ;
         SubmitImpl();
         aP1_Mask=this.AV9Mask;
      }

      protected override void ExecutePrivate( )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Key)) )
         {
            // Positions are 1-based. For "ABCDEFGHIJ" (length 10), the head is Substring(1,4)
            // "ABCD" and the tail starts at 10-3 = 7, giving "ABCD**********GHIJ".
            AV9Mask = StringUtil.Substring( AV8Key, 1, 4) + "**********" + StringUtil.Substring( AV8Key, StringUtil.Len( AV8Key)-3, 4);
         }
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
         // This empty default is what a blank key returns, because the masking branch is skipped.
         AV9Mask = "";
      }

      private string AV8Key ;
      private string AV9Mask ;
      private string aP1_Mask ;
   }

}
