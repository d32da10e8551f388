/*
 * Strips the dotted qualifier from an application name and returns only its last segment. The
 * input is trimmed and split on literal dots, and the final piece becomes the output. A name with
 * no dot comes back trimmed and otherwise unchanged. No database work is done; cleanup closes
 * cursors and, for a standalone run, the context's connections.
 */
using System;
using System.Data;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Db;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GAMConnector = GeneXus.Security.Api.GAMConnector;
namespace GXflow.Programs {
   public class pwfdropnamespace : GXProcedure
   {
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
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDataStore ;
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
            return _GXflowDBSchema ;
         }
      }

      private static string _GXflowDBSchema ;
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
            return _GXFlowDeclareRI ;
         }
      }

      private static string _GXFlowDeclareRI ;
      /// <summary>
      /// A schema "wf" gives "wf."; an empty schema gives an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String . Empty )
            {
               return (GXflowDBSchema + ".") ;
            }
            return string.Empty ;
         }
      }

      /// <summary>
      /// Owns its context, so IsMain = true lets cleanup close the connections.
      /// </summary>
      public pwfdropnamespace( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context; IsMain = false leaves its connections open for the caller.
      /// </summary>
      public pwfdropnamespace( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// AV10app is cleared here and again in initialize, and it holds the result once the body has
      /// run.
      /// </summary>
      public void execute( string aP0_fullAppName ,
                           out string aP1_app )
      {
         this.AV8fullAppName = aP0_fullAppName;
         this.AV10app = "" ;
         initialize();
         ExecutePrivate();
         aP1_app=this.AV10app;
      }

      /// <summary>
      /// This function has been added as a replacement for the output parameters. It is not recommended to use it.
      /// </summary>
      public string executeUdp( string aP0_fullAppName )
      {
         // The private aP1_app only absorbs the out argument; the method returns AV10app.
         execute(aP0_fullAppName, out aP1_app);
         return AV10app ;
      }

      /// <summary>
      /// This function has been introduced as a workaround for a design issue. It is not recommended to use it.
      /// </summary>
      public void executeSubmit( string aP0_fullAppName ,
                                 out string aP1_app )
      {
         this.AV8fullAppName = aP0_fullAppName;
         this.AV10app = "" ;
         SubmitImpl();
         aP1_app=this.AV10app;
      }

      protected override void ExecutePrivate( )
      {
         // Trimming first keeps surrounding blanks out of the segments: "  Root.Module.App "
         // becomes "Root.Module.App".
         AV10app = StringUtil.Trim( AV8fullAppName) ;
         // The pattern escapes the dot so it matches a literal period rather than any character,
         // so "Root.Module.App" splits into Root, Module and App.
         AV9split = GxRegex.Split(AV10app,"\\.") ;
         if ( AV9split.Count > 0 )
         {
            // GeneXus collections are indexed from 1, so position Count is the last segment. That
            // is App in the example above, or the whole trimmed name when no dot is present.
            AV10app = AV9split.GetString( AV9split.Count) ;
         }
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
         AV10app = "" ;
         // Placeholder collection that the body replaces with the output of Split.
         AV9split = new GxSimpleCollection<string>();
      }

      private string AV8fullAppName ;
      private string AV10app ;
      private GxSimpleCollection<string> AV9split ;
      private string aP1_app ;
   }

}
