/*
 * Reads an XML file named by the caller and returns its raw XML as a string. execute stores the
 * path, runs initialize to build a file object and an XML reader rooted at the physical path, then
 * runs ExecutePrivate and copies the result out. If the file exists, the reader moves to the
 * element named by the localized "DynFormDFForm" text and returns the raw XML from that point. If
 * the file is missing, the result stays empty and a message is posted to the status line and to
 * the message list.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Data.Common;
using System.Xml.Serialization;
namespace GXflow.Programs {
   public class pwfdfimportarformularioarchivo : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and sets IsMain, so cleanup also closes the
      /// database connections.
      /// </summary>
      public pwfdfimportarformularioarchivo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain is false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwfdfimportarformularioarchivo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Archivo ,
                           out string aP1_xml )
      {
         this.AV10Archivo = aP0_Archivo;
         this.AV9xml = "" ;
         // Must run before ExecutePrivate, which uses the file and reader objects that initialize
         // creates.
         initialize();
         ExecutePrivate();
         aP1_xml=this.AV9xml;
      }

      public string executeUdp( string aP0_Archivo )
      {
         // The out value goes into the aP1_xml field; the value returned is the same AV9xml
         // result.
         execute(aP0_Archivo, out aP1_xml);
         return AV9xml ;
      }

      public void executeSubmit( string aP0_Archivo ,
                                 out string aP1_xml )
      {
         this.AV10Archivo = aP0_Archivo;
         this.AV9xml = "" ;
         SubmitImpl();
         aP1_xml=this.AV9xml;
      }

      protected override void ExecutePrivate( )
      {
         AV9xml = "";
         AV8File.Source = AV10Archivo;
         if ( AV8File.Exists() )
         {
            AV11xmlreader.Open(AV8File.GetAbsoluteName());
            // ReadType(1, ...) advances to an element node with the given name, so ReadRawXML
            // starts from that element.
            AV12Status = AV11xmlreader.ReadType(1, context.GetMessage( "DynFormDFForm", ""));
            AV9xml = AV11xmlreader.ReadRawXML();
         }
         else
         {
            context.StatusMessage( context.GetMessage( "if not &File.Exists()", "") );
            GX_msglist.addItem(context.GetMessage( "if not &File.Exists()", ""));
         }
         // Runs on both the found and the missing-file path.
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
         AV9xml = "";
         AV8File = new GxFile(context.GetPhysicalPath());
         AV11xmlreader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
      }

      private short AV12Status ;
      private string AV9xml ;
      private string AV10Archivo ;
      /// <summary>
      /// Cached in a static field, so the setting is read once per process; a missing key gives
      /// "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null) {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null) {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null) {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// For example, schema "wf" gives "wf.", and an empty schema gives an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private GeneXus.XML.GXXMLReader AV11xmlreader ;
      private GxFile AV8File ;
      private string aP1_xml ;
   }

}
