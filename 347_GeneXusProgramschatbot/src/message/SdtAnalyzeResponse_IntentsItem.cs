/*
 * Defines an intent item that pairs an intent name with a decimal confidence, serializable through
 * XML, SOAP, JSON and a REST data contract. The confidence is stored once as a decimal but appears
 * in three forms. It is a decimal property for code and JSON, an invariant-culture string for XML
 * under the element name Confidence, and a formatted string in the REST wrapper. The wrapper
 * forwards its members to the wrapped item and creates one before deserialization if none exists.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus;
using GeneXus.Application;
using System.Globalization;
using System.Reflection;

using GeneXus.Utils;
namespace GeneXus.Programs.chatbot.message {
   [XmlRoot(ElementName="AnalyzeResponse.IntentsItem")]
   [XmlType(TypeName="AnalyzeResponse.IntentsItem" , Namespace="Chatbot" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtAnalyzeResponse_IntentsItem : GxUserType
   {
      /// <summary>
      /// Only Intent gets a default here; the decimal confidence keeps its language default of
      /// zero.
      /// </summary>
      public SdtAnalyzeResponse_IntentsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtAnalyzeResponse_IntentsItem_Intent = "";
      }

      /// <summary>
      /// Stores the context and then sets Intent to an empty string through initialize.
      /// </summary>
      public SdtAnalyzeResponse_IntentsItem(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Shared, lazily created empty map. This class adds no entries, so JsonMap returns null for
      /// names while it stays empty.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      public override void ToJSON(bool includeState)
      {
         // Confidence goes into JSON as the decimal itself, not as either of its string forms.
         AddObjectProperty("Intent", gxTpr_Intent, false);
         AddObjectProperty("Confidence", gxTpr_Confidence, false);
         return  ;
      }

      [SoapElement(ElementName="Intent")]
      [XmlElement(ElementName="Intent")]
      public  string gxTpr_Intent
      {
         get {
            return gxTv_SdtAnalyzeResponse_IntentsItem_Intent ;
         }

         set {
            gxTv_SdtAnalyzeResponse_IntentsItem_Intent = value;
            SetDirty("Intent");
         }

      }

      [SoapElement(ElementName="Confidence")]
      [XmlElement(ElementName="Confidence")]
      public string gxTpr_Confidence_double
      {
         get {
            // The invariant culture always gives a period as the decimal separator, whatever the
            // server locale. For example, 0.85 becomes "0.85".
            return Convert.ToString(gxTv_SdtAnalyzeResponse_IntentsItem_Confidence, CultureInfo.InvariantCulture);
         }

         set {
            // Parses the text with NumberUtil.Val and assigns the field directly, so this path
            // does not go through gxTpr_Confidence or SetDirty.
            gxTv_SdtAnalyzeResponse_IntentsItem_Confidence = NumberUtil.Val(value);
         }

      }

      /// <summary>
      /// XmlIgnore keeps this decimal out of XML, where the string property above takes the same
      /// element name.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public  decimal gxTpr_Confidence
      {
         get {
            return gxTv_SdtAnalyzeResponse_IntentsItem_Confidence ;
         }

         set {
            gxTv_SdtAnalyzeResponse_IntentsItem_Confidence = value;
            SetDirty("Confidence");
         }

      }


      /// <summary>
      /// Always true, so this item is included in JSON whatever its field values are.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }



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
      /// Resets only Intent. Any confidence value already stored is left as it was.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAnalyzeResponse_IntentsItem_Intent = "";
         return  ;
      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;


      protected decimal gxTv_SdtAnalyzeResponse_IntentsItem_Confidence ;
      protected string gxTv_SdtAnalyzeResponse_IntentsItem_Intent ;

   }

   [DataContract(Name = @"AnalyzeResponse.IntentsItem", Namespace = "Chatbot")]
   [GxJsonSerialization("wrapped")]
   public class SdtAnalyzeResponse_IntentsItem_RESTInterface : GxGenericCollectionItem<SdtAnalyzeResponse_IntentsItem>,System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnalyzeResponse_IntentsItem_RESTInterface( ) : base()
      {	
      }

      public SdtAnalyzeResponse_IntentsItem_RESTInterface( SdtAnalyzeResponse_IntentsItem psdt ) : base(psdt)
      {	
      }

      [DataMember( Name = "Intent" , Order = 0 )]
      public  string gxTpr_Intent
      { 
         get { 
            return sdt.gxTpr_Intent;

         }
         set { 
            sdt.gxTpr_Intent = value;
         }
      }

      [DataMember( Name = "Confidence" , Order = 1 )]
      public  string gxTpr_Confidence
      { 
         get { 
            // Formats with StringUtil.Str at length 10 and 5 decimals, then LTrim removes any
            // leading padding before the text is emitted.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));

         }
         set { 
            // Parses with "." given as the decimal separator, and then goes through
            // gxTpr_Confidence, so the change is marked with SetDirty.
            sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
         }
      }


      /// <summary>
      /// Typed view of the base class's Sdt slot used by both properties above. The cast throws if
      /// Sdt holds an object of another type.
      /// </summary>
      public SdtAnalyzeResponse_IntentsItem sdt
      {
         get { 
            return (SdtAnalyzeResponse_IntentsItem)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Creates an empty item before member setters run, so Intent and Confidence have an
         // object to write into.
         if ( sdt == null )
         {
            sdt = new SdtAnalyzeResponse_IntentsItem() ;
         }
      }

   }
}
