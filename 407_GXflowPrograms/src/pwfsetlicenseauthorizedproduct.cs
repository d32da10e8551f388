/*
 * Records a product number by saving it as server preference 1099 through pwfsaveserpref, then
 * clears the protection cache through pwfclearprotectioncache. Both run as nested procedures on
 * this instance's context. The save, including its own commit call, finishes before the cache is
 * cleared.
 */
using GeneXus.Procedure;
using System;
using System.Threading;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Options;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfsetlicenseauthorizedproduct : GXProcedure
   {
      /// <summary>
      /// Creates and owns its context and loads the data stores into it; IsMain true lets cleanup
      /// close the connections.
      /// </summary>
      public pwfsetlicenseauthorizedproduct( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Reuses the caller's context; IsMain false leaves connections open for the caller.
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
         executePrivate();
      }

      /// <summary>
      /// Runs the save on a thread pool thread with a fresh instance and returns immediately;
      /// failures are logged by executePrivateCatch and rethrown.
      /// </summary>
      public void executeSubmit( int aP0_product )
      {
         pwfsetlicenseauthorizedproduct objpwfsetlicenseauthorizedproduct;
         objpwfsetlicenseauthorizedproduct = new pwfsetlicenseauthorizedproduct();
         objpwfsetlicenseauthorizedproduct.AV8product = aP0_product;
         objpwfsetlicenseauthorizedproduct.context.SetSubmitInitialConfig(context);
         objpwfsetlicenseauthorizedproduct.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfsetlicenseauthorizedproduct);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfsetlicenseauthorizedproduct)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Str with length 10 and no decimals right-aligns the number, and Trim drops the padding:
         // product 42 becomes "42". The empty first argument is passed as the user key.
         new pwfsaveserpref(context ).execute(  "",  1099,  StringUtil.Trim( StringUtil.Str( (decimal)(AV8product), 10, 0))) ;
         new pwfclearprotectioncache(context ).execute(  "") ;
         cleanup();
      }

      /// <summary>
      /// Runs after both nested calls; connections close only if this instance owns the context.
      /// </summary>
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

      /// <summary>
      /// Only the error code is reset, because this procedure holds no cursors or buffers.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private int AV8product ;

      /// <summary>
      /// Configuration is read once per key into static fields; an absent GXflowDataStore key
      /// becomes "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }

      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }

      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }

      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( StringUtil.Len( GXflowDBSchema) > 0 )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return "";
            }
         }

      }

      private static string _GXflowDataStore = (string)null;
      private static string _GXflowDBSchema = (string)null;
      private static string _GXFlowDeclareRI = (string)null;

   }

}
