/*
 * Reports whether setting 1070 selects GAM authentication. The result is true only when StrCmp
 * finds the setting equal to "GAM", and it is written to the GXFLOW.SETTINGS info log.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfisgamauthentication : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry with its own context; IsMain true makes cleanup close the connections.
      /// </summary>
      public pwfisgamauthentication( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry that shares the caller's context and leaves its connections open.
      /// </summary>
      public pwfisgamauthentication( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      /// <summary>
      /// Takes no input; the output starts false and is set only by ExecutePrivate.
      /// </summary>
      public void execute( out bool aP0_isGAMAuthentication )
      {
         this.AV8isGAMAuthentication = false ;
         initialize();
         ExecutePrivate();
         aP0_isGAMAuthentication=this.AV8isGAMAuthentication;
      }

      /// <summary>
      /// Convenience form that returns the boolean directly.
      /// </summary>
      public bool executeUdp( )
      {
         execute(out aP0_isGAMAuthentication);
         return AV8isGAMAuthentication ;
      }

      public void executeSubmit( out bool aP0_isGAMAuthentication )
      {
         this.AV8isGAMAuthentication = false ;
         SubmitImpl();
         aP0_isGAMAuthentication=this.AV8isGAMAuthentication;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         if ( StringUtil.StrCmp(new GXflow.Programs.pwfgetsetting(context).executeUdp( 1070), "GAM") == 0 )
         {
            AV8isGAMAuthentication = true;
         }
         else
         {
            AV8isGAMAuthentication = false;
         }
         // The log line is the program name, a colon and the boolean as text from BoolToStr.
         new GeneXus.Core.genexus.common.SdtLog(context).info( AV16Pgmname+": "+StringUtil.BoolToStr( AV8isGAMAuthentication), "GXFLOW.SETTINGS");
         cleanup();
      }

      /// <summary>
      /// Closes the connections only when this instance created its own context.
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
         AV16Pgmname = "";
         AV16Pgmname = "PWFIsGAMAuthentication";
      }

      /// <summary>
      /// Configuration values are cached per process on first read, with "Default" or an empty
      /// string used when a key is absent.
      /// </summary>
      static private string _GXflowDataStore = null;
      static private string _GXflowDBSchema = null;
      static private string _GXFlowDeclareRI = null;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null) {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null) {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null) {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      private string AV16Pgmname ;
      private bool AV8isGAMAuthentication ;
      private bool aP0_isGAMAuthentication ;
   }

}
