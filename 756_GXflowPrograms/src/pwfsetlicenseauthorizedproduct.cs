/*
 * Stores a product number as preference 1099 through pwfsaveserpref, passing the number as trimmed
 * text, and then calls pwfclearprotectioncache with an empty argument. It runs no queries of its
 * own, so initialize only resets the error state and neither constructor fetches data stores.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Management;
using GeneXus.Data;
using GeneXus.Data.ADO;
using System.Web.Security;
namespace GXflow.Programs
{
	/// <summary>
	/// Offers execute and executeSubmit, with no return value and no out parameter, so callers get
	/// no status back.
	/// </summary>
	public class pwfsetlicenseauthorizedproduct : GXProcedure
	{
      
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            return String.Empty;
         }
      }
      
      /// <summary>
      /// Standalone use: it creates and owns a context and sets IsMain, so cleanup closes the
      /// connections the called procedures opened on it.
      /// </summary>
      public pwfsetlicenseauthorizedproduct( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use: it shares the caller's context and leaves its connections open.
      /// </summary>
      public pwfsetlicenseauthorizedproduct( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( int aP0_product )
      {
         this.AV8product = aP0_product;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the work on a fresh instance with its own context and returns at once.
      /// </summary>
      public void executeSubmit( int aP0_product )
      {
         pwfsetlicenseauthorizedproduct objpwfsetlicenseauthorizedproduct;
         objpwfsetlicenseauthorizedproduct = new pwfsetlicenseauthorizedproduct();
         objpwfsetlicenseauthorizedproduct.AV8product = aP0_product;
         objpwfsetlicenseauthorizedproduct.context.SetSubmitInitialConfig(context);
         objpwfsetlicenseauthorizedproduct.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfsetlicenseauthorizedproduct);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfsetlicenseauthorizedproduct)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Str with length 10 and 0 decimals pads on the left, so Trim is needed; for example,
         // product 7 becomes "7". The first argument is passed as an empty string.
         new pwfsaveserpref(context ).execute(  "",  1099,  StringUtil.Trim( StringUtil.Str( (decimal)(AV8product), 10, 0))) ;
         // Runs after the save, so the clearing happens once the new value has been written.
         new pwfclearprotectioncache(context ).execute(  "") ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Only resets Gx_err, since this procedure has no buffers or providers to build.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      private int AV8product ;
   }

}
