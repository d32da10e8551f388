/*
 * Clears the error list kept for the web session by calling the session error API with the "rem"
 * argument, and reports the outcome as a boolean. isOK becomes true only when that call leaves the
 * passed error collection empty, so any returned error yields false.
 */
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Data.NTier;
using GeneXus.Core.genexus.common;
using Jalnora.Security.API.Oracle;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class repositoryclearlasterrors : GXProcedure
   {
      public repositoryclearlasterrors( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public repositoryclearlasterrors( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out bool aP0_isOK )
      {
         this.AV9isOK = false ;
         initialize();
         ExecutePrivate();
         aP0_isOK=this.AV9isOK;
      }

      /// <summary>
      /// Runs execute, sending its out copy into the aP0_isOK field, and returns the isOK value
      /// directly.
      /// </summary>
      public bool executeUdp( )
      {
         execute( out aP0_isOK);
         return AV9isOK ;
      }

      public void executeSubmit( out bool aP0_isOK )
      {
         this.AV9isOK = false ;
         SubmitImpl();
         aP0_isOK=this.AV9isOK;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         new gamwebsessionerrorapi(context ).execute(  "rem", ref  AV8Errors) ;
         // AV8Errors starts as a new collection from initialize, so at this point it holds only
         // what the API call left in it by reference.
         if ( AV8Errors.Count == 0 )
         {
            AV9isOK = true ;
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
         AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      }

      private bool AV9isOK ;
      private GXBaseCollection<SdtErrorSDT> AV8Errors ;
      private bool aP0_isOK ;
   }

}
