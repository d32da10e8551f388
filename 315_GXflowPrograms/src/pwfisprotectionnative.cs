/*
 * Tells the caller whether protection runs in native mode. It reads setting 1128 through
 * pwfgetsetting and gives true only when that value equals "1". execute and executeUdp both run
 * initialize and then executePrivate, which leaves the answer in AV10native.
 */
using System;

using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System.Threading;
namespace GXflow.Programs {
   public class pwfisprotectionnative : GXProcedure
   {
      private String GXt_char1 ;
      private String GXt_char2 ;
      private bool AV10native ;
      private bool aP0_native ;
      public pwfisprotectionnative( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfisprotectionnative( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// AV10native is cleared before the run, so the answer is false unless executePrivate sets
      /// it. The value is then copied to the out parameter.
      /// </summary>
      public void execute( out bool aP0_native )
      {
         this.AV10native = false ;
         initialize();
         executePrivate();
         aP0_native=this.AV10native;
      }

      /// <summary>
      /// Function-style wrapper that runs execute and returns the same answer.
      /// </summary>
      public bool executeUdp( )
      {
         execute(out aP0_native);
         return AV10native ;
      }

      /// <summary>
      /// Runs executePrivate on a new instance on a thread-pool thread, with its context seeded
      /// from this one. The out value is read from this instance.
      /// </summary>
      public void executeSubmit( out bool aP0_native )
      {
         pwfisprotectionnative objpwfisprotectionnative;
         objpwfisprotectionnative = new pwfisprotectionnative();
         objpwfisprotectionnative.AV10native = false ;
         objpwfisprotectionnative.context.SetSubmitInitialConfig(context);
         objpwfisprotectionnative.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfisprotectionnative);
         aP0_native=this.AV10native;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfisprotectionnative)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "SaltoStable", e);
            throw e ;
         }
      }

      /// <summary>
      /// Only the second read (GXt_char2) decides the result. Any value other than "1" gives false.
      /// </summary>
      void executePrivate( )
      {
         GXt_char1 = "" ;
         new pwfgetsetting(context ).execute( 1128, out  GXt_char1) ;
         GXt_char2 = "" ;
         new pwfgetsetting(context ).execute( 1128, out  GXt_char2) ;
         this.AV10native = (bool)(((StringUtil.StrCmp(GXt_char2, "1")==0)));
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

      public override void initialize( )
      {
         GXt_char1 = "" ;
         GXt_char2 = "" ;
         context.Gx_err = 0;
      }

      /// <summary>
      /// The configuration value is read once into a static field shared by all instances, with
      /// "Default" used when the key is absent.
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

      /// <summary>
      /// Gives the schema followed by a dot, or an empty string when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "."; else return string.Empty;
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
