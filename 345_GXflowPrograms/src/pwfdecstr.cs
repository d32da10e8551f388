/*
 * Decrypts a string with a key taken from a setting. execute stores the input, resets the output
 * through initialize, then runs ExecutePrivate. ExecutePrivate asks pwfgetsetting, on the same
 * context, for setting 1210 and passes that value and the input to Decrypt64. The result is copied
 * to the out parameter. ExecutePrivate ends with cleanup, which closes cursors, closes connections
 * only when this object built its own context, and then exits.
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
   public class pwfdecstr : GXProcedure
   {
      /// <summary>
      /// Reuses the caller's context; IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pwfdecstr( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      /// <summary>
      /// Standalone use: builds its own context and data stores, and IsMain true makes cleanup
      /// close their connections.
      /// </summary>
      public pwfdecstr( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public void execute( string aP0_encStr ,
                           out string aP1_str )
      {
         AV10encStr = aP0_encStr;
         AV9str = "" ;
         // initialize runs after the input is stored because it clears AV9str and GXt_char1 but
         // never AV10encStr.
         initialize();
         ExecutePrivate();
         aP1_str=this.AV9str;
      }

      public void executeSubmit( string aP0_encStr ,
                                 out string aP1_str )
      {
         AV10encStr = aP0_encStr;
         AV9str = "" ;
         SubmitImpl();
         aP1_str=this.AV9str;
      }

      public string executeUdp( string aP0_encStr )
      {
         // The aP1_str field is only an out target for this call; the returned AV9str holds the
         // same decrypted value.
         execute(aP0_encStr, out aP1_str);
         return AV9str ;
      }

      protected override void ExecutePrivate( )
      {
         // GXt_char1 is overwritten by the out argument of the next call, so the value seeded here
         // never becomes the key.
         GXt_char1 = AV9str;
         new pwfgetsetting(context ).execute( 1210, out  GXt_char1) ;
         AV9str = Decrypt64( AV10encStr, GXt_char1) ;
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
         AV9str = "" ;
         GXt_char1 = "" ;
      }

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
      /// <summary>
      /// Example: schema "wf" gives "wf.", and an empty schema gives an empty prefix, so table
      /// names stay unqualified.
      /// </summary>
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

      private string AV10encStr ;
      private string AV9str ;
      private string GXt_char1 ;
      private string aP1_str ;
   }

}
