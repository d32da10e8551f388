/*
 * Builds the URL that reports a GAM error back to a client: the client URL followed by state,
 * error_code and error_message query parameters. Only the first error in the collection is used.
 * The URL stays empty when the client URL is blank or there are no errors. execute, executeUdp and
 * executeSubmit differ only in how the result comes back and whether the work runs directly or
 * through SubmitImpl.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
using System.Xml.Serialization;
using Jalnora.Security.API.Oracle;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class gamremotebuildreturnerrorurl : GXProcedure
	{
      private string aP3_URL ;
		private string AV10GAMState ;
		private string AV9ClientURL ;
		private string AV8URL ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      public gamremotebuildreturnerrorurl( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamremotebuildreturnerrorurl( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_ClientURL ,
                           string aP1_GAMState ,
                           GXBaseCollection<SdtErrorSDT> aP2_Errors ,
                           out string aP3_URL )
      {
         this.AV9ClientURL = aP0_ClientURL;
         this.AV10GAMState = aP1_GAMState;
         this.AV11Errors = aP2_Errors;
         this.AV8URL = "" ;
         initialize();
         ExecutePrivate();
         aP3_URL=this.AV8URL;
      }

      /// <summary>
      /// Convenience form that returns the URL instead of using an out parameter.
      /// </summary>
      public string executeUdp(  string aP0_ClientURL ,
                                 string aP1_GAMState ,
                                 GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         execute(aP0_ClientURL, aP1_GAMState, aP2_Errors, out aP3_URL);
         return AV8URL ;
      }

      public void executeSubmit( string aP0_ClientURL ,
                                 string aP1_GAMState ,
                                 GXBaseCollection<SdtErrorSDT> aP2_Errors ,
                                 out string aP3_URL )
      {
         this.AV9ClientURL = aP0_ClientURL;
         this.AV10GAMState = aP1_GAMState;
         this.AV11Errors = aP2_Errors;
         this.AV8URL = "" ;
         SubmitImpl();
         aP3_URL=this.AV8URL;
      }

      protected override void ExecutePrivate( )
      {
         // Count > 0 guarantees that Item(1), the first element of the one-based collection,
         // exists before it is read.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ClientURL)) && AV11Errors.Count > 0 )
         {
            // Example: client URL C, state S and a first error with code 33 and message M give
            // C?state=S&error_code=33&error_message=M. The code is printed with up to 12 digits
            // and no decimals, then trimmed.
            AV8URL = StringUtil.Format( "%1?state=%2&error_code=%3&error_message=%4", AV9ClientURL, AV10GAMState, StringUtil.Trim( StringUtil.Str( AV11Errors.Item(1).gxTpr_Code, 12, 0)), StringUtil.Trim( AV11Errors.Item(1).gxTpr_Message), "", "", "", "", "");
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
         // Resets the result so that a blank client URL or an empty error list yields an empty
         // string.
         AV8URL = "";
      }

	}

}
