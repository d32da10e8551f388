/*
 * Holds one entity mention's text span, a content string and a decimal begin offset. It moves the
 * span between XML/SOAP, the GeneXus JSON writer and a DataContract REST form. Content passes
 * through unchanged. The offset is exchanged as an invariant-culture string for XML and as a
 * five-decimal string for REST. The decimal properties mark fields dirty on every set, while the
 * XML string property does not.
 */
using System ;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Reflection ;
using System.Security;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage
{
   [XmlRoot(ElementName="AnnotateTextResponse.entitiesItem.mentionsItem.text")]
   [XmlType(TypeName="AnnotateTextResponse.entitiesItem.mentionsItem.text", Namespace="DravaDor" )]
   [System.ServiceModel.XmlSerializerFormat]
   [Serializable]
   public class SdtAnnotateTextResponse_entitiesItem_mentionsItem_text : GxUserType
   {
      /// <summary>
      /// Created empty by JsonMap on first call. Nothing in this class adds to it, so JsonMap
      /// returns null for any name.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Static and shared by all instances; a TypeInfo set on one is what every other instance
      /// returns.
      /// </summary>
      [XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      private static GXTypeInfo _typeProps ;
      protected string gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_text_Content ;
      protected decimal gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_text_Beginoffset ;
      /// <summary>
      /// Content starts as an empty string rather than null. Beginoffset keeps the decimal default
      /// of 0.
      /// </summary>
      public SdtAnnotateTextResponse_entitiesItem_mentionsItem_text( )
      {
         gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_text_Content = "" ;
      }

      /// <summary>
      /// Stores the context, then resets Content to empty through initialize, matching the
      /// parameterless constructor.
      /// </summary>
      public SdtAnnotateTextResponse_entitiesItem_mentionsItem_text( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// The JSON key is "beginOffset" with a capital O, matching the XML and REST names rather
      /// than the gxTpr_Beginoffset property name. includeState is not read.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("content", gxTpr_Content, false);

         AddObjectProperty("beginOffset", gxTpr_Beginoffset, false);
         return  ;
      }

      [ XmlElement(ElementName="content")]
      [System.Xml.Serialization.SoapElement(ElementName="content")]
      public string gxTpr_Content
      {
         get {
            return gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_text_Content ;
         }

         set {
            gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_text_Content = (string)(value);
            SetDirty("Content");
         }

      }

      /// <summary>
      /// XML element "beginOffset" is written from the decimal with invariant culture, so 12m
      /// becomes "12". Reading back uses NumberUtil.Val and does not call SetDirty.
      /// </summary>
      [ XmlElement(ElementName="beginOffset")]
      [System.Xml.Serialization.SoapElement(ElementName="beginOffset")]
      public string gxTpr_Beginoffset_double
      {
         get {
            return Convert.ToString( gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_text_Beginoffset, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_text_Beginoffset = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// XmlIgnore keeps the decimal from being serialized as a second beginOffset element.
      /// </summary>
      [XmlIgnore][System.Xml.Serialization.SoapIgnore]
      public decimal gxTpr_Beginoffset
      {
         get {
            return gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_text_Beginoffset ;
         }

         set {
            gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_text_Beginoffset = value;
            SetDirty("Beginoffset");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }


      public void initialize( )
      {
         gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_text_Content = "" ;

         return  ;
      }

   }

   /// <summary>
   /// Forwards content and beginOffset to the wrapped instance reached through sdt, in DataMember
   /// order content then beginOffset.
   /// </summary>
   [DataContract(Name = @"AnnotateTextResponse.entitiesItem.mentionsItem.text", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtAnnotateTextResponse_entitiesItem_mentionsItem_text_RESTInterface : GxGenericCollectionItem<SdtAnnotateTextResponse_entitiesItem_mentionsItem_text>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnotateTextResponse_entitiesItem_mentionsItem_text_RESTInterface( ) : base()
      {
      }

      public SdtAnnotateTextResponse_entitiesItem_mentionsItem_text_RESTInterface( SdtAnnotateTextResponse_entitiesItem_mentionsItem_text psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Passes the string through unchanged; the inner setter marks Content dirty.
      /// </summary>
      [DataMember( Name = "content", Order = 0)]
      public  string gxTpr_Content
      {
         get {
            return sdt.gxTpr_Content ;
         }

         set {
            sdt.gxTpr_Content = (string)(value);
         }

      }

      /// <summary>
      /// Width 10 with 5 decimals, left-trimmed, so an offset of 12 reads as "12.00000". The setter
      /// parses with "." as the separator and marks the field dirty via gxTpr_Beginoffset.
      /// </summary>
      [DataMember( Name = "beginOffset", Order = 1)]
      public  string gxTpr_Beginoffset
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Beginoffset, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Beginoffset = NumberUtil.Val( value, ".");
         }

      }

      public SdtAnnotateTextResponse_entitiesItem_mentionsItem_text sdt
      {
         get {
            return (SdtAnnotateTextResponse_entitiesItem_mentionsItem_text)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization bypasses constructors, so this runs first and creates an sdt
      /// for the member setters when none exists.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnnotateTextResponse_entitiesItem_mentionsItem_text() ;
         }
      }

	}
}
