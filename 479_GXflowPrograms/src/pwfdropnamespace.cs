/*
 * Reduces a qualified application name to its last dot-separated segment, as a GeneXus procedure.
 * The caller passes the full name to execute, which resets the fields through initialize and then
 * runs ExecutePrivate. ExecutePrivate trims the name, splits it on literal dots and keeps the
 * final piece, then calls cleanup before the result is copied to the out parameter. For example,
 * "a.b.c" yields "c", and a name without dots comes back trimmed but otherwise unchanged.
 */
using GeneXus.Cryptography;
using System;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Searcher;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.WebServices;
namespace GXflow.Programs
{
   public class pwfdropnamespace : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates and owns its context and loads the data stores. IsMain
      /// is true so that cleanup also closes the connections.
      /// </summary>
      public pwfdropnamespace( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwfdropnamespace( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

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
      /// Returns the segment directly and sends the out copy into a field.
      /// </summary>
      public string executeUdp( string aP0_fullAppName )
      {
         execute(aP0_fullAppName, out aP1_app);
         return AV10app ;
      }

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
         AV10app = StringUtil.Trim( AV8fullAppName);
         // The pattern is an escaped dot, so the split is on the literal character rather than on
         // any character; " x.y " is trimmed first and gives "x" and "y".
         AV9split = GxRegex.Split(AV10app,"\\.");
         if ( AV9split.Count > 0 )
         {
            // Using Count as the index selects the final element under the collection's one-based
            // indexing. For "a.b.c", Count is 3, which gives "c".
            AV10app = AV9split.GetString(AV9split.Count);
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
         AV10app = "";
         AV9split = new GxSimpleCollection<string>();
      }

      private string AV8fullAppName ;
      private string AV10app ;
      private GxSimpleCollection<string> AV9split ;
      private string aP1_app ;
      /// <summary>
      /// Read from configuration on first access and cached in a static field shared by all
      /// instances of this class. It falls back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDataStore=null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXflowDBSchema=null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      /// <summary>
      /// Returns "wf." for a configured schema "wf" and an empty string when no schema is set, so
      /// it can be put directly in front of a table name.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

   }

}
