/*
 * Opens an XML file, positions a reader on the element named by the root tag and returns that
 * element's raw XML as a string. initialize creates the reader with the context's physical path.
 * executePrivate then opens, positions, reads and closes the reader in that order before cleanup.
 * execute returns the string through an out parameter and executeUdp returns it directly.
 * executeSubmit performs the read on another instance taken from the thread pool.
 */
namespace GeneXus.Programs {
   using System;
   using System.Threading;
   using System.Xml.Serialization;
   using System.Web;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using GeneXus.Procedure;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   /// <summary>
   /// Summary description for readxmlfile.
   /// </summary>
   public class readxmlfile : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it owns its context, so cleanup will close its connections.
      /// </summary>
      public readxmlfile( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested constructor: it uses the caller's context and leaves its connections to the caller.
      /// </summary>
      public readxmlfile( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_FilePathName ,
                           string aP1_RootTag ,
                           out string aP2_XML )
      {
         this.AV8FilePathName = aP0_FilePathName;
         this.AV11RootTag = aP1_RootTag;
         // Starts empty so the out value has a defined value before the read assigns it.
         this.AV9XML = "" ;
         initialize();
         executePrivate();
         aP2_XML=this.AV9XML;
      }

      public string executeUdp( string aP0_FilePathName ,
                                string aP1_RootTag )
      {
         this.AV8FilePathName = aP0_FilePathName;
         this.AV11RootTag = aP1_RootTag;
         this.AV9XML = "" ;
         initialize();
         executePrivate();
         aP2_XML=this.AV9XML;
         return AV9XML ;
      }

      public void executeSubmit( string aP0_FilePathName ,
                                 string aP1_RootTag ,
                                 out string aP2_XML )
      {
         readxmlfile objreadxmlfile;
         objreadxmlfile = new readxmlfile();
         objreadxmlfile.AV8FilePathName = aP0_FilePathName;
         objreadxmlfile.AV11RootTag = aP1_RootTag;
         objreadxmlfile.AV9XML = "" ;
         objreadxmlfile.context.SetSubmitInitialConfig(context);
         objreadxmlfile.initialize();
         // The read happens on the queued instance, and this method does not wait for it.
         ThreadPool.QueueUserWorkItem( executePrivateCatch,objreadxmlfile);
         aP2_XML=this.AV9XML;
      }

      /// <summary>
      /// Logs any exception from the background read to the event log and then throws it again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((readxmlfile)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* Using cursors not available for this procedure */
         AV10XMLReader.Open(AV8FilePathName);
         // The reader must be positioned on the root tag before ReadRawXML takes that element's
         // markup.
         AV10XMLReader.ReadType(1, AV11RootTag);
         AV9XML = AV10XMLReader.ReadRawXML();
         // Releases the file before cleanup ends the procedure.
         AV10XMLReader.Close();
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // A new reader is built on each run from the context's physical path, so no reader state
         // carries over between calls.
         AV10XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
         context.Gx_err = 0;
      }

      private string AV8FilePathName ;
      private string AV11RootTag ;
      private string AV9XML ;
      private string aP2_XML ;
      private GeneXus.XML.GXXMLReader AV10XMLReader ;
   }

}
