/*
 * Carries one text category result, a name string and a decimal confidence, and moves it between
 * XML/SOAP, the GeneXus JSON writer and a DataContract REST form. For XML, confidence is read and
 * written as an invariant-culture string through gxTpr_Confidence_double. Code works with the
 * decimal property, whose setter also marks the field dirty. The REST wrapper class holds a
 * categoriesItem instance and forwards each member to it, giving confidence as a five-decimal
 * string.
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
   [XmlRoot(ElementName="AnnotateTextResponse.categoriesItem")]
   [XmlType(TypeName="AnnotateTextResponse.categoriesItem", Namespace="DravaDor" )]
   [System.ServiceModel.XmlSerializerFormat]
   [Serializable]
   public class SdtAnnotateTextResponse_categoriesItem : GxUserType
   {
      /// <summary>
      /// Created on the first JsonMap call; nothing in this class adds entries, so it stays empty.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Static, so a value assigned through TypeInfo on any instance is seen by every instance of
      /// this class.
      /// </summary>
      [XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      private static GXTypeInfo _typeProps ;
      protected string gxTv_SdtAnnotateTextResponse_categoriesItem_Name ;
      protected decimal gxTv_SdtAnnotateTextResponse_categoriesItem_Confidence ;
      public SdtAnnotateTextResponse_categoriesItem( )
      {
         gxTv_SdtAnnotateTextResponse_categoriesItem_Name = "" ;
      }

      public SdtAnnotateTextResponse_categoriesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Gives null for every name, because the Hashtable indexer returns null for an absent key
      /// and this table is never filled.
      /// </summary>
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
      /// Writes "name" then "confidence". includeState is not read, so both overloads give the same
      /// output.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("name", gxTpr_Name, false);

         AddObjectProperty("confidence", gxTpr_Confidence, false);
         return  ;
      }

      [ XmlElement(ElementName="name")]
      [System.Xml.Serialization.SoapElement(ElementName="name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtAnnotateTextResponse_categoriesItem_Name ;
         }

         set {
            gxTv_SdtAnnotateTextResponse_categoriesItem_Name = (string)(value);
            SetDirty("Name");
         }

      }

      /// <summary>
      /// The XML and SOAP element "confidence" goes through this string form. It is written with a
      /// period separator whatever the thread culture, so 0.75m becomes "0.75". Unlike
      /// gxTpr_Confidence, the setter does not call SetDirty.
      /// </summary>
      [ XmlElement(ElementName="confidence")]
      [System.Xml.Serialization.SoapElement(ElementName="confidence")]
      public string gxTpr_Confidence_double
      {
         get {
            return Convert.ToString( gxTv_SdtAnnotateTextResponse_categoriesItem_Confidence, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtAnnotateTextResponse_categoriesItem_Confidence = NumberUtil.Val( value);
         }

      }

      [XmlIgnore][System.Xml.Serialization.SoapIgnore]
      public decimal gxTpr_Confidence
      {
         get {
            return gxTv_SdtAnnotateTextResponse_categoriesItem_Confidence ;
         }

         set {
            gxTv_SdtAnnotateTextResponse_categoriesItem_Confidence = value;
            SetDirty("Confidence");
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
         gxTv_SdtAnnotateTextResponse_categoriesItem_Name = "" ;

         return  ;
      }

   }

   /// <summary>
   /// Every member reads and writes the wrapped instance held by the base class, reached through
   /// sdt.
   /// </summary>
   [DataContract(Name = @"AnnotateTextResponse.categoriesItem", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtAnnotateTextResponse_categoriesItem_RESTInterface : GxGenericCollectionItem<SdtAnnotateTextResponse_categoriesItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnotateTextResponse_categoriesItem_RESTInterface( ) : base()
      {
      }

      public SdtAnnotateTextResponse_categoriesItem_RESTInterface( SdtAnnotateTextResponse_categoriesItem psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "name", Order = 0)]
      public  string gxTpr_Name
      {
         get {
            return sdt.gxTpr_Name ;
         }

         set {
            sdt.gxTpr_Name = (string)(value);
         }

      }

      /// <summary>
      /// Str pads to a width of 10 with 5 decimals and LTrim drops the padding, so 0.75 reads as
      /// "0.75000". The setter parses with "." as the separator and goes through gxTpr_Confidence,
      /// which marks the field dirty.
      /// </summary>
      [DataMember( Name = "confidence", Order = 1)]
      public  string gxTpr_Confidence
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
         }

      }

      public SdtAnnotateTextResponse_categoriesItem sdt
      {
         get {
            return (SdtAnnotateTextResponse_categoriesItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization skips constructors, so without this the member setters would
      /// write through a null sdt. An instance that is already present is kept.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnnotateTextResponse_categoriesItem() ;
         }
      }

	}
}
