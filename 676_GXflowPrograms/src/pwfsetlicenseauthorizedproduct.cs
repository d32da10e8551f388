/*
 * Stores a product number as preference 1099 for the empty user code through pwfsaveserpref. It
 * then calls pwfclearprotectioncache with an empty code. Both calls share this procedure's
 * context, and the cache-clearing call always runs after the save. pwfin calls this procedure
 * after a product probe succeeds.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class pwfsetlicenseauthorizedproduct : GXProcedure
   {
      public pwfsetlicenseauthorizedproduct( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Passing the caller's context keeps both nested calls on the caller's connections.
      /// </summary>
      public pwfsetlicenseauthorizedproduct( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( int aP0_product )
      {
         this.AV8product = aP0_product;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// The product is set before submitting. initialize is empty here, so skipping it loses
      /// nothing.
      /// </summary>
      public void executeSubmit( int aP0_product )
      {
         this.AV8product = aP0_product;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Str formats the number in 10 positions with no decimals, and Trim removes the padding.
         // For example, 121 becomes "121".
         new pwfsaveserpref(context ).execute(  "",  1099,  StringUtil.Trim( StringUtil.Str( (decimal)(AV8product), 10, 0))) ;
         new pwfclearprotectioncache(context ).execute(  "") ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this instance created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
      }

      private int AV8product ;
      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get { 
            if (_GXflowDataStore==null){
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out _GXflowDataStore)) _GXflowDataStore="Default";
            } 
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get { 
            if (_GXflowDBSchema==null){
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema)) _GXflowDBSchema="";
            } 
            return _GXflowDBSchema ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get { 
            if (GXflowDBSchema!=string.Empty) return GXflowDBSchema + "."; else return string.Empty;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get { 
            if (_GXFlowDeclareRI==null){
                  if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI)) _GXFlowDeclareRI="";
            } 
            return _GXFlowDeclareRI ;
         }
      }

   }

}
