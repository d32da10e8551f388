/*
 * Pulls two values out of a connection XML string: the trimmed text of a "Name" element as the
 * repository connection name and of a "Repository" element as the repository GUID. execute clears
 * both outputs, initialize creates the XML reader, and executePrivate opens the string, reads both
 * elements, closes the reader and cleans up. A value whose element is not found stays an empty
 * string. executeUdp gives the same results but returns the GUID as its value.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML.Client;
using GeneXus.XML;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class parseconnectionxml : GXProcedure
   {
      public parseconnectionxml( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public parseconnectionxml( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The outputs are cleared before parsing, so a missing element yields "" rather than a value
      /// left from an earlier call on the same instance.
      /// </summary>
      public void execute( string aP0_ConnectionXML ,
                           out string aP1_RepositoryConnectionName ,
                           out string aP2_RepositoryGUID )
      {
         this.AV9ConnectionXML = aP0_ConnectionXML;
         this.AV11RepositoryConnectionName = "" ;
         this.AV12RepositoryGUID = "" ;
         initialize();
         executePrivate();
         aP1_RepositoryConnectionName=this.AV11RepositoryConnectionName;
         aP2_RepositoryGUID=this.AV12RepositoryGUID;
      }

      /// <summary>
      /// Same parsing as execute; the connection name comes back through the out parameter and the
      /// GUID as the return value.
      /// </summary>
      public string executeUdp( string aP0_ConnectionXML ,
                                out string aP1_RepositoryConnectionName )
      {
         this.AV9ConnectionXML = aP0_ConnectionXML;
         this.AV11RepositoryConnectionName = "" ;
         this.AV12RepositoryGUID = "" ;
         initialize();
         executePrivate();
         aP1_RepositoryConnectionName=this.AV11RepositoryConnectionName;
         aP2_RepositoryGUID=this.AV12RepositoryGUID;
         return AV12RepositoryGUID ;
      }

      /// <summary>
      /// Queues a separate instance on the thread pool and returns at once; the out values are
      /// copied from this instance, not from the queued one.
      /// </summary>
      public void executeSubmit( string aP0_ConnectionXML ,
                                 out string aP1_RepositoryConnectionName ,
                                 out string aP2_RepositoryGUID )
      {
         parseconnectionxml objparseconnectionxml;
         objparseconnectionxml = new parseconnectionxml();
         objparseconnectionxml.AV9ConnectionXML = aP0_ConnectionXML;
         objparseconnectionxml.AV11RepositoryConnectionName = "" ;
         objparseconnectionxml.AV12RepositoryGUID = "" ;
         objparseconnectionxml.context.SetSubmitInitialConfig(context);
         objparseconnectionxml.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),(object)(objparseconnectionxml));
         aP1_RepositoryConnectionName=this.AV11RepositoryConnectionName;
         aP2_RepositoryGUID=this.AV12RepositoryGUID;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((parseconnectionxml)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         AV8XMLReader.OpenFromString(AV9ConnectionXML);
         // ReadType with node type 1 moves forward to the next element with the given name and
         // returns nonzero when it finds one; Value then holds that element's text, trimmed on
         // both sides.
         AV10nReturn = AV8XMLReader.ReadType(1, "Name");
         if ( AV10nReturn != 0 )
         {
            AV11RepositoryConnectionName = StringUtil.Trim( AV8XMLReader.Value);
         }
         // The reader only moves forward, so the search for Repository starts where the Name
         // search stopped.
         AV10nReturn = AV8XMLReader.ReadType(1, "Repository");
         if ( AV10nReturn != 0 )
         {
            AV12RepositoryGUID = StringUtil.Trim( AV8XMLReader.Value);
         }
         // The reader is closed before cleanup, which closes connections only for a main instance.
         AV8XMLReader.Close();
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
         // A new reader is created on each run, using the application's physical path.
         AV8XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
         context.Gx_err = 0;
      }

      private short AV10nReturn ;
      private string AV9ConnectionXML ;
      private string AV12RepositoryGUID ;
      private string AV11RepositoryConnectionName ;
      private string aP1_RepositoryConnectionName ;
      private string aP2_RepositoryGUID ;
      private GeneXus.XML.GXXMLReader AV8XMLReader ;
   }

}
