/*
 * Reports whether the configured authentication setting names GAM. It reads setting 1070 as a
 * string through pwfgetsetting, returns true only when that string compares equal to "GAM" and
 * false otherwise, and writes the result to the info log under the "GXFLOW.SETTINGS" category.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   public class pwfisgamauthentication : GXProcedure
   {
      string GXflowDataStore
      {
         get
         {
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

      string GXflowDBSchema
      {
         get
         {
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

      string GXFlowDeclareRI
      {
         get
         {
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

      string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+".";
            }
            else
            {
               return String.Empty;
            }
         }
      }

      public pwfisgamauthentication( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfisgamauthentication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The out value starts as false and is replaced by the result of ExecutePrivate.
      /// </summary>
      public void execute( out bool aP0_isGAMAuthentication )
      {
         this.AV8isGAMAuthentication = false ;
         initialize();
         ExecutePrivate();
         aP0_isGAMAuthentication=this.AV8isGAMAuthentication;
      }

      /// <summary>
      /// The out argument goes into a spare field, and the same flag is returned as the function
      /// result.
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
         // The setting is compared with StringUtil.StrCmp, so a value such as "LDAP" or an empty
         // string gives false.
         if ( StringUtil.StrCmp(new pwfgetsetting(context).executeUdp( 1070), "GAM") == 0 )
         {
            AV8isGAMAuthentication = true;
         }
         else
         {
            AV8isGAMAuthentication = false;
         }
         // Logs a line such as "PWFIsGAMAuthentication: " followed by the boolean converted to
         // text, at info level, on every call.
         new GeneXus.Core.genexus.common.SdtLog(context).info( AV16Pgmname+": "+StringUtil.BoolToStr( AV8isGAMAuthentication), "GXFLOW.SETTINGS");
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

      /// <summary>
      /// Sets the program name that is used as the prefix of the log line.
      /// </summary>
      public override void initialize( )
      {
         AV16Pgmname = "";
         AV16Pgmname = "PWFIsGAMAuthentication";
         AV16Pgmname = "PWFIsGAMAuthentication";
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private string AV16Pgmname ;
      private bool AV8isGAMAuthentication ;
      private bool aP0_isGAMAuthentication ;
   }

}
