/*
 * Tests a string against an email-shaped regular expression and returns the match as a boolean. It
 * uses no data access; execute sets the input, ExecutePrivate evaluates the pattern, and cleanup
 * still closes connections when the procedure runs standalone.
 */
using System;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
   public class pwfisemail : GXProcedure
   {
      /// <summary>
      /// Standalone entry point with its own context; IsMain makes cleanup close the connections it
      /// opened.
      /// </summary>
      public pwfisemail( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry point that shares the caller's context and leaves its connections open.
      /// </summary>
      public pwfisemail( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_WFUsrEmail ,
                           out bool aP1_result )
      {
         this.AV8WFUsrEmail = aP0_WFUsrEmail;
         this.AV9result = false ;
         initialize();
         ExecutePrivate();
         aP1_result=this.AV9result;
      }

      /// <summary>
      /// Returns the match result directly so callers can use the procedure inside an expression.
      /// </summary>
      public bool executeUdp( string aP0_WFUsrEmail )
      {
         execute(aP0_WFUsrEmail, out aP1_result);
         return AV9result ;
      }

      public void executeSubmit( string aP0_WFUsrEmail ,
                                 out bool aP1_result )
      {
         this.AV8WFUsrEmail = aP0_WFUsrEmail;
         this.AV9result = false ;
         SubmitImpl();
         aP1_result=this.AV9result;
      }

      protected override void ExecutePrivate( )
      {
         AV9result = GxRegex.IsMatch(AV8WFUsrEmail,"^((\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*)|(\\s*))$");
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
      /// Empty because the check keeps no buffers or cursors to set up.
      /// </summary>
      public override void initialize( )
      {
      }

      /// <summary>
      /// Process-wide cached data store name, read from configuration on first use with "Default"
      /// as the fallback.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( (object)_GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( (object)_GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( (object)_GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Schema name followed by a dot, or empty when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
          get { if ( GXflowDBSchema != String.Empty)  return GXflowDBSchema  + ".";
				else return String.Empty; }
      }
      private string AV8WFUsrEmail ;
      private bool AV9result ;
      private bool aP1_result ;
   }

}
