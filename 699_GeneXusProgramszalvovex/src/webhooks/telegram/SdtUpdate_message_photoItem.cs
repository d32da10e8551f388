/*
 * SdtUpdate_message_photoItem describes one photo size entry in an update message, with file_id
 * and file_unique_id as strings and file_size, width and height as decimals. Each decimal is
 * exposed as a decimal for code and ToJSON and as an invariant-culture string for XML and SOAP.
 * SdtUpdate_message_photoItem_RESTInterface exposes it as a five-decimal string. Unlike the other
 * REST wrappers here, this one is marked with GxJsonSerialization("wrapped") instead of "default".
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
   [XmlType( TypeName = "Update.message.photoItem" , Namespace="ZalvoVex")]
   [XmlRoot("Update.message.photoItem")]
   [Serializable]      
   [XmlSerializerFormat]
   public class SdtUpdate_message_photoItem : GxUserType
   {
      /// <summary>
      /// Blanks both strings here because this constructor skips initialize, so neither id is ever
      /// null.
      /// </summary>
      public SdtUpdate_message_photoItem( )
      {
         gxTv_SdtUpdate_message_photoItem_File_id = "" ;
         gxTv_SdtUpdate_message_photoItem_File_unique_id = "" ;
      }

      public SdtUpdate_message_photoItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }


      /// <summary>
      /// No entries are ever added, so each name maps to null.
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
      /// All five fields are written every time. Empty ids and zero sizes appear as "" and 0 rather
      /// than being omitted.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("file_id", gxTpr_File_id, false);
         AddObjectProperty("file_unique_id", gxTpr_File_unique_id, false);
         AddObjectProperty("file_size", gxTpr_File_size, false);
         AddObjectProperty("width", gxTpr_Width, false);
         AddObjectProperty("height", gxTpr_Height, false);
      }


      /// <summary>
      /// The attribute order differs from the other properties, which has no effect on the element
      /// name used.
      /// </summary>
      [SoapElement(ElementName="file_id")]
      [XmlElement(ElementName="file_id")]
      public string gxTpr_File_id
      {
         get {
            return gxTv_SdtUpdate_message_photoItem_File_id ;
         }

         set {
            gxTv_SdtUpdate_message_photoItem_File_id = (string)(value);
            SetDirty("File_id");
         }

      }

      [XmlElement(ElementName="file_unique_id")]
      [SoapElement(ElementName="file_unique_id")]
      public string gxTpr_File_unique_id
      {
         get {
            return gxTv_SdtUpdate_message_photoItem_File_unique_id ;
         }

         set {
            gxTv_SdtUpdate_message_photoItem_File_unique_id = (string)(value);
            SetDirty("File_unique_id");
         }

      }

      /// <summary>
      /// The string view formats file_size with invariant culture. Its setter stores the parsed
      /// value without calling SetDirty, while the decimal setter below does call it.
      /// </summary>
      [XmlElement(ElementName="file_size")]
      [SoapElement(ElementName="file_size")]
      public string gxTpr_File_size_double
      {
         get {
            return Convert.ToString( gxTv_SdtUpdate_message_photoItem_File_size, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtUpdate_message_photoItem_File_size = (decimal)(NumberUtil.Val( value));
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_File_size
      {
         get {
            return gxTv_SdtUpdate_message_photoItem_File_size ;
         }

         set {
            gxTv_SdtUpdate_message_photoItem_File_size = (decimal)(value);
            SetDirty("File_size");
         }

      }

      /// <summary>
      /// Width is stored as a decimal even though it is a whole-number size, so the XML form of
      /// 1280 is "1280".
      /// </summary>
      [XmlElement(ElementName="width")]
      [SoapElement(ElementName="width")]
      public string gxTpr_Width_double
      {
         get {
            return Convert.ToString( gxTv_SdtUpdate_message_photoItem_Width, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtUpdate_message_photoItem_Width = (decimal)(NumberUtil.Val( value));
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Width
      {
         get {
            return gxTv_SdtUpdate_message_photoItem_Width ;
         }

         set {
            gxTv_SdtUpdate_message_photoItem_Width = (decimal)(value);
            SetDirty("Width");
         }

      }

      /// <summary>
      /// Height uses the same decimal storage and string view as width.
      /// </summary>
      [XmlElement(ElementName="height")]
      [SoapElement(ElementName="height")]
      public string gxTpr_Height_double
      {
         get {
            return Convert.ToString( gxTv_SdtUpdate_message_photoItem_Height, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtUpdate_message_photoItem_Height = (decimal)(NumberUtil.Val( value));
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Height
      {
         get {
            return gxTv_SdtUpdate_message_photoItem_Height ;
         }

         set {
            gxTv_SdtUpdate_message_photoItem_Height = (decimal)(value);
            SetDirty("Height");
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

      /// <summary>
      /// Gives context-created instances the same empty ids as the parameterless constructor. The
      /// numeric fields stay at zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtUpdate_message_photoItem_File_id = "" ;
         gxTv_SdtUpdate_message_photoItem_File_unique_id = "" ;
         return  ;
      }
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtUpdate_message_photoItem_File_id;
      protected string gxTv_SdtUpdate_message_photoItem_File_unique_id;
      protected decimal gxTv_SdtUpdate_message_photoItem_File_size;
      protected decimal gxTv_SdtUpdate_message_photoItem_Width;
      protected decimal gxTv_SdtUpdate_message_photoItem_Height;
      #endregion
   }

   /// <summary>
   /// Uses "wrapped" JSON serialization, unlike the "default" used by the sibling REST wrappers
   /// shown here.
   /// </summary>
   [DataContract(Name=@"Update.message.photoItem", Namespace="ZalvoVex")]
   [GxJsonSerialization("wrapped")]
   public class SdtUpdate_message_photoItem_RESTInterface : GxGenericCollectionItem<SdtUpdate_message_photoItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtUpdate_message_photoItem_RESTInterface() : base()
      {
      }

      public SdtUpdate_message_photoItem_RESTInterface( SdtUpdate_message_photoItem psdt ) : base(psdt)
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
            // Formats to a width of 10 with five decimals and trims the left padding. For example,
            // 50211 becomes "50211.00000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_File_size, 10, 5)) ;
         }

         set {
            // Parses with "." as the separator, so "50211" or "50211.0" both read as 50211.
            sdt.gxTpr_File_size = NumberUtil.Val( value, ".");
         }
      }

      [DataMember( Name="width" , Order=3 )]
      public  string gxTpr_Width 
      {
         get {
            // A width of 1280 is sent as "1280.00000", as a string rather than a JSON number.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Width, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Width = NumberUtil.Val( value, ".");
         }
      }

      [DataMember( Name="height" , Order=4 )]
      public  string gxTpr_Height 
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Height, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Height = NumberUtil.Val( value, ".");
         }
      }

      public SdtUpdate_message_photoItem sdt
      {
         get {
            return (SdtUpdate_message_photoItem)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Creates the wrapped item before DataContract deserialization sets any member, since
      /// constructors are not run there.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtUpdate_message_photoItem() ;
         }
      }
   }
}
