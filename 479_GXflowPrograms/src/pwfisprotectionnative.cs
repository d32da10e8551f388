/*
 * Reports whether protection is native by reading setting 1128 through pwfgetsetting. It returns
 * true only when StringUtil.StrCmp finds the value equal to "1". The result is also returned by
 * executeUdp and the out parameter of execute.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
namespace GXflow.Programs
{
   public class pwfisprotectionnative : GXProcedure
   {
      private string GXt_char1 ;
      private string GXt_char2 ;
      /// <summary>
      /// Result, reset to false before each run.
      /// </summary>
      private bool AV10native ;
      private bool aP0_native ;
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
      public pwfisprotectionnative( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested call sharing the caller's context, so its connections stay open.
      /// </summary>
      public pwfisprotectionnative( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out bool aP0_native )
      {
         this.AV10native = false ;
         initialize();
         ExecutePrivate();
         aP0_native=this.AV10native;
      }

      /// <summary>
      /// Returns the same value execute writes to its out parameter.
      /// </summary>
      public bool executeUdp( )
      {
         execute( out aP0_native );
         return AV10native ;
      }

      public void executeSubmit( out bool aP0_native )
      {
         this.AV10native = false ;
         SubmitImpl();
         aP0_native=this.AV10native;
      }

      protected override void ExecutePrivate( )
      {
         GXt_char1 = "";
         new pwfgetsetting(context ).execute(  1128, out  GXt_char1) ;
         GXt_char2 = "";
         new pwfgetsetting(context ).execute(  1128, out  GXt_char2) ;
         // StrCmp returns 0 on a match, so "1" gives true while "0" or an empty value gives false.
         AV10native = (bool)(((StringUtil.StrCmp(GXt_char2, "1")==0)));
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context.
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
         GXt_char1 = "" ;
         GXt_char2 = "" ;
      }

   }

}
