/*
 * Three GXProcedure classes move configuration text between files. One writes an XML string to a
 * path. One reads a config file and copies GAM connection settings from its appSettings entries
 * into a SdtWebConfigDatastoreConnection. One backs up a connection.gam file and then overwrites
 * it with new connection XML. Each class can run synchronously through execute, which uses the
 * caller's or its own context. Each can also run through executeSubmit, which configures a new
 * instance and queues it on the thread pool. Either way, cleanup closes database connections only
 * when the instance created its own context.
 */
using System;
using System.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
namespace GeneXus.Programs {
/// <summary>
/// Passes a path and XML text on to writexmlfile; this class holds no logic of its own beyond the
/// procedure plumbing.
/// </summary>
public class writewebconfig : GXProcedure {
   /// <summary>
   /// Standalone use: creates and owns a fresh context, so IsMain is true and cleanup will close
   /// its connections.
   /// </summary>
   public writewebconfig( )  {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GXquery");
   }

   /// <summary>
   /// Nested use: borrows the caller's context and leaves its connections open on cleanup.
   /// </summary>
   public writewebconfig( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   public void execute( string aP0_FilePathName ,
                        string aP1_XML )
   {
      this.AV9FilePathName = aP0_FilePathName;
      this.AV8XML = aP1_XML;
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Builds a separate instance with its own context seeded from this one, so the queued work does
   /// not share this object's fields. It returns as soon as the work item is queued.
   /// </summary>
   public void executeSubmit( string aP0_FilePathName ,
                              string aP1_XML )
   {
      writewebconfig objwritewebconfig;
      objwritewebconfig = new writewebconfig();
      objwritewebconfig.AV9FilePathName = aP0_FilePathName;
      objwritewebconfig.AV8XML = aP1_XML;
      objwritewebconfig.context.SetSubmitInitialConfig(context);
      objwritewebconfig.initialize();
      ThreadPool.QueueUserWorkItem(executePrivateCatch,objwritewebconfig);
   }

   /// <summary>
   /// Runs on a pool thread; a failure is logged to the event log under a fixed source name and
   /// then rethrown.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((writewebconfig)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "GXquery40U2HF", e);
         throw e;
      }
   }

   /// <summary>
   /// Writes the XML to the file through writexmlfile, then cleans up.
   /// </summary>
   void executePrivate( )
   {
      new writexmlfile(context ).execute(  AV9FilePathName,  AV8XML) ;
      cleanup();
   }

   /// <summary>
   /// CloseOpenCursors is empty here, so cleanup only closes connections for an owning instance and
   /// then calls exitApplication.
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
      /* GeneXus formulas */
      context.Gx_err = 0;
   }

   private string AV9FilePathName ;
   private string AV8XML ;
}

/// <summary>
/// Reads a config file's XML and maps the GAM connection keys found under appSettings onto a
/// SdtWebConfigDatastoreConnection.
/// </summary>
public class readwebconfiggamdatastoreconnection : GXProcedure
{
   public readwebconfiggamdatastoreconnection( )  {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GXquery");
   }

   public readwebconfiggamdatastoreconnection( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   /// <summary>
   /// A fresh result object is created on every call, so properties whose keys are absent from the
   /// file keep that object's initial values.
   /// </summary>
   public void execute( string aP0_FilePathName ,
                        out SdtWebConfigDatastoreConnection aP1_WebConfigDatastoreConnection )
   {
      this.AV12FilePathName = aP0_FilePathName;
      this.AV8WebConfigDatastoreConnection = new SdtWebConfigDatastoreConnection(context) ;
      initialize();
      executePrivate();
      aP1_WebConfigDatastoreConnection=this.AV8WebConfigDatastoreConnection;
   }

   /// <summary>
   /// Same flow as execute, but the filled object is returned instead of passed out.
   /// </summary>
   public SdtWebConfigDatastoreConnection executeUdp( string aP0_FilePathName )
   {
      this.AV12FilePathName = aP0_FilePathName;
      this.AV8WebConfigDatastoreConnection = new SdtWebConfigDatastoreConnection(context) ;
      initialize();
      executePrivate();
      aP1_WebConfigDatastoreConnection=this.AV8WebConfigDatastoreConnection;
      return AV8WebConfigDatastoreConnection ;
   }

   public void executeSubmit( string aP0_FilePathName ,
                              out SdtWebConfigDatastoreConnection aP1_WebConfigDatastoreConnection )
   {
      readwebconfiggamdatastoreconnection objreadwebconfiggamdatastoreconnection;
      objreadwebconfiggamdatastoreconnection = new readwebconfiggamdatastoreconnection();
      objreadwebconfiggamdatastoreconnection.AV12FilePathName = aP0_FilePathName;
      objreadwebconfiggamdatastoreconnection.AV8WebConfigDatastoreConnection = new SdtWebConfigDatastoreConnection(context) ;
      objreadwebconfiggamdatastoreconnection.context.SetSubmitInitialConfig(context);
      objreadwebconfiggamdatastoreconnection.initialize();
      ThreadPool.QueueUserWorkItem(executePrivateCatch,objreadwebconfiggamdatastoreconnection);
      aP1_WebConfigDatastoreConnection=this.AV8WebConfigDatastoreConnection;
   }

   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((readwebconfiggamdatastoreconnection)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "GXquery40U2HF", e);
         throw e;
      }
   }

   /// <summary>
   /// GXt_char1 is a scratch string that receives the out value from readwebconfig before it is
   /// copied to AV9XML.
   /// </summary>
   void executePrivate( )
   {
      /* GeneXus formulas */
      GXt_char1 = AV9XML;
      new readwebconfig(context ).execute(  AV12FilePathName, out  GXt_char1) ;
      AV9XML = GXt_char1;
      // ReadType(1, "appSettings") moves the reader to the appSettings element; a return of 0
      // skips the loop, leaving the result object untouched.
      AV10XMLReader.OpenFromString(AV9XML);
      AV11nReturn = AV10XMLReader.ReadType( 1, "appSettings");
      // Repeats while the last ReadType call returned nonzero, advancing to the next "add" element
      // on each pass.
      while ( AV11nReturn != 0 )
      {
         AV11nReturn = AV10XMLReader.ReadType( 1, "add");
         // Each "add" element's key attribute is matched against nine fixed names, and its value
         // attribute goes to the matching property. For example, key="Connection-GAM-Port"
         // value="1433" sets gxTpr_Port to "1433". Keys that match none of the names are ignored.
         if ( StringUtil.StrCmp(AV10XMLReader.GetAttributeByName( "key"), "Connection-GAM-DB") == 0 )
         {
            AV8WebConfigDatastoreConnection.gxTpr_Database = AV10XMLReader.GetAttributeByName( "value");
         }
         else if ( StringUtil.StrCmp(AV10XMLReader.GetAttributeByName( "key"), "Connection-GAM-Datasource") == 0 )
         {
            AV8WebConfigDatastoreConnection.gxTpr_Datasource = AV10XMLReader.GetAttributeByName( "value");
         }
         else if ( StringUtil.StrCmp(AV10XMLReader.GetAttributeByName( "key"), "Connection-GAM-DBMS") == 0 )
         {
            AV8WebConfigDatastoreConnection.gxTpr_Dbms = AV10XMLReader.GetAttributeByName( "value");
         }
         else if ( StringUtil.StrCmp(AV10XMLReader.GetAttributeByName( "key"), "Connection-GAM-LockRetryCount") == 0 )
         {
            AV8WebConfigDatastoreConnection.gxTpr_Lockretrycount = AV10XMLReader.GetAttributeByName( "value");
         }
         else if ( StringUtil.StrCmp(AV10XMLReader.GetAttributeByName( "key"), "Connection-GAM-LockTimeout") == 0 )
         {
            AV8WebConfigDatastoreConnection.gxTpr_Locktimeout = AV10XMLReader.GetAttributeByName( "value");
         }
         else if ( StringUtil.StrCmp(AV10XMLReader.GetAttributeByName( "key"), "Connection-GAM-Opts") == 0 )
         {
            AV8WebConfigDatastoreConnection.gxTpr_Options = AV10XMLReader.GetAttributeByName( "value");
         }
         else if ( StringUtil.StrCmp(AV10XMLReader.GetAttributeByName( "key"), "Connection-GAM-Password") == 0 )
         {
            AV8WebConfigDatastoreConnection.gxTpr_Password = AV10XMLReader.GetAttributeByName( "value");
         }
         else if ( StringUtil.StrCmp(AV10XMLReader.GetAttributeByName( "key"), "Connection-GAM-Port") == 0 )
         {
            AV8WebConfigDatastoreConnection.gxTpr_Port = AV10XMLReader.GetAttributeByName( "value");
         }
         else if ( StringUtil.StrCmp(AV10XMLReader.GetAttributeByName( "key"), "Connection-GAM-User") == 0 )
         {
            AV8WebConfigDatastoreConnection.gxTpr_User = AV10XMLReader.GetAttributeByName( "value");
         }
      }
      // Closes the reader before cleanup, because cleanup may end the application.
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
      AV9XML = "";
      GXt_char1 = "";
      // Creates the reader relative to the application's physical path; this runs in initialize,
      // so it is ready before executePrivate opens the string.
      AV10XMLReader = new GXXMLReader(context.GetPhysicalPath());
      /* GeneXus formulas */
      context.Gx_err = 0;
   }

   private short AV11nReturn ;
   private string AV12FilePathName ;
   private string AV9XML ;
   private string GXt_char1 ;
   private SdtWebConfigDatastoreConnection aP1_WebConfigDatastoreConnection ;
   private GXXMLReader AV10XMLReader ;
   private SdtWebConfigDatastoreConnection AV8WebConfigDatastoreConnection ;
}

/// <summary>
/// Replaces connection.gam with caller-supplied XML after keeping its previous content in a copy.
/// It does this in the working location and, when one is reported, in the SD directory as well.
/// </summary>
public class updategamconnectioninconnectiongam : GXProcedure
{
   public updategamconnectioninconnectiongam( )  {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GXquery");
   }

   public updategamconnectioninconnectiongam( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   public void execute( string aP0_ConnectionXML )
   {
      this.AV9ConnectionXML = aP0_ConnectionXML;
      initialize();
      executePrivate();
   }

   public void executeSubmit( string aP0_ConnectionXML )
   {
      updategamconnectioninconnectiongam objupdategamconnectioninconnectiongam;
      objupdategamconnectioninconnectiongam = new updategamconnectioninconnectiongam();
      objupdategamconnectioninconnectiongam.AV9ConnectionXML = aP0_ConnectionXML;
      objupdategamconnectioninconnectiongam.context.SetSubmitInitialConfig(context);
      objupdategamconnectioninconnectiongam.initialize();
      ThreadPool.QueueUserWorkItem(executePrivateCatch,objupdategamconnectioninconnectiongam);
   }

   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((updategamconnectioninconnectiongam)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "GXquery40U2HF", e);
         throw e;
      }
   }

   /// <summary>
   /// The first S119 pass runs with an empty AV11Path, so the file names are used as given.
   /// </summary>
   void executePrivate( )
   {
      /* GeneXus formulas */
      AV11Path = "";
      S119( ) ;
      if (returnInSub) { cleanup(); return; }
      // getsddirectory supplies the SD directory; an empty result means there is no second
      // location and only the first pass runs.
      GXt_char1 = AV10SDDirectory;
      new getsddirectory(context ).execute( out  GXt_char1) ;
      AV10SDDirectory = GXt_char1;
      if ( StringUtil.StrCmp(AV10SDDirectory, "") != 0 )
      {
         // A trailing backslash is appended so file names join correctly: "C:\App\SD" gives
         // "C:\App\SD\connection.gam".
         AV11Path = AV10SDDirectory + "\\";
         S119( ) ;
         if (returnInSub) { cleanup(); return; }
      }
      cleanup();
   }

   /// <summary>
   /// Updates the connection.gam files at AV11Path, which must be set before this is called.
   /// </summary>
   protected void S119( )
   {
      /* 'FECHACONNECTIONGAM' Routine */
      GXt_char1 = AV8XML;
      // The current connection.gam must be read before it is overwritten; otherwise the .gxquery
      // copy would receive the new XML instead of the old.
      new readconnectionfile(context ).execute( AV11Path+"connection.gam", out  GXt_char1) ;
      AV8XML = GXt_char1;
      // Saves the previous connection.gam content as connection.gam.gxquery.
      new writeconnectionsfile(context ).execute(  AV11Path+"connection.gam.gxquery",  AV8XML) ;
      // The same new connection XML goes to both connection.gam.external and connection.gam.
      new writeoneconnection(context ).execute(  AV11Path+"connection.gam.external",  AV9ConnectionXML) ;
      new writeoneconnection(context ).execute(  AV11Path+"connection.gam",  AV9ConnectionXML) ;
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

   /// <summary>
   /// Resets the working strings, so a reused instance does not carry a path or an SD directory
   /// over from an earlier run.
   /// </summary>
   public override void initialize( )
   {
      AV11Path = "";
      AV10SDDirectory = "";
      AV8XML = "";
      GXt_char1 = "";
      /* GeneXus formulas */
      context.Gx_err = 0;
   }

   private string AV9ConnectionXML ;
   private string AV11Path ;
   private string AV10SDDirectory ;
   private string AV8XML ;
   private string GXt_char1 ;
   private bool returnInSub ;
}

}
