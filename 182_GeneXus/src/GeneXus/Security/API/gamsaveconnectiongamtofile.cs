/*
 * Writes a GAM connection XML string to a connection.gam file and clears the GAM cache after a
 * successful write. The given path may name either the file or its folder; the file name is
 * appended when it is missing. A failed write is caught, reported as a status message and returned
 * as error 31, and in that case the cache is left untouched.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class gamsaveconnectiongamtofile : GXProcedure
   {
      /// <summary>
      /// Standalone entry point with its own context; IsMain makes cleanup close that context's
      /// connections.
      /// </summary>
      public gamsaveconnectiongamtofile( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry point sharing the caller's context; cleanup leaves its connections open.
      /// </summary>
      public gamsaveconnectiongamtofile( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the path and XML into fields, runs the procedure and returns the error list built
      /// during the run.
      /// </summary>
      public void execute( string aP0_FilePath ,
                           string aP1_ConnectionXML ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV11FilePath = aP0_FilePath;
         this.AV8ConnectionXML = aP1_ConnectionXML;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         initialize();
         ExecutePrivate();
         aP2_Errors=this.AV10Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_FilePath ,
                                                       string aP1_ConnectionXML )
      {
         execute(aP0_FilePath, aP1_ConnectionXML, out aP2_Errors);
         return AV10Errors ;
      }

      public void executeSubmit( string aP0_FilePath ,
                                 string aP1_ConnectionXML ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV11FilePath = aP0_FilePath;
         this.AV8ConnectionXML = aP1_ConnectionXML;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         SubmitImpl();
         aP2_Errors=this.AV10Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Example: "/data/gam" becomes "/data/gam" plus the file separator plus "connection.gam",
         // while a path already ending in connection.gam is used as given.
         if ( ! ( StringUtil.EndsWith( AV11FilePath, "connection.gam") ) )
         {
            AV11FilePath = AV11FilePath + AV15File.Separator + "connection.gam";
         }
         AV12Message = "";
         try
         {
            // An exception from open, write or close is caught and its text kept in AV12Message.
            // If the write throws, Close is not reached.
            AV14XMLWriter.Open(AV11FilePath);
            AV14XMLWriter.WriteRawText(AV8ConnectionXML);
            AV14XMLWriter.Close();
         }
         catch ( Exception e )
         {
            AV12Message = e.Message;
         }
         // A non-blank message is the only failure signal checked here.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Message)) )
         {
            AV13Text = StringUtil.Format( "Error when %1 write connection.gam - %2", AV17Pgmname, StringUtil.Trim( AV12Message), "", "", "", "", "", "", "");
            context.StatusMessage( AV13Text);
            // This second text replaces the first, so error 31 carries the XML that was passed in
            // rather than the exception text, which only reaches the status message.
            AV13Text = StringUtil.Format( "Error when saving connection.gam - XML: %1", AV8ConnectionXML, "", "", "", "", "", "", "", "");
            AV9Error = new SdtErrorSDT(context);
            AV9Error.gxTpr_Code = 31;
            AV9Error.gxTpr_Message = AV13Text;
            AV10Errors.Add(AV9Error, 0);
         }
         else
         {
            // The cache is cleared with the empty SdtCacheRepository created in initialize.
            new gamclearcacheinternal(context ).execute(  AV16CacheRepository);
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a self-owned context, then calls ExitApp.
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
         AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV15File = new GxFile(context.GetPhysicalPath());
         AV12Message = "";
         // The file helper and the XML writer are both rooted at the context's physical path.
         AV14XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
         AV13Text = "";
         AV17Pgmname = "";
         AV9Error = new SdtErrorSDT(context);
         AV16CacheRepository = new SdtCacheRepository(context);
         AV17Pgmname = "GAMSaveConnectionGamToFile";
         /* GeneXus formulas. */
         AV17Pgmname = "GAMSaveConnectionGamToFile";
      }

      private string AV17Pgmname ;
      private string AV12Message ;
      private string AV13Text ;
      private string AV11FilePath ;
      private string AV8ConnectionXML ;
      private GXXMLWriter AV14XMLWriter ;
      private GxFile AV15File ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtErrorSDT AV9Error ;
      private SdtCacheRepository AV16CacheRepository ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

}
