/*
 * Records a license product id as setting 1099 through pwfsaveserpref. It then empties every
 * protection cache by calling pwfclearprotectioncache with an empty user code, so that the next
 * nomination check for any user is worked out again instead of read from a cached answer.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs {
   public class pwfsetlicenseauthorizedproduct : GXProcedure
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            return ( GXflowDBSchema != string.Empty ) ? GXflowDBSchema + "." : string.Empty ;
         }
      }

      public pwfsetlicenseauthorizedproduct( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public pwfsetlicenseauthorizedproduct( )
      {
         context = new GxContext( );
         context.SetDefaultTheme("GXflowDS", true);
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// PWFIN calls this once a tried product id has made the user nominated.
      /// </summary>
      public void execute( int aP0_product )
      {
         this.AV8product = aP0_product;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( int aP0_product )
      {
         this.AV8product = aP0_product;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Str pads the number to width 10 and Trim removes the padding, so product 121 is stored
         // as "121".
         new pwfsaveserpref(context ).execute(  "",  1099,  StringUtil.Trim( StringUtil.Str( (decimal)(AV8product), 10, 0))) ;
         // Runs after the save, so a check made after the clear reads the new product through
         // pwfgetlicenseauthorizedproduct.
         new pwfclearprotectioncache(context ).execute(  "") ;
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
         /* GeneXus formulas. */
      }

      private int AV8product ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
