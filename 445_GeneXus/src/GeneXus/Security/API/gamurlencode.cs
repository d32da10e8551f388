/*
 * Percent-encodes a string for use in a URL with System.Net.WebUtility.UrlEncode. execute stores
 * the input, initialize clears the output field, and executePrivate encodes the input and then
 * runs cleanup. executeUdp returns the encoded text directly, and executeSubmit hands a separate
 * instance to Submit.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   public class gamurlencode : GXProcedure
   {
      public gamurlencode( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamurlencode( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_ValueURL ,
                           out string aP1_EncodeURL )
      {
         this.AV11ValueURL = aP0_ValueURL;
         this.AV10EncodeURL = "" ;
         // initialize resets only AV10EncodeURL, so the input assigned just above is kept.
         initialize();
         executePrivate();
         aP1_EncodeURL=this.AV10EncodeURL;
      }

      public string executeUdp( string aP0_ValueURL )
      {
         // The out argument is a private field used only as a target; the returned value is read
         // from AV10EncodeURL, which execute has just filled.
         execute(aP0_ValueURL, out aP1_EncodeURL);
         return AV10EncodeURL ;
      }

      public void executeSubmit( string aP0_ValueURL ,
                                 out string aP1_EncodeURL )
      {
         gamurlencode objgamurlencode;
         objgamurlencode = new gamurlencode();
         objgamurlencode.AV11ValueURL = aP0_ValueURL;
         objgamurlencode.AV10EncodeURL = "" ;
         objgamurlencode.context.SetSubmitInitialConfig(context);
         objgamurlencode.initialize();
         Submit( executePrivateCatch,objgamurlencode);
         aP1_EncodeURL=this.AV10EncodeURL;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamurlencode)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Spaces become '+' and reserved characters become %XX with uppercase hex; for example,
         // "a b&c" gives "a+b%26c". A null input yields null.
         AV10EncodeURL = System.Net.WebUtility.UrlEncode(AV11ValueURL);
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
         AV10EncodeURL = "";
      }

      private string AV11ValueURL ;
      private string AV10EncodeURL ;
      private string aP1_EncodeURL ;
   }

}
