/*
 * Exposes a procedure that takes a connection name and returns an XML text, an OK flag and an
 * error collection through execute, executeUdp or executeSubmit. Each entry point resets the text
 * to empty, the flag to false and the errors to a new empty collection before it runs.
 * ExecutePrivate then sets the text to empty and the flag to false again and cleans up, so callers
 * receive an empty text, false and no error entries.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using System.Web.Services;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;

#pragma warning disable 219
#pragma warning disable 168
using Jalnora.Security.API.Oracle;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class generaterepositoryconnectionfile : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns its context, so cleanup closes that context's
      /// connections.
      /// </summary>
      public generaterepositoryconnectionfile( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context and leaves its connections open.
      /// </summary>
      public generaterepositoryconnectionfile( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_ConnetionName ,
                           out string aP1_TextXML ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV9ConnetionName = aP0_ConnetionName;
         this.AV33TextXML = "" ;
         this.AV35isOK = false ;
         this.AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize replaces the error collection created just above with another new empty one,
         // so the caller gets that second instance.
         initialize();
         ExecutePrivate();
         aP1_TextXML=this.AV33TextXML;
         aP2_isOK=this.AV35isOK;
         aP3_Errors=this.AV29Errors;
      }

      /// <summary>
      /// Returns the error collection rather than passing it out; the out value lands in the
      /// private aP3_Errors field.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ConnetionName ,
                                                       out string aP1_TextXML ,
                                                       out bool aP2_isOK )
      {
         execute(aP0_ConnetionName, out aP1_TextXML, out aP2_isOK, out aP3_Errors);
         return AV29Errors ;
      }

      public void executeSubmit( string aP0_ConnetionName ,
                                 out string aP1_TextXML ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV9ConnetionName = aP0_ConnetionName;
         this.AV33TextXML = "" ;
         this.AV35isOK = false ;
         this.AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_TextXML=this.AV33TextXML;
         aP2_isOK=this.AV35isOK;
         aP3_Errors=this.AV29Errors;
      }

      protected override void ExecutePrivate( )
      {
         AV35isOK = false;
         AV33TextXML = "";
         cleanup();
      }

      /// <summary>
      /// Cursors are closed in every case, but connections only when this procedure owns the
      /// context.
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
         AV33TextXML = "";
         AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      }

      private string AV9ConnetionName ;
      private string AV33TextXML ;
      private bool AV35isOK ;
      private GXBaseCollection<SdtErrorSDT> AV29Errors ;
      private string aP1_TextXML ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

}
