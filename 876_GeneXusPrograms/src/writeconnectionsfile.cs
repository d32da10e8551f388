/*
 * Writes an XML string to a file path by passing both to writexmlfile, either at once through
 * execute or on a thread-pool thread through executeSubmit. Both entry points store the two
 * arguments in fields and call initialize before executePrivate reads them. No result or error
 * list is returned.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using System.Web.Security;
namespace GeneXus.Programs {
   public class writeconnectionsfile : GXProcedure
   {
      public writeconnectionsfile( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public writeconnectionsfile( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Blocking entry: stores the path and the XML, then writes the file before it returns.
      /// </summary>
      public void execute( string aP0_FilePathName ,
                           string aP1_XML )
      {
         this.AV10FilePathName = aP0_FilePathName;
         this.AV8XML = aP1_XML;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Builds a new standalone instance carrying the arguments and queues it; the method returns
      /// before the file is written.
      /// </summary>
      public void executeSubmit( string aP0_FilePathName ,
                                 string aP1_XML )
      {
         writeconnectionsfile objwriteconnectionsfile;
         objwriteconnectionsfile = new writeconnectionsfile();
         objwriteconnectionsfile.AV10FilePathName = aP0_FilePathName;
         objwriteconnectionsfile.AV8XML = aP1_XML;
         objwriteconnectionsfile.context.SetSubmitInitialConfig(context);
         objwriteconnectionsfile.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),objwriteconnectionsfile);
      }

      /// <summary>
      /// Worker entry for executeSubmit: logs any exception under a fixed event-log source and then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((writeconnectionsfile)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The path and the XML are passed on unchanged, sharing this procedure's context.
         new writexmlfile(context ).execute(  AV10FilePathName,  AV8XML) ;
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context, then ends through
      /// exitApplication.
      /// </summary>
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
         context.Gx_err = 0;
      }

      private string AV10FilePathName ;
      private string AV8XML ;
   }

}
