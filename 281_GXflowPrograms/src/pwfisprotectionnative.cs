/*
 * Reports whether a protection mode is native by reading setting 1128 through pwfgetsetting and
 * returning true only when its text equals "1". The procedure takes no input. execute, executeUdp
 * and executeSubmit differ only in how the boolean is handed back.
 */
using System;
 using GeneXus.Application;
 using GeneXus.Configuration;
 using GeneXus.Utils;
 using GeneXus.Data;
 using GeneXus.Data.NTier;
 using GeneXus.Procedure;
using GeneXus.XML;

 using GeneXus.Search;
namespace GXflow.Programs {
   public class pwfisprotectionnative : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry: owns a new context, so cleanup closes its connections.
      /// </summary>
      public pwfisprotectionnative( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: uses the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public pwfisprotectionnative( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The flag starts false and ExecutePrivate overwrites it.
      /// </summary>
      public void execute( out bool aP0_native )
      {
         this.AV10native = false ;
         initialize();
         ExecutePrivate();
         aP0_native=this.AV10native;
      }

      /// <summary>
      /// Returns AV10native after execute has stored it in the aP0_native field.
      /// </summary>
      public bool executeUdp( )
      {
         execute(out aP0_native);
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
         // Compares the fetched setting text with "1": "1" yields true, and "0" or any other text
         // yields false.
         AV10native = (bool)(((StringUtil.StrCmp(GXt_char2, "1")==0)));
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for an owned context, then ends the procedure.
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

      /// <summary>
      /// Resets the temporary strings that receive the setting values.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "";
         GXt_char2 = "";
      }

      private static string _GXflowDataStore = null ;
      /// <summary>
      /// Cached once per process from configuration, falling back to "Default".
      /// </summary>
      private static string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore =  "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      private static string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema =  "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private static string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI =  "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private static string _GXflowDBSchemaPrefix = null ;
      /// <summary>
      /// A configured schema such as "wf" becomes "wf."; without one the prefix is empty.
      /// </summary>
      private static string GXflowDBSchemaPrefix
      {
         get
         {
            if ( _GXflowDBSchemaPrefix == null )
            {
               if (GXflowDBSchema != String.Empty)
               {
                  _GXflowDBSchemaPrefix =  GXflowDBSchema + "." ;
               }
               else
               {
                  _GXflowDBSchemaPrefix =  String.Empty ;
               }
            }
            return _GXflowDBSchemaPrefix ;
         }
      }

      private string GXt_char2 ;
      private string GXt_char1 ;
      private bool AV10native ;
      private bool aP0_native ;
   }

}
