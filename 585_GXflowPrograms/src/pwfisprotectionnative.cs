/*
 * Tells whether protection runs in native mode by reading workflow setting 1128 through
 * pwfgetsetting. The result is true only when the setting equals "1"; any other value, including
 * an empty one, gives false. It can be called directly, through executeUdp as a function, or on a
 * new instance through Submit.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class pwfisprotectionnative : GXProcedure
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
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
                  _GXflowDBSchema = "";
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
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema +  ".";
            return string.Empty;
         }
      }

	   /// <summary>
	   /// Standalone use gets its own context and data stores, so cleanup closes them; the
	   /// constructor taking a context shares the caller's context.
	   /// </summary>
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

      /// <summary>
      /// The output starts as false and takes the value computed by executePrivate.
      /// </summary>
      public void execute( out bool aP0_native )
      {
         this.AV10native = false ;
         initialize();
         executePrivate();
         aP0_native=this.AV10native;
      }

      public bool executeUdp( )
      {
         execute(out aP0_native);
         return AV10native ;
      }

      /// <summary>
      /// The new instance is reset and initialized before Submit runs it apart from the caller; the
      /// out value is read from this instance.
      /// </summary>
      public void executeSubmit( out bool aP0_native )
      {
         pwfisprotectionnative objpwfisprotectionnative;
         objpwfisprotectionnative = new pwfisprotectionnative();
         objpwfisprotectionnative.AV10native = false ;
         objpwfisprotectionnative.context.SetSubmitInitialConfig(context);
         objpwfisprotectionnative.initialize();
         Submit( executePrivateCatch,objpwfisprotectionnative);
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
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// The setting is fetched into GXt_char1 and again into GXt_char2, and the flag comes from
      /// the second value.
      /// </summary>
      private void executePrivate( )
      {
         GXt_char1 = "";
         new pwfgetsetting(context ).execute(  1128, out  GXt_char1) ;
         GXt_char2 = "";
         new pwfgetsetting(context ).execute(  1128, out  GXt_char2) ;
         // For example "1" gives true, while "0", "" or "true" give false, since only an exact
         // match with "1" counts.
         AV10native = (bool)(((StringUtil.StrCmp(GXt_char2, "1")==0) ? 1 : 0)!=0);
         cleanup();
      }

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

      public override void initialize( )
      {
         GXt_char1 = "";
         GXt_char2 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string GXt_char1 ;
      private string GXt_char2 ;
      private bool AV10native ;
      private bool aP0_native ;
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
   }

}
