/*
 * SdtTelegramFile_result holds the file_id, file_unique_id, file_size and file_path of a file
 * lookup reply. Strings start as "" so that output never carries null text. file_size is stored as
 * a decimal and exposed three ways: as a decimal for code and JSON, as an invariant-culture string
 * for XML and SOAP, and as a fixed-format string in SdtTelegramFile_result_RESTInterface. The REST
 * wrapper forwards every member to the wrapped instance and converts only file_size.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Programs.zalvovex.webhooks.telegram;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.webhooks.telegram {
   [XmlType( TypeName = "TelegramFile.result" , Namespace="Channels")]
   [XmlRoot("TelegramFile.result")]
   [Serializable]      
   [XmlSerializerFormat]
   public class SdtTelegramFile_result : GxUserType
   {
      /// <summary>
      /// Blanks the three strings here because this constructor does not call initialize. The
      /// context constructor gets the same values through initialize.
      /// </summary>
      public SdtTelegramFile_result( )
      {
         gxTv_SdtTelegramFile_result_File_id = "" ;
         gxTv_SdtTelegramFile_result_File_unique_id = "" ;
         gxTv_SdtTelegramFile_result_File_path = "" ;
      }

      public SdtTelegramFile_result( IGxContext context )
      {
         this.context = context;
         initialize();
      }


      /// <summary>
      /// The map is never filled, so every name maps to null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
			ToJSON(true) ;
			return  ;
      }

      /// <summary>
      /// All four properties are written even when empty or zero, so a missing file and a file of
      /// size 0 produce the same output.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("file_id", gxTpr_File_id, false);
         AddObjectProperty("file_unique_id", gxTpr_File_unique_id, false);
         AddObjectProperty("file_size", gxTpr_File_size, false);
         AddObjectProperty("file_path", gxTpr_File_path, false);
      }


      [XmlElement(ElementName="file_id")]
      [SoapElement(ElementName="file_id")]
      public string gxTpr_File_id
      {
         get {
            return gxTv_SdtTelegramFile_result_File_id ;
         }

         set {
            gxTv_SdtTelegramFile_result_File_id = (string)(value);
            SetDirty("File_id");
         }

      }

      [XmlElement(ElementName="file_unique_id")]
      [SoapElement(ElementName="file_unique_id")]
      public string gxTpr_File_unique_id
      {
         get {
            return gxTv_SdtTelegramFile_result_File_unique_id ;
         }

         set {
            gxTv_SdtTelegramFile_result_File_unique_id = (string)(value);
            SetDirty("File_unique_id");
         }

      }

      /// <summary>
      /// The string view used for XML and SOAP uses invariant culture, so 1536.5 is written as
      /// "1536.5" whatever the server locale. Its setter parses with NumberUtil.Val and, unlike
      /// gxTpr_File_size, does not call SetDirty.
      /// </summary>
      [XmlElement(ElementName="file_size")]
      [SoapElement(ElementName="file_size")]
      public string gxTpr_File_size_double
      {
         get {
            return Convert.ToString( gxTv_SdtTelegramFile_result_File_size, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtTelegramFile_result_File_size = (decimal)(NumberUtil.Val( value));
         }

      }

      /// <summary>
      /// Hidden from XML and SOAP so that only the string view above serializes there, while code
      /// and ToJSON see the decimal.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_File_size
      {
         get {
            return gxTv_SdtTelegramFile_result_File_size ;
         }

         set {
            gxTv_SdtTelegramFile_result_File_size = (decimal)(value);
            SetDirty("File_size");
         }

      }

      [XmlElement(ElementName="file_path")]
      [SoapElement(ElementName="file_path")]
      public string gxTpr_File_path
      {
         get {
            return gxTv_SdtTelegramFile_result_File_path ;
         }

         set {
            gxTv_SdtTelegramFile_result_File_path = (string)(value);
            SetDirty("File_path");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }



      #region Class Members 

      private static System.Collections.Hashtable mapper;
      protected override GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps;
         }
         set
         {
            _typeProps = value;
         }
      }

      public void initialize( )
      {
         gxTv_SdtTelegramFile_result_File_id = "" ;
         gxTv_SdtTelegramFile_result_File_unique_id = "" ;
         gxTv_SdtTelegramFile_result_File_path = "" ;
         return  ;
      }
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtTelegramFile_result_File_id;
      protected string gxTv_SdtTelegramFile_result_File_unique_id;
      protected decimal gxTv_SdtTelegramFile_result_File_size;
      protected string gxTv_SdtTelegramFile_result_File_path;
      #endregion
   }

   [DataContract(Name=@"TelegramFile.result", Namespace="Channels")]
   [GxJsonSerialization("default")]
   public class SdtTelegramFile_result_RESTInterface : GxGenericCollectionItem<SdtTelegramFile_result>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTelegramFile_result_RESTInterface() : base()
      {
      }

      public SdtTelegramFile_result_RESTInterface( SdtTelegramFile_result psdt ) : base(psdt)
      {
      }

      [DataMember( Name="file_id" , Order=0 )]
      public  string gxTpr_File_id 
      {
         get {
            return sdt.gxTpr_File_id;
         }

         set {
            sdt.gxTpr_File_id = value;
         }
      }

      [DataMember( Name="file_unique_id" , Order=1 )]
      public  string gxTpr_File_unique_id 
      {
         get {
            return sdt.gxTpr_File_unique_id;
         }

         set {
            sdt.gxTpr_File_unique_id = value;
         }
      }

      [DataMember( Name="file_size" , Order=2 )]
      public  string gxTpr_File_size 
      {
         get {
            // Str formats the decimal to a width of 10 with five decimals, and LTrim removes the
            // left padding. For example, 2048 becomes "2048.00000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_File_size, 10, 5)) ;
         }

         set {
            // Parses with "." as the decimal separator, so "2048.5" reads as 2048.5 regardless of
            // locale.
            sdt.gxTpr_File_size = NumberUtil.Val( value, ".");
         }
      }

      [DataMember( Name="file_path" , Order=3 )]
      public  string gxTpr_File_path 
      {
         get {
            return sdt.gxTpr_File_path;
         }

         set {
            sdt.gxTpr_File_path = value;
         }
      }

      public SdtTelegramFile_result sdt
      {
         get {
            return (SdtTelegramFile_result)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Creates the wrapped object before DataContract members are set, since deserialization
      /// skips constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTelegramFile_result() ;
         }
      }
   }
}
