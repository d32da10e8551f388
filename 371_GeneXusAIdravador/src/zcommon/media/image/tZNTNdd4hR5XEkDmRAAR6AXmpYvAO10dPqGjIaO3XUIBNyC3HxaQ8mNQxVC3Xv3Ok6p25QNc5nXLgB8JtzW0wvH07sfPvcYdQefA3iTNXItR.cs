// @@Project dravador.zcommon.media
// @@Artifact getdimension
using System;
using GeneXus.AI.dravador.zcommon.@file;
using GeneXus.AI.dravador.zcommon.debug;
using GeneXus.AI.dravador.zcommon.media;
using System.Drawing;
using GeneXus.AI.dravador.zcommon.misc;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.IO;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;

namespace GeneXus.AI.dravador.zcommon.media.image {
   /// <summary>
   /// Reports the pixel width and height of an image given as a blob, and reports failures as
   /// messages instead of throwing. Callers should read Dimension only when Messages is empty,
   /// because on failure it keeps the values of a freshly created SdtDimension.
   /// </summary>
   public class getdimension : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores. IsMain true
      /// makes cleanup close this context's connections.
      /// </summary>
      public getdimension( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context, and IsMain false leaves the caller's
      /// connections open when cleanup runs.
      /// </summary>
      public getdimension( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous run: initialize resets every working field, then ExecutePrivate does the work.
      /// The results are copied out afterwards, so the out values reflect the final state even
      /// after an early return.
      /// </summary>
      public void execute( string aP0_blob ,
                           out GXBaseCollection<SdtMessages_Message> aP1_Messages ,
                           out SdtDimension aP2_Dimension )
      {
         this.AV8blob = aP0_blob;
         this.AV15Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV9Dimension = new SdtDimension(context) ;
         initialize();
         ExecutePrivate();
         aP1_Messages=this.AV15Messages;
         aP2_Dimension=this.AV9Dimension;
      }

      /// <summary>
      /// Returns the dimension directly. The out dimension lands in a private field, and the same
      /// result is returned through AV9Dimension.
      /// </summary>
      public SdtDimension executeUdp( string aP0_blob ,
                                      out GXBaseCollection<SdtMessages_Message> aP1_Messages )
      {
         execute(aP0_blob, out aP1_Messages, out aP2_Dimension);
         return AV9Dimension ;
      }

      /// <summary>
      /// Takes the same inputs as execute but runs through the base class SubmitImpl without
      /// calling initialize here. The out values are read from the fields as they stand when
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_blob ,
                                 out GXBaseCollection<SdtMessages_Message> aP1_Messages ,
                                 out SdtDimension aP2_Dimension )
      {
         this.AV8blob = aP0_blob;
         this.AV15Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV9Dimension = new SdtDimension(context) ;
         SubmitImpl();
         aP1_Messages=this.AV15Messages;
         aP2_Dimension=this.AV9Dimension;
      }

      /// <summary>
      /// Two conversion steps run in order: the blob becomes a URI, then the URI becomes a local
      /// file path. Each step appends to the shared message list by ref, and any message stops the
      /// run before the image is opened.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // GXt_char1 is a scratch buffer for the out parameter of each conversion call; its value
         // is copied into the proper field right after the call.
         GXt_char1 = AV17imageUri;
         new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute( AV8blob, ref  AV15Messages, out  GXt_char1) ;
         AV17imageUri = GXt_char1;
         /* Optimized IF. */
         if ( AV15Messages.Count > 0 )
         {
            // This early exit leaves the dimension untouched, and cleanup must still run on this
            // path.
            cleanup();
            return  ;
         }
         // The path step runs only when the URI step added no messages, and its result is the file
         // that FromFile opens below.
         GXt_char1 = AV13imagePath;
         new GeneXus.AI.dravador.zcommon.file.uritopath(context ).execute( AV17imageUri, ref  AV15Messages, out  GXt_char1) ;
         AV13imagePath = GXt_char1;
         /* Optimized IF. */
         if ( AV15Messages.Count > 0 )
         {
            cleanup();
            return  ;
         }
         /* Optimized TryCatch. */
         try
         {
            // The using block disposes the image as soon as its size is read, so the file is not
            // held open. Any load failure, such as a missing file or an unreadable format, lands
            // in the catch below.
            using ( System.Drawing.Image image = System.Drawing.Image.FromFile(AV13imagePath) )
            {
               AV16width = image.Width;
               AV12height = image.Height;
            }
         }
         catch ( System.Exception e )
         {
            // This is the current call stack at the catch, not the exception's own trace. It is
            // cut to start at the first frame beginning with "   at GeneXus.", which drops the
            // frames above it.
            string stackTrace = System.Environment.StackTrace;
            AV11ExceptionString = e.GetType().ToString() + ": " + e.Message + System.Environment.NewLine + stackTrace.Substring(stackTrace.IndexOf("   at GeneXus.")) ;
            // The text is logged with an "@" prefix under the program name set in initialize.
            new GeneXus.AI.dravador.zcommon.debug.log(context ).execute("@"+AV11ExceptionString, AV18Pgmname) ;
            // The error becomes a message of type 1 carrying this id. Its description is the
            // localized text the exception domain gives for the id, plus a fixed reason suffix.
            AV10Exception = "GXAI4019";
            AV14Message = new SdtMessages_Message(context) ;
            AV14Message.gxTpr_Type = (short)(1);
            AV14Message.gxTpr_Id = AV10Exception;
            AV14Message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,(string)(AV10Exception)), "")+". Reason: 'Dimension process has raised an exception'";
            // Returning here keeps the dimension at its initial values, so callers must check
            // Messages first.
            AV15Messages.Add(AV14Message, 0);
            cleanup();
            return  ;
         }
         /* End optimized TryCatch. */
         AV9Dimension.gxTpr_Width = AV16width;
         // Width, set just above, and height are copied into the result only after the image
         // loaded without error.
         AV9Dimension.gxTpr_Height = AV12height;
         cleanup();
      }

      /// <summary>
      /// Shared exit sequence: close cursors, close connections only for a standalone run, then end
      /// through ExitApp. Every return path of ExecutePrivate calls it.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Resets all working fields so each execute starts from an empty state. The program name set
      /// last is the source tag used when logging an exception.
      /// </summary>
      public override void initialize( )
      {
         AV15Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV9Dimension = new SdtDimension(context);
         AV17imageUri = "";
         AV13imagePath = "";
         GXt_char1 = "";
         AV11ExceptionString = "";
         AV18Pgmname = "";
         AV10Exception = "";
         AV14Message = new SdtMessages_Message(context);
         /* GeneXus formulas. */
         AV18Pgmname = "DravaDor.zCommon.Media.Image.GetDimension";
      }

      /// <summary>
      /// Width and height are held apart from AV9Dimension until the image has loaded, so a failed
      /// load never leaves a half-set dimension.
      /// </summary>
      private long AV16width ;
      private long AV12height ;
      private string GXt_char1 ;
      private string AV18Pgmname ;
      private string AV17imageUri ;
      private string AV13imagePath ;
      private string AV11ExceptionString ;
      private string AV10Exception ;
      private string AV8blob ;
      private GXBaseCollection<SdtMessages_Message> AV15Messages ;
      private SdtDimension AV9Dimension ;
      private SdtMessages_Message AV14Message ;
      /// <summary>
      /// These are used only as out targets by executeUdp; the returned value comes from
      /// AV9Dimension.
      /// </summary>
      private GXBaseCollection<SdtMessages_Message> aP1_Messages ;
      private SdtDimension aP2_Dimension ;
   }

   /// <summary>
   /// REST front for getdimension: a wrapped JSON POST at the root takes "blob" and answers with
   /// Messages and Dimension.
   /// </summary>
   [ServiceContract(Namespace = "GeneXus.AI.dravador.zcommon.media.image.getdimension_services")]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   public class getdimension_services : GxRestService
   {
      /* execute_outparms method */
      [OperationContractAttribute(Name="GetDimension")]
      [WebInvoke(Method =  "POST" ,BodyStyle =  WebMessageBodyStyle.Wrapped ,ResponseFormat =  WebMessageFormat.Json ,UriTemplate =  "/")]
      public void execute( string blob ,
                           out GxGenericCollection<SdtMessages_Message_RESTInterface> Messages ,
                           out SdtDimension_RESTInterface Dimension )
      {
         // Outputs start empty so that a rejected or failed call still returns valid, empty JSON
         // shapes.
         Messages = new GxGenericCollection<SdtMessages_Message_RESTInterface>();
         Dimension = new SdtDimension_RESTInterface();
         try
         {
            // When header processing fails, the method returns with those empty outputs.
            if ( ! ProcessHeaders("dravador.zcommon.media.image.getdimension") )
            {
               return  ;
            }
            // The worker shares this service's context, and RunAsMain decides whether the worker's
            // cleanup closes connections.
            getdimension worker = new getdimension(context) ;
            worker.IsMain = RunAsMain ;
            GXBaseCollection<SdtMessages_Message> gxrMessages = new GXBaseCollection<SdtMessages_Message>() ;
            // This initial value is replaced by the out argument of execute.
            SdtDimension gxrDimension = Dimension.sdt ;
            worker.execute(blob, out gxrMessages, out gxrDimension );
            // Cleanup is called explicitly because the worker ran through execute on the shared
            // context.
            worker.cleanup( );
            // The domain objects are wrapped in their REST interface types for JSON output.
            Messages = new GxGenericCollection<SdtMessages_Message_RESTInterface>(gxrMessages);
            Dimension = new SdtDimension_RESTInterface(gxrDimension) ;
         }
         catch ( Exception ex )
         {
            // Any exception is handed to WebException to form the error response, and Cleanup in
            // finally runs on every path.
            WebException(ex);
         }
         finally
         {
            Cleanup();
         }
      }

      /* Execute raw command */
      [OperationContractAttribute]
      [WebInvoke(Method =  "POST" ,BodyStyle =  WebMessageBodyStyle.Bare ,ResponseFormat =  WebMessageFormat.Json ,UriTemplate =  "/gxobject")]
      public void Upload( Stream stream )
      {
         try
         {
            // The bare body style passes the whole request body posted to /gxobject as the stream
            // for UploadImpl.
            UploadImpl( stream );
         }
         catch ( Exception ex )
         {
            WebException(ex);
         }
         finally
         {
            Cleanup();
         }
      }

   }

}

namespace GeneXus.AI.dravador.zcommon.media {
   /// <summary>
   /// Domain of shell outcome keys, each paired with a display description.
   /// </summary>
   public class gxdomainshellstatus
   {
      private static System.Collections.Hashtable domain = new System.Collections.Hashtable()
      {
            {"Completed", "Completed"} ,
            {"TargetMissing", "Target file is missing"} ,
            {"ShellException", "Shell has raised an exception"} ,
            {"ShellError", "Shell command not executed"}
      };

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value;
         // The key is trimmed, and null becomes empty. An unknown key gives an empty string, which
         // is still passed through GetMessage for localization.
         value = (String)(domain[(Object)(key==null ? "" : StringUtil.Trim( key))]) ?? "";
         return context.GetMessage( value, "");
      }

      public static GxSimpleCollection<string> getValues( )
      {
         var valuesCollection = new GxSimpleCollection<string>();
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         // Keys are sorted with the default comparer, so the order is alphabetical rather than
         // declaration order: Completed, ShellError, ShellException, TargetMissing.
         keys.Sort();
         foreach (string value in keys)
         {
            valuesCollection.Add(value);
         }
         return valuesCollection;
      }

      /// <summary>
      /// This map is built lazily on the first getValue call, and the synchronized attribute makes
      /// sure only one thread fills it.
      /// </summary>
      private static volatile System.Collections.Hashtable domainMap;
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new System.Collections.Hashtable();
            domainMap["Completed"] = "Completed";
            domainMap["TargetMissing"] = "TargetMissing";
            domainMap["ShellException"] = "ShellException";
            domainMap["ShellError"] = "ShellError";
         }
         // Unlike getDescription, there is no trimming here: the key must match exactly and by
         // case, and an unknown key returns null from the Hashtable.
         return (string)domainMap[key];
      }

   }

   /// <summary>
   /// Maps a file extension to a MIME type by filling a lookup table on each run and reading one
   /// entry.
   /// </summary>
   public class extensiontomime : GXProcedure
   {
      public extensiontomime( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public extensiontomime( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_fileExt ,
                           out string aP1_MimeType )
      {
         this.AV10fileExt = aP0_fileExt;
         this.AV12MimeType = "" ;
         initialize();
         ExecutePrivate();
         aP1_MimeType=this.AV12MimeType;
      }

      public string executeUdp( string aP0_fileExt )
      {
         execute(aP0_fileExt, out aP1_MimeType);
         return AV12MimeType ;
      }

      public void executeSubmit( string aP0_fileExt ,
                                 out string aP1_MimeType )
      {
         this.AV10fileExt = aP0_fileExt;
         this.AV12MimeType = "" ;
         SubmitImpl();
         aP1_MimeType=this.AV12MimeType;
      }

      protected override void ExecutePrivate( )
      {
         /* Execute user subroutine: 'FILL' */
         S111 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         // The extension is looked up exactly as passed, with no trimming, dot stripping or case
         // change here. Table keys are lowercase without a dot, so "png" gives "image/png".
         AV12MimeType = AV11MIME.Get(AV10fileExt);
         cleanup();
      }

      /// <summary>
      /// The table is rebuilt on every run because initialize creates a new one each time. It
      /// covers audio, image and video types, plus pdf and an "unk" key mapped to
      /// application/octet-stream.
      /// </summary>
      protected void S111( )
      {
         /* 'FILL' Routine */
         returnInSub = false;
         AV11MIME.Set("flac", "audio/flac");
         AV11MIME.Set("ogg", "audio/ogg");
         AV11MIME.Set("oga", "audio/ogg");
         AV11MIME.Set("caf", "audio/x-caf");
         AV11MIME.Set("mp3", "audio/mp3");
         AV11MIME.Set("amr", "audio/amr");
         AV11MIME.Set("sil", "audio/silk");
         AV11MIME.Set("aac", "audio/x-aac");
         AV11MIME.Set("m4a", "audio/mp4");
         AV11MIME.Set("wav", "audio/wav");
         AV11MIME.Set("webm", "audio/webm");
         AV11MIME.Set("weba", "audio/webm");
         AV11MIME.Set("aif", "audio/aiff");
         AV11MIME.Set("aiff", "audio/aiff");
         AV11MIME.Set("aifc", "audio/aiff");
         AV11MIME.Set("jpeg", "image/jpg");
         AV11MIME.Set("jpg", "image/jpg");
         AV11MIME.Set("png", "image/png");
         AV11MIME.Set("gif", "image/gif");
         AV11MIME.Set("bmp", "image/bmp");
         AV11MIME.Set("tiff", "image/tiff");
         AV11MIME.Set("3gp", "video/3gpp");
         AV11MIME.Set("mp4", "video/mp4");
         AV11MIME.Set("webm", "video/webm");
         AV11MIME.Set("avi", "video/x-msvideo");
         AV11MIME.Set("asf", "video/ms-asf");
         AV11MIME.Set("wmv", "video/ms-asf");
         AV11MIME.Set("mov", "video/quicktime");
         AV11MIME.Set("qt", "video/quicktime");
         AV11MIME.Set("flv", "video/x-flv");
         AV11MIME.Set("mkv", "video/x-matroska");
         AV11MIME.Set("pdf", "application/pdf");
         AV11MIME.Set("unk", "application/octet-stream");
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV12MimeType = "";
         AV11MIME = new PrireNor();
      }

      private bool returnInSub ;
      private string AV10fileExt ;
      private string AV12MimeType ;
      /// <summary>
      /// This table is filled by S111 and read once per run.
      /// </summary>
      private PrireNor AV11MIME ;
      private string aP1_MimeType ;
   }

   /// <summary>
   /// Reverse mapping from a MIME type to a file extension, with a fallback when the lookup is
   /// blank.
   /// </summary>
   public class mimetoextension : GXProcedure
   {
      public mimetoextension( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public mimetoextension( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_mimeType ,
                           out string aP1_FileExt )
      {
         this.AV11mimeType = aP0_mimeType;
         this.AV10FileExt = "" ;
         initialize();
         ExecutePrivate();
         aP1_FileExt=this.AV10FileExt;
      }

      public string executeUdp( string aP0_mimeType )
      {
         execute(aP0_mimeType, out aP1_FileExt);
         return AV10FileExt ;
      }

      public void executeSubmit( string aP0_mimeType ,
                                 out string aP1_FileExt )
      {
         this.AV11mimeType = aP0_mimeType;
         this.AV10FileExt = "" ;
         SubmitImpl();
         aP1_FileExt=this.AV10FileExt;
      }

      protected override void ExecutePrivate( )
      {
         /* Execute user subroutine: 'FILL' */
         S111 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         // Several aliases lead to one extension; for example "audio/mpeg", "audio/mp3" and
         // "audio/x-mpeg" all give "mp3".
         AV10FileExt = AV9EXTENSION.Get(AV11mimeType);
         // When the lookup is empty or only spaces, the result becomes the localized message text
         // for "tmp".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10FileExt)) )
         {
            AV10FileExt = context.GetMessage( "tmp", "");
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'FILL' Routine */
         returnInSub = false;
         // This table has text, zip and key-file types that extensiontomime lacks, and no video
         // types, so the two tables are not inverses of each other.
         AV9EXTENSION.Set("audio/mpeg", "mp3");
         AV9EXTENSION.Set("audio/mp3", "mp3");
         AV9EXTENSION.Set("audio/mpeg3", "mp3");
         AV9EXTENSION.Set("audio/x-mpeg-3", "mp3");
         AV9EXTENSION.Set("audio/x-mpeg", "mp3");
         AV9EXTENSION.Set("audio/wav", "wav");
         AV9EXTENSION.Set("audio/x-wav", "wav");
         AV9EXTENSION.Set("audio/mp4", "m4a");
         AV9EXTENSION.Set("audio/x-m4a", "m4a");
         AV9EXTENSION.Set("audio/mp4a-latm", "m4a");
         AV9EXTENSION.Set("audio/ogg", "ogg");
         AV9EXTENSION.Set("audio/x-caf", "caf");
         AV9EXTENSION.Set("audio/caf", "caf");
         AV9EXTENSION.Set("audio/aac", "aac");
         AV9EXTENSION.Set("audio/x-aac", "aac");
         AV9EXTENSION.Set("audio/flac", "flac");
         AV9EXTENSION.Set("audio/silk", "sil");
         AV9EXTENSION.Set("audio/x-flac", "flac");
         AV9EXTENSION.Set("audio/amr", "amr");
         AV9EXTENSION.Set("audio/amr-wb", "amr");
         AV9EXTENSION.Set("audio/amr-wb+", "amr");
         AV9EXTENSION.Set("audio/aiff", "aif");
         AV9EXTENSION.Set("image/png", "png");
         AV9EXTENSION.Set("image/jpeg", "jpg");
         AV9EXTENSION.Set("image/jpg", "jpg");
         AV9EXTENSION.Set("image/bmp", "bmp");
         AV9EXTENSION.Set("image/tiff", "tiff");
         AV9EXTENSION.Set("image/gif", "gif");
         AV9EXTENSION.Set("text/plain", "txt");
         AV9EXTENSION.Set("text/csv", "csv");
         AV9EXTENSION.Set("application/zip", "zip");
         AV9EXTENSION.Set("application/x-pem-file", "pem");
         AV9EXTENSION.Set("application/x-pkcs12", "p12");
         AV9EXTENSION.Set("application/pkcs8", "key");
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10FileExt = "";
         AV9EXTENSION = new PrireNor();
      }

      private bool returnInSub ;
      private string AV11mimeType ;
      private string AV10FileExt ;
      private PrireNor AV9EXTENSION ;
      private string aP1_FileExt ;
   }

}

namespace GeneXus.AI.dravador.zcommon.misc {
   /// <summary>
   /// Domain of path location keys with the same shape as the shell status domain: trimmed,
   /// localized description lookup, a sorted key list, and an exact-match map from each key to
   /// itself.
   /// </summary>
   public class gxdomainpathtype
   {
      private static System.Collections.Hashtable domain = new System.Collections.Hashtable()
      {
            {"PrivateTemp", "Web App Private"} ,
            {"PublicTemp", "Public Temp"} ,
            {"Resources", "Resources"} ,
            {"WebApp", "Web App"} ,
            {"UserSpace", "User Space"} ,
            {"UserTemp", "User Temp"}
      };

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value;
         value = (String)(domain[(Object)(key==null ? "" : StringUtil.Trim( key))]) ?? "";
         return context.GetMessage( value, "");
      }

      public static GxSimpleCollection<string> getValues( )
      {
         var valuesCollection = new GxSimpleCollection<string>();
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         keys.Sort();
         foreach (string value in keys)
         {
            valuesCollection.Add(value);
         }
         return valuesCollection;
      }

      /// <summary>
      /// The map is filled lazily under the synchronized getValue, and an unknown or differently
      /// cased key returns null.
      /// </summary>
      private static volatile System.Collections.Hashtable domainMap;
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new System.Collections.Hashtable();
            domainMap["PrivateTemp"] = "PrivateTemp";
            domainMap["PublicTemp"] = "PublicTemp";
            domainMap["Resources"] = "Resources";
            domainMap["WebApp"] = "WebApp";
            domainMap["UserSpace"] = "UserSpace";
            domainMap["UserTemp"] = "UserTemp";
         }
         return (string)domainMap[key];
      }

   }

   /// <summary>
   /// Normalizes an error code and description pair into a clean code, a clean description and an
   /// exception id, using only regex and string rewrites.
   /// </summary>
   public class parseexception : GXProcedure
   {
      public parseexception( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public parseexception( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The code and description are both read and rewritten in place; the exception id comes back
      /// as the out value.
      /// </summary>
      public void execute( ref string aP0_code ,
                           ref string aP1_desc ,
                           out string aP2_Exception )
      {
         this.AV8code = aP0_code;
         this.AV9desc = aP1_desc;
         this.AV10Exception = "" ;
         initialize();
         ExecutePrivate();
         aP0_code=this.AV8code;
         aP1_desc=this.AV9desc;
         aP2_Exception=this.AV10Exception;
      }

      public string executeUdp( ref string aP0_code ,
                                ref string aP1_desc )
      {
         execute(ref aP0_code, ref aP1_desc, out aP2_Exception);
         return AV10Exception ;
      }

      public void executeSubmit( ref string aP0_code ,
                                 ref string aP1_desc ,
                                 out string aP2_Exception )
      {
         this.AV8code = aP0_code;
         this.AV9desc = aP1_desc;
         this.AV10Exception = "" ;
         SubmitImpl();
         aP0_code=this.AV8code;
         aP1_desc=this.AV9desc;
         aP2_Exception=this.AV10Exception;
      }

      protected override void ExecutePrivate( )
      {
         // Strips the "GXAI" prefix and then any trailing ".0", ".00" and so on, so "GXAI1234"
         // becomes "1234" and "401.0" becomes "401".
         AV8code = GxRegex.Replace(AV8code, "GXAI", "");
         AV8code = GxRegex.Replace(AV8code, "\\.0+$", "");
         // Exactly four digits are taken as an exception id: "1234" sets the exception to
         // "GXAI1234" and clears the code, while "401" stays as the code.
         if ( GxRegex.IsMatch(AV8code,"^\\d{4}$") )
         {
            AV10Exception = "GXAI"+AV8code;
            AV8code = "";
         }
         // A description holding "::" carries its own code before the separator. The parts are
         // indexed from 1.
         AV11vals = GxRegex.Split(AV9desc,"::");
         // With no separator, the whole text is the description. Otherwise "429::Too many" sets
         // code "429" and description "Too many", overwriting any earlier code and ignoring any
         // parts after the second.
         if ( AV11vals.Count == 1 )
         {
            AV9desc = StringUtil.Trim( AV11vals.GetString(1));
         }
         else
         {
            AV8code = StringUtil.Trim( AV11vals.GetString(1));
            AV9desc = StringUtil.Trim( AV11vals.GetString(2));
         }
         /* Execute user subroutine: 'PARSEAUTHERROR' */
         S111 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         /* Optimized IF. */
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8code)) )
         {
            // With no code left, this removes a leading copy of the exception id's description
            // text, then a leading ". ", then a leading sentence containing a %-digit placeholder
            // up to its ". ".
            AV9desc = GxRegex.Replace(AV9desc, "^"+context.GetMessage( gxdomainexception.getDescription(context,(string)(AV10Exception)), ""), "");
            AV9desc = GxRegex.Replace(AV9desc, "^\\. ", "");
            AV9desc = GxRegex.Replace(AV9desc, "^.*?%\\d.*?\\. ", "");
            // A description that is empty or only whitespace by now becomes "Bad user input", and
            // the code becomes "1".
            AV9desc = GxRegex.Replace(AV9desc, "^\\s*$", "Bad user input");
            AV8code = "1";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10Exception)) )
         {
            // When no step has set an exception id, the default "GXAI5000" is used.
            AV10Exception = "GXAI5000";
         }
         // Finally, one trailing period is dropped from the description, and both values are
         // trimmed.
         AV9desc = GxRegex.Replace(AV9desc, "\\.$", "");
         AV8code = StringUtil.Trim( AV8code);
         AV9desc = StringUtil.Trim( AV9desc);
         cleanup();
      }

      /// <summary>
      /// Rewrites descriptions from HTTP-style auth and server errors. It runs after the "::"
      /// split, so it sees the separated code and description.
      /// </summary>
      protected void S111( )
      {
         /* 'PARSEAUTHERROR' Routine */
         returnInSub = false;
         // Line breaks are removed first so that the title and ins patterns, whose dots do not
         // cross newlines, can match across the whole text.
         AV9desc = GxRegex.Replace(AV9desc, "[\\r\\n]", "");
         // An HTML page is reduced to its title text, then to the text of an ins element with one
         // trailing period dropped. Text without those tags passes through unchanged.
         AV9desc = GxRegex.Replace(AV9desc, "^.*?<title>(.*?)<\\/title>.*$", "$1");
         AV9desc = GxRegex.Replace(AV9desc, "^.*?<ins>(.*?)\\.?</ins>.*$", "$1");
         // A case-insensitive match on auth wording, such as "401 Unauthorized" or "Invalid API
         // key", or a 401 code with a description shaped like a JSON object, replaces all three
         // outputs with the fixed invalid-key result.
         if ( GxRegex.IsMatch(AV9desc,"(?i)(401[^:]|unauthorized|not authorized|(missing|invalid).*?(authenticate|key)|^AzureApiManagementKey$)") || ( GxRegex.IsMatch(AV8code,"^401$") && GxRegex.IsMatch(AV9desc,"^\\{.*\\}$") ) )
         {
            AV8code = "1";
            AV9desc = "Unauthorized. Invalid key.";
            AV10Exception = "GXAI5002";
         }
         // Any description mentioning "internal server error", in any case, forces code "500",
         // even after the auth rule has set "1".
         if ( GxRegex.IsMatch(StringUtil.Lower( AV9desc),"internal server error") )
         {
            AV8code = "500";
         }
         // Everything from an HTML-escaped br onward is cut. The next line then removes a trailing
         // JSON object after whitespace, so "Bad request {x:1}" becomes "Bad request".
         AV9desc = GxRegex.Replace(AV9desc, "&lt;br&gt;.*", "");
         AV9desc = GxRegex.Replace(AV9desc, "(.+)(\\s+|&lt;br&gt;)\\{.*\\}$", "$1");
         // When a code of three or more characters appears in the description, the ": Error code
         // …:" fragment is cut. For example, code "500" with "Failed: Error code 500: boom" gives
         // "Failed boom". The placeholder round trip restores any other copies of the code.
         if ( StringUtil.Contains( AV9desc, AV8code) && ( StringUtil.Len( AV8code) >= 3 ) )
         {
            AV9desc = StringUtil.StringReplace( AV9desc, AV8code, "%code");
            AV9desc = GxRegex.Replace(AV9desc, ": Error code %code:", "");
            AV9desc = StringUtil.StringReplace( AV9desc, "%code", AV8code);
         }
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10Exception = "";
         AV11vals = new GxSimpleCollection<string>();
      }

      private bool returnInSub ;
      private string AV8code ;
      private string AV9desc ;
      private string AV10Exception ;
      private string aP0_code ;
      private string aP1_desc ;
      private GxSimpleCollection<string> AV11vals ;
      private string aP2_Exception ;
   }

   /// <summary>
   /// Reduces a URL-like object reference to a bare object name by dropping the path, an .aspx
   /// suffix, the query string, and a prc: or wpb: prefix.
   /// </summary>
   public class normobjectname : GXProcedure
   {
      public normobjectname( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public normobjectname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_objectName ,
                           out string aP1_normObjectName )
      {
         this.AV9objectName = aP0_objectName;
         this.AV8normObjectName = "" ;
         initialize();
         ExecutePrivate();
         aP1_normObjectName=this.AV8normObjectName;
      }

      public string executeUdp( string aP0_objectName )
      {
         execute(aP0_objectName, out aP1_normObjectName);
         return AV8normObjectName ;
      }

      public void executeSubmit( string aP0_objectName ,
                                 out string aP1_normObjectName )
      {
         this.AV9objectName = aP0_objectName;
         this.AV8normObjectName = "" ;
         SubmitImpl();
         aP1_normObjectName=this.AV8normObjectName;
      }

      protected override void ExecutePrivate( )
      {
         // The pattern needs a "?" to match. With one, "/app/prc:orders.aspx?id=1" becomes
         // "prc:orders"; without one, the input passes through unchanged.
         AV8normObjectName = GxRegex.Replace(AV9objectName, "^(?:.*\\/)?(.*?)(?:\\.aspx)?\\?(.*)$", "$1");
         // A leading "prc:" or "wpb:" is then removed, giving "orders". This also applies to
         // inputs the first step left unchanged.
         AV8normObjectName = GxRegex.Replace(AV8normObjectName, "^(prc|wpb):", "");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8normObjectName = "";
      }

      private string AV9objectName ;
      private string AV8normObjectName ;
      private string aP1_normObjectName ;
   }

}
