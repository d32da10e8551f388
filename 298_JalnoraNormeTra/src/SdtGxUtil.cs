/*
 * Exposes the web IDE proxy's GxUtil helper to GeneXus code, covering file uploads and downloads,
 * zip handling, user control install and removal, knowledge base and GAM app creation, HTML
 * handling, logging and the process's current directory. Most methods forward to static members of
 * the proxy type and never touch the held instance. The rest call instance members, so they first
 * create a default GxUtil when none is held. Parameters typed Object are cast to GxHttpResponse,
 * and out parameters are filled by the proxy call itself.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebServices;
using GeneXus.Metadata;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxSearch = GeneXus.Programs;
using Jalnora.NormeTra;
using GeneXus.Http.Server;
namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtGxUtil : GxUserType, IGxExternalObject
	{
		public SdtGxUtil( )
		{
		}

		public SdtGxUtil( IGxContext context )
		{
			this.context = context;
			initialize();
		}

	    static Hashtable mapper;
		/// <summary>
		/// The map is created empty on first use and this class adds no entries, so the lookup
		/// gives null for every key.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// This is a static forward that never creates or uses the held GxUtil instance, unlike
		/// getuniqueguidstr below.
		/// </summary>
		public  void invalidoperationexception( )
		{
			Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil.InvalidOperationException();
			return  ;
		}

		/// <summary>
		/// This is an instance call: the held GxUtil is created on first use if none is bound, and
		/// every later instance call on this wrapper reuses it.
		/// </summary>
		public  String getuniqueguidstr( )
		{
			if ( ( GxUtil_externalReference == null ) )
			{
				GxUtil_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil();
			}
			String returnstr = "";
			returnstr = GxUtil_externalReference.GetUniqueGuidStr();
			return returnstr ;
		}

		public  void processupload( String gxTp_uploadFile )
		{
			Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil.ProcessUpload(gxTp_uploadFile);
			return  ;
		}

		/// <summary>
		/// The image wrapper is unwrapped to its proxy GxImage, and the response is cast from
		/// Object to GxHttpResponse. A null image throws NullReferenceException, and a response of
		/// any other type throws InvalidCastException, both before the proxy is called.
		/// </summary>
		public  void writeimagetoresponse( SdtGxImage gxTp_image ,
		                                   Object gxTp_response )
		{
			if ( ( GxUtil_externalReference == null ) )
			{
				GxUtil_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil();
			}
			Jalnora.Elderen.WebIdeProxy.Objects.GxImage gxTp_image_external = (Jalnora.Elderen.WebIdeProxy.Objects.GxImage)gxTp_image.ExternalInstance;
			GxUtil_externalReference.WriteImageToResponse(gxTp_image_external, (GxHttpResponse)gxTp_response);
			return  ;
		}

		public  bool startswith( String gxTp_text ,
		                         String gxTp_substr )
		{
			bool returnstartswith = false;
			returnstartswith = Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil.StartsWith(gxTp_text, gxTp_substr);
			return returnstartswith ;
		}

		public  void debugerror( String gxTp_message )
		{
			Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil.DebugError(gxTp_message);
			return  ;
		}

		public  String replacetabs( String gxTp_s )
		{
			String returnreplacetabs = "";
			returnreplacetabs = Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil.ReplaceTabs(gxTp_s);
			return returnreplacetabs ;
		}

		/// <summary>
		/// Returns the proxy's success flag directly; gxTp_errorStr is assigned by the proxy call,
		/// since C# requires a method to set its out argument before returning normally.
		/// </summary>
		public  bool extractzip( String gxTp_zipFile ,
		                         String gxTp_folder ,
		                         out String gxTp_errorStr )
		{
			return Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil.ExtractZip(gxTp_zipFile, gxTp_folder, out gxTp_errorStr);
		}

		public  void installusercontrols( )
		{
			Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil.InstallUserControls();
			return  ;
		}

		public  String copylogfile( )
		{
			if ( ( GxUtil_externalReference == null ) )
			{
				GxUtil_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil();
			}
			String returncopylogfile = "";
			returncopylogfile = GxUtil_externalReference.CopyLogFile();
			return returncopylogfile ;
		}

		public  void cleanuploadedfiles( )
		{
			Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil.CleanUploadedFiles();
			return  ;
		}

		/// <summary>
		/// The proxy returns a List&lt;string&gt;, which CollectionUtils.ConvertToInternal turns
		/// into an IList that becomes the collection's ExternalInstance; a new collection is
		/// created on each call.
		/// </summary>
		public  GxSimpleCollection<String> getuploadedfiles( )
		{
			GxSimpleCollection<String> returngetuploadedfiles = new GxSimpleCollection<String>() ;
			System.Collections.Generic.List<string> gxTp_files ;
			gxTp_files = Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil.GetUploadedFiles();
			returngetuploadedfiles.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<string>),(object) gxTp_files);
			return returngetuploadedfiles ;
		}

		public  void restartservice( )
		{
			Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil.RestartService();
			return  ;
		}

		public  String parsetosanitizedhtml( String gxTp_input )
		{
			String returnparsetosanitizedhtml = "";
			returnparsetosanitizedhtml = Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil.ParseToSanitizedHtml(gxTp_input);
			return returnparsetosanitizedhtml ;
		}

		/// <summary>
		/// Uses the same Object-to-GxHttpResponse cast as writeimagetoresponse; the filename and
		/// path pass through unchanged.
		/// </summary>
		public  void largefiledownload( String gxTp_filename ,
		                                String gxTp_filepath ,
		                                Object gxTp_HttpResponse )
		{
			if ( ( GxUtil_externalReference == null ) )
			{
				GxUtil_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil();
			}
			GxUtil_externalReference.LargeFileDownload(gxTp_filename, gxTp_filepath, (GxHttpResponse)gxTp_HttpResponse);
			return  ;
		}

		public  String copyimage( String gxTp_path ,
		                          String gxTp_name )
		{
			String returncopyimage = "";
			returncopyimage = Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil.CopyImage(gxTp_path, gxTp_name);
			return returncopyimage ;
		}

		public  void installusercontrolfrommarketplace( String gxTp_link )
		{
			Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil.InstallUserControlFromMarketplace(gxTp_link);
			return  ;
		}

		/// <summary>
		/// The out values are preset to false and empty, then overwritten by the proxy's out
		/// arguments, so callers see the proxy's result and error.
		/// </summary>
		public  void removeusercontrol( String gxTp_name ,
		                                out bool gxTp_result ,
		                                out String gxTp_error )
		{
			gxTp_result = false;
			gxTp_error = "";
			Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil.RemoveUserControl(gxTp_name, out gxTp_result, out gxTp_error);
			return  ;
		}

		public  void savekbdescription( String gxTp_kbname ,
		                                String gxTp_description )
		{
			Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil.SaveKBDescription(gxTp_kbname, gxTp_description);
			return  ;
		}

		public  void zipdirectory( String gxTp_directoryPath ,
		                           String gxTp_fileFilter ,
		                           String gxTp_zippedFile )
		{
			Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil.ZipDirectory(gxTp_directoryPath, gxTp_fileFilter, gxTp_zippedFile);
			return  ;
		}

		public  String htmlencode( String gxTp_text )
		{
			if ( ( GxUtil_externalReference == null ) )
			{
				GxUtil_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil();
			}
			String returnhtmlencode = "";
			returnhtmlencode = GxUtil_externalReference.Htmlencode(gxTp_text);
			return returnhtmlencode ;
		}

		/// <summary>
		/// This is an instance call with the same Object-to-GxHttpResponse cast.
		/// </summary>
		public  void downloadusercontrol( String gxTp_username ,
		                                  Object gxTp_HttpResponse )
		{
			if ( ( GxUtil_externalReference == null ) )
			{
				GxUtil_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil();
			}
			GxUtil_externalReference.DownloadUserControl(gxTp_username, (GxHttpResponse)gxTp_HttpResponse);
			return  ;
		}

		/// <summary>
		/// Takes a GeneXus GxFile as it is; no unwrapping is done here, unlike the image parameter
		/// of writeimagetoresponse.
		/// </summary>
		public  void processimage( GxFile gxTp_file ,
		                           String gxTp_kbname )
		{
			if ( ( GxUtil_externalReference == null ) )
			{
				GxUtil_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil();
			}
			GxUtil_externalReference.ProcessImage(gxTp_file, gxTp_kbname);
			return  ;
		}

		public  String generategxafile( String gxTp_content )
		{
			if ( ( GxUtil_externalReference == null ) )
			{
				GxUtil_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil();
			}
			String returngeneratefile = "";
			returngeneratefile = GxUtil_externalReference.GenerateGXAFile(gxTp_content);
			return returngeneratefile ;
		}

		/// <summary>
		/// Forwards to the proxy's static SetCurrentDirectory; getcurrentdirectory reads the value
		/// back through the proxy.
		/// </summary>
		public  void setcurrentdirectory( String gxTp_directory )
		{
			Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil.SetCurrentDirectory(gxTp_directory);
			return  ;
		}

		public  String getcurrentdirectory( )
		{
			String returngetcurrentdirectory = "";
			returngetcurrentdirectory = Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil.GetCurrentDirectory();
			return returngetcurrentdirectory ;
		}

		public  void log( String gxTp_message )
		{
			Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil.Log(gxTp_message);
			return  ;
		}

		public  void subscribetoassemblyresolver( )
		{
			Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil.SubscribeToAssemblyResolver();
			return  ;
		}

		public  void creategamapp( String gxTp_kbName ,
		                           String gxTp_user ,
		                           String gxTp_authType )
		{
			Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil.CreateGAMApp(gxTp_kbName, gxTp_user, gxTp_authType);
			return  ;
		}

		/// <summary>
		/// The error message is preset to empty and the result to false before the proxy call
		/// overwrites both; the boolean comes straight from the proxy.
		/// </summary>
		public  bool createkb( String gxTp_user ,
		                       String gxTp_kbName ,
		                       String gxTp_kbDescription ,
		                       String gxTp_templateId ,
		                       String gxTp_imageId ,
		                       out String gxTp_errorMsg )
		{
			gxTp_errorMsg = "";
			bool returncreatekb = false;
			returncreatekb = Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil.CreateKB(gxTp_user, gxTp_kbName, gxTp_kbDescription, gxTp_templateId, gxTp_imageId, out gxTp_errorMsg);
			return returncreatekb ;
		}

		/// <summary>
		/// This overload passes the file as a string, while getdestinationfile2 reaches the proxy
		/// overload that takes a GxFile; both are instance calls on the held GxUtil.
		/// </summary>
		public  String getdestinationfile( String gxTp_path ,
		                                   String gxTp_file ,
		                                   String gxTp_caller )
		{
			if ( ( GxUtil_externalReference == null ) )
			{
				GxUtil_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil();
			}
			String returngetdestinationfile = "";
			returngetdestinationfile = GxUtil_externalReference.GetDestinationFile(gxTp_path, gxTp_file, gxTp_caller);
			return returngetdestinationfile ;
		}

		public  String getdestinationfile2( String gxTp_path ,
		                                    GxFile gxTp_file ,
		                                    String gxTp_caller )
		{
			if ( ( GxUtil_externalReference == null ) )
			{
				GxUtil_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil();
			}
			String returngetdestinationfile = "";
			returngetdestinationfile = GxUtil_externalReference.GetDestinationFile(gxTp_path, gxTp_file, gxTp_caller);
			return returngetdestinationfile ;
		}

		/// <summary>
		/// Reads a static member of the proxy type, so the value is the same for every wrapper and
		/// needs no bound instance.
		/// </summary>
		public  String gxTpr_Dorveliapath
		{
			get {
				return Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil.DorveLiaPath ;
			}

		}

		/// <summary>
		/// The setter throws InvalidCastException for anything but the proxy GxUtil type; null is
		/// accepted and leads to a fresh default instance on the next instance call.
		/// </summary>
		public Object ExternalInstance
		{
			set {
				GxUtil_externalReference = (Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil)value;
			}

			get {
				if ( ( GxUtil_externalReference == null ) )
				{
					GxUtil_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil();
				}
				return GxUtil_externalReference ;
			}

		}

		public void initialize( )
		{
		}



		/// <summary>
		/// Used only by the instance-call methods and ExternalInstance; the static forwards ignore
		/// it.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Helpers.GxUtil GxUtil_externalReference=null ;
	}
}
