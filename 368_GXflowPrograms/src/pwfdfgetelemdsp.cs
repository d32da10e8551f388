/*
 * Builds the list of display options offered for a form element of a given type. The entry default
 * is always included, and one more option is added for the types character, date, enum, numeric
 * and boolean. Any other type, including an empty string, yields only default. No cursor is
 * opened, so the run needs no data store access.
 */
using GeneXus.Application;
using GeneXus.Core.genexus;
using GeneXus.Core.genexus.common;
using GeneXus.Services;
using GeneXus.Data.NTier;
using System;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
namespace GXflow.Programs {
   public class pwfdfgetelemdsp : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates and owns its context, so cleanup closes its connections.
      /// </summary>
      public pwfdfgetelemdsp( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Constructor for calls from another program: it reuses the caller's context, and cleanup
      /// leaves those connections open.
      /// </summary>
      public pwfdfgetelemdsp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Starts a new collection and runs initialize, which replaces it with another empty one,
      /// then ExecutePrivate. The filled collection is handed back.
      /// </summary>
      public void execute( string aP0_ElemType ,
                           out GxSimpleCollection<string> aP1_dspItems )
      {
         this.AV9ElemType = aP0_ElemType;
         this.AV8dspItems = new GxSimpleCollection<string>() ;
         initialize();
         ExecutePrivate();
         aP1_dspItems=this.AV8dspItems;
      }

      /// <summary>
      /// Returns the option list directly; the out argument is written into the aP1_dspItems field.
      /// </summary>
      public GxSimpleCollection<string> executeUdp( string aP0_ElemType )
      {
         execute(aP0_ElemType, out aP1_dspItems);
         return AV8dspItems ;
      }

      public void executeSubmit( string aP0_ElemType ,
                                 out GxSimpleCollection<string> aP1_dspItems )
      {
         this.AV9ElemType = aP0_ElemType;
         this.AV8dspItems = new GxSimpleCollection<string>() ;
         SubmitImpl();
         aP1_dspItems=this.AV8dspItems;
      }

      /// <summary>
      /// Exactly one branch can match, so the list never holds more than two entries. For example,
      /// date gives default and datenopicker, while text gives only default.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV8dspItems.Add("default", 0);
         if ( StringUtil.StrCmp(AV9ElemType, "character") == 0 )
         {
            AV8dspItems.Add("textarea", 0);
         }
         else if ( StringUtil.StrCmp(AV9ElemType, "date") == 0 )
         {
            AV8dspItems.Add("datenopicker", 0);
         }
         else if ( StringUtil.StrCmp(AV9ElemType, "enum") == 0 )
         {
            AV8dspItems.Add("radio", 0);
         }
         else if ( StringUtil.StrCmp(AV9ElemType, "numeric") == 0 )
         {
            AV8dspItems.Add("inplaceedit", 0);
         }
         else if ( StringUtil.StrCmp(AV9ElemType, "boolean") == 0 )
         {
            AV8dspItems.Add("switch", 0);
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this program owns the context, then exits.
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
         AV8dspItems = new GxSimpleCollection<string>();
      }

      /// <summary>
      /// Data store name from configuration key GXflowDataStore, cached in a static field, with
      /// Default when the key is missing.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( GXflowDataStore_gxi == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out GXflowDataStore_gxi) )
                  GXflowDataStore_gxi = "Default";
            }
            return GXflowDataStore_gxi;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( GXflowDBSchema_gxi == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out GXflowDBSchema_gxi) )
                  GXflowDBSchema_gxi = "";
            }
            return GXflowDBSchema_gxi;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( GXFlowDeclareRI_gxi == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out GXFlowDeclareRI_gxi) )
                  GXFlowDeclareRI_gxi = "";
            }
            return GXFlowDeclareRI_gxi;
         }
      }

      /// <summary>
      /// Schema name followed by a dot, or empty when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( this.GXflowDBSchema != String.Empty )
               return this.GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }
      }

      private static string GXflowDataStore_gxi = null;
      private static string GXflowDBSchema_gxi = null;
      private static string GXFlowDeclareRI_gxi = null;

      private string AV9ElemType ;
      private GxSimpleCollection<string> AV8dspItems ;
      private GxSimpleCollection<string> aP1_dspItems ;
   }

}
