/*
 * Records an authorized product number as a server preference and then clears the protection
 * cache. The integer is saved as text under preference 1099 through pwfsaveserpref, with an empty
 * first argument, and pwfclearprotectioncache runs only after that save. Nothing is returned to
 * the caller.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Application;
namespace GXflow.Programs
{
   public class pwfsetlicenseauthorizedproduct : GXProcedure
   {
      private int AV8product ;
      private string GXflowDataStore
      {
        get {
          if ( _GXflowDataStore == null )
          {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
          }
         return _GXflowDataStore ;
        }
      }
      private string GXflowDBSchema
      {
        get {
          if ( _GXflowDBSchema == null )
          {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
          }
         return _GXflowDBSchema ;
        }
      }
      private string GXFlowDeclareRI
      {
        get {
          if ( _GXFlowDeclareRI == null )
          {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
          }
         return _GXFlowDeclareRI ;
        }
      }
      private string GXflowDBSchemaPrefix
      {
        get {
          if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "."; else return string.Empty;
        }
      }
      static string _GXflowDataStore=null ;
      static string _GXflowDBSchema=null ;
      static string _GXFlowDeclareRI=null ;
      /// <summary>
      /// Standalone instance with its own context; IsMain true lets cleanup close its connections.
      /// </summary>
      public pwfsetlicenseauthorizedproduct( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested call sharing the caller's context, so its connections stay open.
      /// </summary>
      public pwfsetlicenseauthorizedproduct( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the product number and runs the save and cache clear immediately.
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
         // Str pads the number to width 10 with no decimals and Trim removes the padding, so 42 is
         // stored as "42" and -5 as "-5".
         new pwfsaveserpref(context ).execute(  "",  1099,  StringUtil.Trim( StringUtil.Str( (decimal)AV8product, 10, 0))) ;
         new pwfclearprotectioncache(context ).execute(  "") ;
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

      /// <summary>
      /// Nothing to allocate, since this procedure keeps no buffers or cursors.
      /// </summary>
      public override void initialize( )
      {
      }

   }

}
