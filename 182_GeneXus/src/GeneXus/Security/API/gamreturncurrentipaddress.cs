/*
 * Returns the client IP address of the current request. It reads the remote address from the
 * context, splits it on commas and keeps the first entry, trimmed. If the split yields nothing, it
 * falls back to the first 60 characters of the raw value. execute resets state, runs
 * ExecutePrivate and copies the result out; cleanup then closes cursors, and closes connections
 * only for an instance that built its own context.
 */
using System;
using System.Data;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   public class gamreturncurrentipaddress : GXProcedure {
      public gamreturncurrentipaddress()
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Modern", false);
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context, and IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public gamreturncurrentipaddress( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_GAMIPAddress )
      {
         this.AV8GAMIPAddress = "" ;
         initialize();
         ExecutePrivate();
         aP0_GAMIPAddress=this.AV8GAMIPAddress;
      }

      public string executeUdp( )
      {
         execute(out aP0_GAMIPAddress);
         return AV8GAMIPAddress ;
      }

      public void executeSubmit( out string aP0_GAMIPAddress )
      {
         this.AV8GAMIPAddress = "" ;
         SubmitImpl();
         aP0_GAMIPAddress=this.AV8GAMIPAddress;
      }

      protected override void ExecutePrivate( )
      {
         AV9GAMIPAddresses = context.GetRemoteAddress( );
         // A value such as "A, B" splits into "A" and " B"; the entry at index 1 (the first), once
         // trimmed, gives "A".
         AV10aGAMIPAddress = GxRegex.Split(AV9GAMIPAddresses,",");
         if ( AV10aGAMIPAddress.Count > 0 )
         {
            AV8GAMIPAddress = StringUtil.Trim( AV10aGAMIPAddress.GetString(1));
         }
         else
         {
            // The fallback keeps at most 60 characters, starting at position 1, and trims them.
            AV8GAMIPAddress = StringUtil.Trim( StringUtil.Substring( AV9GAMIPAddresses, 1, 60));
         }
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
         /* GeneXus formulas. */
         AV8GAMIPAddress = "";
         AV9GAMIPAddresses = "";
         AV10aGAMIPAddress = new GxSimpleCollection<string>();
      }

      private string AV8GAMIPAddress ;
      private string AV9GAMIPAddresses ;
      private GxSimpleCollection<string> AV10aGAMIPAddress ;
      private string aP0_GAMIPAddress ;
   }

}
