/*
 * URL-decodes one string with GXUtil.UrlDecode inside a procedure object: callers set the input,
 * run it, and read the result from a field that ExecutePrivate fills before cleanup.
 */
using EldeRen.Application;
using EldeRen.Data.NTier;
using EldeRen.Utils;
using EldeRen.Resources;
using EldeRen.Procedure;
using EldeRen.XML;
using EldeRen.Mail;
using EldeRen.Mail.MIMEComponents;
using GxMail = EldeRen.Mail;

namespace EldeRen.Security.API {
public class gamurldecode : GXProcedure
{
   /// <summary>
   /// Standalone use: builds its own context and data stores, and IsMain true lets cleanup close
   /// the connections.
   /// </summary>
   public gamurldecode( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
   }

   /// <summary>
   /// Reuses the caller's context, so cleanup leaves that context's connections open.
   /// </summary>
   public gamurldecode(  IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void execute( string aP0_ValueURL ,
                        out string aP1_DecodeURL )
   {
      this.AV8ValueURL = aP0_ValueURL;
      this.AV9DecodeURL = "" ;
      initialize();
      ExecuteImpl();
      aP1_DecodeURL=this.AV9DecodeURL;
   }

   public string executeUdp( string aP0_ValueURL )
   {
      // The out value lands in a spare field; the return is read from AV9DecodeURL instead.
      execute(aP0_ValueURL, out aP1_DecodeURL);
      return AV9DecodeURL ;
   }

   public void executeSubmit( string aP0_ValueURL ,
                              out string aP1_DecodeURL )
   {
      this.AV8ValueURL = aP0_ValueURL;
      this.AV9DecodeURL = "" ;
      // Unlike execute, this skips initialize and runs through SubmitImpl.
      SubmitImpl();
      aP1_DecodeURL=this.AV9DecodeURL;
   }

   protected override void ExecutePrivate( )
   {
      AV9DecodeURL = EldeRen.Utils.GXUtil.UrlDecode( AV8ValueURL);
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
      AV9DecodeURL = "";
   }

   private string AV8ValueURL ;
   private string AV9DecodeURL ;
   private string aP1_DecodeURL ;
}

}
