using System;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Programs.beltero
{
	/// <summary>
	/// Web test settings (SdtExecutionData's WebSettings), under the names of its REST view
	/// SdtWebSettings_RESTInterface.
	/// </summary>
	[Serializable]
	[XmlRoot(ElementName="WebSettings")]
	[XmlType(TypeName="WebSettings" , Namespace="" )]
	public class SdtWebSettings : GxUserType
	{
		public SdtWebSettings( )
		{
			initialize();
		}

		public SdtWebSettings(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		[  SoapElement( ElementName = "BaseURL" )]
		[  XmlElement( ElementName = "BaseURL"   )]
		public string gxTpr_Baseurl
		{
			get { 
				return gxTv_SdtWebSettings_Baseurl; 
			}
			set { 
				 gxTv_SdtWebSettings_Baseurl = value;
				 SetDirty("Baseurl");
			}
		}

		[  SoapElement( ElementName = "Browser" )]
		[  XmlElement( ElementName = "Browser"   )]
		public string gxTpr_Browser
		{
			get { 
				return gxTv_SdtWebSettings_Browser; 
			}
			set { 
				 gxTv_SdtWebSettings_Browser = value;
				 SetDirty("Browser");
			}
		}

		[  SoapElement( ElementName = "FileUploadBasePath" )]
		[  XmlElement( ElementName = "FileUploadBasePath"   )]
		public string gxTpr_Fileuploadbasepath
		{
			get { 
				return gxTv_SdtWebSettings_Fileuploadbasepath; 
			}
			set { 
				 gxTv_SdtWebSettings_Fileuploadbasepath = value;
				 SetDirty("Fileuploadbasepath");
			}
		}

		[  SoapElement( ElementName = "ScreenshotMode" )]
		[  XmlElement( ElementName = "ScreenshotMode"   )]
		public string gxTpr_Screenshotmode
		{
			get { 
				return gxTv_SdtWebSettings_Screenshotmode; 
			}
			set { 
				 gxTv_SdtWebSettings_Screenshotmode = value;
				 SetDirty("Screenshotmode");
			}
		}

		[  SoapElement( ElementName = "HtmlMode" )]
		[  XmlElement( ElementName = "HtmlMode"   )]
		public string gxTpr_Htmlmode
		{
			get { 
				return gxTv_SdtWebSettings_Htmlmode; 
			}
			set { 
				 gxTv_SdtWebSettings_Htmlmode = value;
				 SetDirty("Htmlmode");
			}
		}

		[  SoapElement( ElementName = "LogLevel" )]
		[  XmlElement( ElementName = "LogLevel"   )]
		public string gxTpr_Loglevel
		{
			get { 
				return gxTv_SdtWebSettings_Loglevel; 
			}
			set { 
				 gxTv_SdtWebSettings_Loglevel = value;
				 SetDirty("Loglevel");
			}
		}

		[  SoapElement( ElementName = "Arguments" )]
		[  XmlElement( ElementName = "Arguments"   )]
		public string gxTpr_Arguments
		{
			get { 
				return gxTv_SdtWebSettings_Arguments; 
			}
			set { 
				 gxTv_SdtWebSettings_Arguments = value;
				 SetDirty("Arguments");
			}
		}

		[  SoapElement( ElementName = "FullPageScreenshot" )]
		[  XmlElement( ElementName = "FullPageScreenshot"   )]
		public bool gxTpr_Fullpagescreenshot
		{
			get { 
				return gxTv_SdtWebSettings_Fullpagescreenshot; 
			}
			set { 
				 gxTv_SdtWebSettings_Fullpagescreenshot = value;
				 SetDirty("Fullpagescreenshot");
			}
		}

		[  SoapElement( ElementName = "VerifyStopsExecution" )]
		[  XmlElement( ElementName = "VerifyStopsExecution"   )]
		public bool gxTpr_Verifystopsexecution
		{
			get { 
				return gxTv_SdtWebSettings_Verifystopsexecution; 
			}
			set { 
				 gxTv_SdtWebSettings_Verifystopsexecution = value;
				 SetDirty("Verifystopsexecution");
			}
		}

		public void initialize( )
		{
			gxTv_SdtWebSettings_Baseurl = "";
			gxTv_SdtWebSettings_Browser = "";
			gxTv_SdtWebSettings_Fileuploadbasepath = "";
			gxTv_SdtWebSettings_Screenshotmode = "";
			gxTv_SdtWebSettings_Htmlmode = "";
			gxTv_SdtWebSettings_Loglevel = "";
			gxTv_SdtWebSettings_Arguments = "";
		}
		protected string gxTv_SdtWebSettings_Baseurl;
		protected string gxTv_SdtWebSettings_Browser;
		protected string gxTv_SdtWebSettings_Fileuploadbasepath;
		protected string gxTv_SdtWebSettings_Screenshotmode;
		protected string gxTv_SdtWebSettings_Htmlmode;
		protected string gxTv_SdtWebSettings_Loglevel;
		protected string gxTv_SdtWebSettings_Arguments;
		protected bool gxTv_SdtWebSettings_Fullpagescreenshot;
		protected bool gxTv_SdtWebSettings_Verifystopsexecution;
	}
}
