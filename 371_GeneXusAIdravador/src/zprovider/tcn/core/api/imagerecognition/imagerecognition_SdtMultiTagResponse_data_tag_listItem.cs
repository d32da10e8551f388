/*
 * Models one entry of a multi-tag result, a tag name with a decimal confidence, and exposes it to
 * the XML, JSON and REST serializers. The user type keeps the fields and marks changes through
 * SetDirty. XML sees the confidence only through a culture-invariant string property, because the
 * decimal property is hidden from XML and SOAP. A separate REST wrapper holds a user type instance
 * in Sdt and forwards each data member to it, converting the confidence to and from a five-decimal
 * string.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition
{
   [XmlRoot(ElementName="MultiTagResponse.data.tag_listItem")]
   [XmlType(TypeName="MultiTagResponse.data.tag_listItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtMultiTagResponse_data_tag_listItem : GxUserType
   {
      static Hashtable mapper;
      [XmlIgnore][SoapIgnore]
      static GXTypeInfo _typeProps ;
      public SdtMultiTagResponse_data_tag_listItem( )
      {
         gxTv_SdtMultiTagResponse_data_tag_listItem_Tag_name = "";
      }

      public SdtMultiTagResponse_data_tag_listItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// The static table is created on first call, and an unknown key returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Emits tag_confidence before tag_name on every call; both keys are always present.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("tag_confidence", gxTpr_Tag_confidence, false);
         AddObjectProperty("tag_name", gxTpr_Tag_name, false);
      }

      /// <summary>
      /// String form of the confidence for XML, formatted with the invariant culture so 0.75 is
      /// written as 0.75 under any thread culture, and parsed back with NumberUtil.Val.
      /// </summary>
      [SoapElement(ElementName="tag_confidence" )]
      [XmlElement(ElementName="tag_confidence"   )]
      public string gxTpr_Tag_confidence_double
      {
         get {
            return Convert.ToString( gxTv_SdtMultiTagResponse_data_tag_listItem_Tag_confidence , CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtMultiTagResponse_data_tag_listItem_Tag_confidence = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Decimal view used by code and by ToJSON; SoapIgnore and XmlIgnore keep it out of the XML
      /// so the confidence appears only once, through the string property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Tag_confidence
      {
         get {
            return gxTv_SdtMultiTagResponse_data_tag_listItem_Tag_confidence ;
         }

         set {
            gxTv_SdtMultiTagResponse_data_tag_listItem_Tag_confidence = value;
            SetDirty("Tag_confidence");
         }

      }

      [SoapElement(ElementName="tag_name" )]
      [XmlElement(ElementName="tag_name"   )]
      public string gxTpr_Tag_name
      {
         get {
            return gxTv_SdtMultiTagResponse_data_tag_listItem_Tag_name ;
         }

         set {
            gxTv_SdtMultiTagResponse_data_tag_listItem_Tag_name = value;
            SetDirty("Tag_name");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      #endregion

      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      /// <summary>
      /// Only the name needs a value here; the decimal confidence already starts at 0.
      /// </summary>
      public  void initialize( )
      {
         gxTv_SdtMultiTagResponse_data_tag_listItem_Tag_name = "";
      }

      protected decimal gxTv_SdtMultiTagResponse_data_tag_listItem_Tag_confidence ;
      protected string gxTv_SdtMultiTagResponse_data_tag_listItem_Tag_name ;
   }

   /// <summary>
   /// DataContract wrapper used for REST serialization; it stores no values of its own, and every
   /// member reads and writes through sdt.
   /// </summary>
   [DataContract(Name = @"MultiTagResponse.data.tag_listItem", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtMultiTagResponse_data_tag_listItem_RESTInterface : GxGenericCollectionItem<SdtMultiTagResponse_data_tag_listItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtMultiTagResponse_data_tag_listItem_RESTInterface( ) : base()
      {
      }

      public SdtMultiTagResponse_data_tag_listItem_RESTInterface( SdtMultiTagResponse_data_tag_listItem psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name = "tag_confidence", Order = 0 )]
      public  string gxTpr_Tag_confidence
      {
         get {
            // StringUtil.Str with length 10 and 5 decimals pads the number on the left, and LTrim
            // removes that padding, so a confidence of 0.75 is sent as 0.75000.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Tag_confidence, 10, 5)) ;
         }

         set {
            // Parses with '.' as the decimal separator, so incoming text is read the same way
            // whatever the server culture is.
            sdt.gxTpr_Tag_confidence = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "tag_name", Order = 1 )]
      public  string gxTpr_Tag_name
      {
         get {
            return sdt.gxTpr_Tag_name ;
         }

         set {
            sdt.gxTpr_Tag_name = value;
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base class Sdt member; the cast fails at run time if Sdt holds any other
      /// type.
      /// </summary>
      public SdtMultiTagResponse_data_tag_listItem sdt
      {
         get {
            return (SdtMultiTagResponse_data_tag_listItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so before any member is set this
      /// creates a blank user type; without it the setters above would dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtMultiTagResponse_data_tag_listItem() ;
         }
      }

   }

}
