/*
 * Exposes an SdtWebSettings object for DataContract (REST) serialization. Its nine members,
 * ordered 0 to 8, each forward get and set to the matching property of the wrapped object through
 * the sdt accessor. Only LogLevel changes the value on the way out, by trimming trailing spaces;
 * every other member passes values through unchanged.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using GeneXus.Utils;

namespace GeneXus.Programs.beltero {
   /// <summary>
   /// No member sets EmitDefaultValue, so all nine are written even when they hold null, empty or
   /// false values.
   /// </summary>
   [DataContract(Name="WebSettings", Namespace="")]
   [GxUnWrappedJson()]
   public class SdtWebSettings_RESTInterface : GxGenericCollectionItem<SdtWebSettings>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWebSettings_RESTInterface()
      {
      }

      public SdtWebSettings_RESTInterface(SdtWebSettings psdt) : base(psdt)
      {
      }
      [DataMember(Name="BaseURL", Order=0)]
      public  string gxTpr_Baseurl
      {
         get {
            return sdt.gxTpr_Baseurl;
         }

         set {
            sdt.gxTpr_Baseurl = value;
         }
      }

      [DataMember(Name="Browser", Order=1)]
      public  string gxTpr_Browser
      {
         get {
            return sdt.gxTpr_Browser;
         }

         set {
            sdt.gxTpr_Browser = value;
         }
      }

      [DataMember(Name="FileUploadBasePath", Order=2)]
      public  string gxTpr_Fileuploadbasepath
      {
         get {
            return sdt.gxTpr_Fileuploadbasepath;
         }

         set {
            sdt.gxTpr_Fileuploadbasepath = value;
         }
      }

      [DataMember(Name="ScreenshotMode", Order=3)]
      public  string gxTpr_Screenshotmode
      {
         get {
            return sdt.gxTpr_Screenshotmode;
         }

         set {
            sdt.gxTpr_Screenshotmode = value;
         }
      }

      [DataMember(Name="HtmlMode", Order=4)]
      public  string gxTpr_Htmlmode
      {
         get {
            return sdt.gxTpr_Htmlmode;
         }

         set {
            sdt.gxTpr_Htmlmode = value;
         }
      }

      /// <summary>
      /// Trailing spaces are removed on read only. The setter stores the value as given, so "Debug
      /// " written in is read back as "Debug".
      /// </summary>
      [DataMember(Name="LogLevel", Order=5)]
      public  string gxTpr_Loglevel
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Loglevel);
         }

         set {
            sdt.gxTpr_Loglevel = value;
         }
      }

      [DataMember(Name="Arguments", Order=6)]
      public  string gxTpr_Arguments
      {
         get {
            return sdt.gxTpr_Arguments;
         }

         set {
            sdt.gxTpr_Arguments = value;
         }
      }

      [DataMember(Name="FullPageScreenshot", Order=7)]
      public bool gxTpr_Fullpagescreenshot
      {
         get {
            return sdt.gxTpr_Fullpagescreenshot;
         }

         set {
            sdt.gxTpr_Fullpagescreenshot = value;
         }
      }

      [DataMember(Name="VerifyStopsExecution", Order=8)]
      public bool gxTpr_Verifystopsexecution
      {
         get {
            return sdt.gxTpr_Verifystopsexecution;
         }

         set {
            sdt.gxTpr_Verifystopsexecution = value;
         }
      }


      /// <summary>
      /// Typed view of the base class's Sdt value; every member above reads and writes through it.
      /// </summary>
      public SdtWebSettings sdt
      {
         get { 
            return (SdtWebSettings)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so this creates an SdtWebSettings
      /// before the member setters need it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWebSettings() ;
         }
      }
   }
}
