/*
 * Returns a base URL through an out parameter. ExecutePrivate does nothing but cleanup, so execute
 * and executeUdp hand back the empty string that initialize assigns. executeSubmit hands back
 * whatever AV8baseUrl holds after SubmitImpl. The constructors set IsMain, which decides whether
 * cleanup closes connections.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfgetgxstaticcontent : GXProcedure
   {
      /// <summary>
      /// Shares the caller's context, so cleanup must not close its connections; IsMain false
      /// ensures that.
      /// </summary>
      public pwfgetgxstaticcontent( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      /// <summary>
      /// Own context with loaded data stores and the GXflowDS theme; IsMain true lets cleanup close
      /// these connections.
      /// </summary>
      public pwfgetgxstaticcontent( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public void execute( out string aP0_baseUrl )
      {
         AV8baseUrl = "" ;
         initialize();
         ExecutePrivate();
         aP0_baseUrl=this.AV8baseUrl;
      }

      public void executeSubmit( out string aP0_baseUrl )
      {
         AV8baseUrl = "" ;
         SubmitImpl();
         aP0_baseUrl=this.AV8baseUrl;
      }

      public string executeUdp( )
      {
         // The aP0_baseUrl field is just the out target; the returned field holds the same value.
         execute( out aP0_baseUrl);
         return AV8baseUrl ;
      }

      protected override void ExecutePrivate( )
      {
         // cleanup closes cursors, closes connections only for a standalone instance, then calls
         // ExitApp.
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
         AV8baseUrl = "" ;
      }

      /// <summary>
      /// Reads GXflowDataStore from configuration on first use and caches it in a static field
      /// shared by every instance; a missing key yields "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! ( Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDataStore;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! ( Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXflowDBSchema;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! ( Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private static string _GXFlowDeclareRI;
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return string.Empty ;
         }
      }

      private string AV8baseUrl ;
      private string aP0_baseUrl ;

   }

}
