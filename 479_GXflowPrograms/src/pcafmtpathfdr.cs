/*
 * Normalises a folder path so it ends with a directory separator. The path arrives by reference
 * through execute, ExecutePrivate rewrites it, and the result is copied back to the caller. The OS
 * choice in ExecutePrivate follows a language value set inside the method, which leads to the
 * backslash form. Cleanup runs at the end of ExecutePrivate and closes connections only when the
 * instance created its own context.
 */
namespace GXflow.Programs {
   using System ;
   using GeneXus.Application ;
   using GeneXus.Definitions ;
   using System.Web;
   using GeneXus.Utils ;
   using GeneXus.Data ;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.WebControls ;
   using GeneXus.Http;
   using System.Web.UI;
   using System.Xml.Serialization;
   using GeneXus.XML;
   using GeneXus.Search;
   using System.Security;
   using GeneXus.Procedure;
   using GeneXus.Configuration;
   [XmlSerializerFormat]
   public class pcafmtpathfdr : GXProcedure
   {
      private string GXflowDataStore
      {
         get {
            if ( (object)_GXflowDataStore == null )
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
            if ( (object)_GXflowDBSchema == null )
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
            if ( (object)_GXFlowDeclareRI == null )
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
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Standalone use: creates and owns a context, so IsMain is true and cleanup closes its
      /// connections.
      /// </summary>
      public pcafmtpathfdr( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Used from another procedure; the caller's context is shared and cleanup leaves its
      /// connections open.
      /// </summary>
      public pcafmtpathfdr( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The path is both input and output: it is stored, rewritten, then written back to the
      /// reference argument.
      /// </summary>
      public void execute( ref string aP0_CAAppPathFdr )
      {
         this.AV8CAAppPathFdr = aP0_CAAppPathFdr;
         initialize();
         ExecutePrivate();
         aP0_CAAppPathFdr=this.AV8CAAppPathFdr;
      }

      /// <summary>
      /// Runs execute with the aP0_CAAppPathFdr field as argument and returns the resulting path.
      /// </summary>
      public string executeUdp( )
      {
         execute(ref aP0_CAAppPathFdr);
         return AV8CAAppPathFdr ;
      }

      public void executeSubmit( ref string aP0_CAAppPathFdr )
      {
         this.AV8CAAppPathFdr = aP0_CAAppPathFdr;
         SubmitImpl();
         aP0_CAAppPathFdr=this.AV8CAAppPathFdr;
      }

      protected override void ExecutePrivate( )
      {
         // With AV10Language set to 1 the else branch runs, so AV11OS is 1 and the backslash
         // branch below is taken.
         AV10Language = 1;
         if ( AV10Language == 3 )
         {
            AV11OS = 1;
            AV11OS = 2;
         }
         else
         {
            AV11OS = 1;
         }
         // The length is taken before any replacement and is then used as the position of the
         // character checked for a trailing separator.
         AV9CAStrLen = (short)(StringUtil.Len( AV8CAAppPathFdr));
         if ( AV11OS == 1 )
         {
            // Replaces each occurrence of the text the GXWF_/ message resolves to with a
            // backslash, then appends a backslash unless the character at position AV9CAStrLen
            // already is one; the path is trimmed only when a separator is appended.
            AV8CAAppPathFdr = StringUtil.StringReplace( AV8CAAppPathFdr, context.GetMessage( "GXWF_/", ""), "\\");
            if ( StringUtil.StrCmp(StringUtil.Substring( AV8CAAppPathFdr, AV9CAStrLen, 1), "\\") != 0 )
            {
               AV8CAAppPathFdr = StringUtil.Trim( AV8CAAppPathFdr) + "\\";
            }
         }
         else if ( AV11OS == 2 )
         {
            // Same trailing-separator check with a forward slash and no replacement step.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV8CAAppPathFdr, AV9CAStrLen, 1), "/") != 0 )
            {
               AV8CAAppPathFdr = StringUtil.Trim( AV8CAAppPathFdr) + "/";
            }
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for a standalone instance, before ExitApp ends the procedure.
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
      }

      private short AV10Language ;
      private short AV11OS ;
      private short AV9CAStrLen ;
      private string AV8CAAppPathFdr ;
      private string aP0_CAAppPathFdr ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
