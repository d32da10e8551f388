/*
 * Models one label annotation from an image-annotation response and exposes it in two shapes.
 * SdtAnnotateImageResponse_iResponses_iLabelAnn holds the values, two strings and two decimals. It
 * writes them to JSON through ToJSON and to XML/SOAP through its attributed properties. The
 * _RESTInterface class wraps an instance for DataContract serialization and forwards every member
 * to it, turning the decimal score and topicality into strings and back. A REST caller therefore
 * reads and writes the same fields that the XML and ToJSON paths use.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using log4net;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
   /// <summary>
   /// REST wrapper that keeps no values of its own; all four members read and write the object
   /// returned by sdt, so a change made through either class is seen by the other.
   /// </summary>
   [DataContract(Name = @"AnnotateImageResponse.iResponses.iLabelAnn", Namespace = "DravaDor")]
   [GxJsonName("labelAnnotations")]
   [GxJsonSerialization("wrapped")]
   public class SdtAnnotateImageResponse_iResponses_iLabelAnn_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_iLabelAnn>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnotateImageResponse_iResponses_iLabelAnn_RESTInterface( ) : base()
      {	
      }

      public SdtAnnotateImageResponse_iResponses_iLabelAnn_RESTInterface( SdtAnnotateImageResponse_iResponses_iLabelAnn psdt ) : base(psdt)
      {	
      }

      #region JsonOptional
      [DataMember(Name="mid", Order=0)]
      public  string gxTpr_Mid
      {
         get { 
            return sdt.gxTpr_Mid;

         }
         set { 
            sdt.gxTpr_Mid = value;
         }
      
      }

      [DataMember(Name="description", Order=1)]
      public  string gxTpr_Description
      {
         get { 
            return sdt.gxTpr_Description;

         }
         set { 
            sdt.gxTpr_Description = value;
         }
      
      }

      [DataMember(Name="score", Order=2)]
      public  string gxTpr_Score
      {
         get { 
            // Formats the decimal with width 10 and 5 decimals and strips the left padding, so a
            // score of 0.9 is sent as 0.90000 rather than 0.9.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Score, 10, 5));

         }
         set { 
            // Parses with "." as the decimal separator, matching the dot the getter emits, so
            // "0.75" sets the stored decimal to 0.75.
            sdt.gxTpr_Score = NumberUtil.Val( value, ".");
         }
      
      }

      [DataMember(Name="topicality", Order=3)]
      public  string gxTpr_Topicality
      {
         get { 
            // Same width-10, 5-decimal formatting as score; topicality travels as a string in the
            // REST shape although it is stored as a decimal.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Topicality, 10, 5));

         }
         set { 
            sdt.gxTpr_Topicality = NumberUtil.Val( value, ".");
         }
      
      }
	
      #endregion
	
      /// <summary>
      /// Typed view of the base class's Sdt; the cast expects the wrapped object to be a label
      /// annotation, which the psdt constructor and checkSdt supply.
      /// </summary>
      public  SdtAnnotateImageResponse_iResponses_iLabelAnn sdt
      {
         get { 
            return (SdtAnnotateImageResponse_iResponses_iLabelAnn)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so the wrapped object may be
      /// missing when the member setters start; this hook runs first and creates an empty one so
      /// the setters have a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnnotateImageResponse_iResponses_iLabelAnn() ;
         }
      }
      #region Json

      #endregion
   }
   [XmlSerializerFormat]
   [XmlRoot(ElementName="AnnotateImageResponse.iResponses.iLabelAnn")]
   [XmlType(TypeName="AnnotateImageResponse.iResponses.iLabelAnn" , Namespace="DravaDor" )]
   [GxJsonName("labelAnnotations")]
   [Serializable]
   public class SdtAnnotateImageResponse_iResponses_iLabelAnn : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for serializers: it sets the two strings to empty, as initialize
      /// does, but leaves context unset.
      /// </summary>
      public SdtAnnotateImageResponse_iResponses_iLabelAnn( )
      {
         /* Constructor for serialization */
         gxTv_SdtAnnotateImageResponse_iResponses_iLabelAnn_Mid = "";
         gxTv_SdtAnnotateImageResponse_iResponses_iLabelAnn_Description = "";

      }

      public SdtAnnotateImageResponse_iResponses_iLabelAnn(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Built lazily on the first JsonMap call and shared by all instances; it gets no entries
      /// here, so JsonMap returns null for every name.
      /// </summary>
      static private Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string) mapper[value];

      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds the four properties in a fixed order; includeState is not read, and score and
      /// topicality go in as decimals rather than as the padded strings of the REST wrapper.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("mid", gxTpr_Mid, false);
         AddObjectProperty("description", gxTpr_Description, false);
         AddObjectProperty("score", gxTpr_Score, false);
         AddObjectProperty("topicality", gxTpr_Topicality, false);
         return  ;
      }

      [SoapElement(ElementName="mid")]
      [XmlElement(ElementName="mid")]
      public string gxTpr_Mid
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_iLabelAnn_Mid; 
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iLabelAnn_Mid = value;
            SetDirty("Mid");
         }
      }

      [SoapElement(ElementName="description")]
      [XmlElement(ElementName="description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_iLabelAnn_Description; 
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iLabelAnn_Description = value;
            SetDirty("Description");
         }
      }

      [SoapElement(ElementName="score")]
      [XmlElement(ElementName="score")]
      public string gxTpr_Score_double
      {
         // XML/SOAP form of score: the invariant culture writes a dot and no padding, e.g. 0.9
         // becomes "0.9". The setter parses with NumberUtil.Val and assigns the field directly,
         // without SetDirty.
         get {
            return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_iLabelAnn_Score, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iLabelAnn_Score = NumberUtil.Val( value);
         }
      
      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Score
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_iLabelAnn_Score; 
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iLabelAnn_Score = value;
            // Marks Score as changed through the GxUserType dirty bookkeeping; the string setter
            // above skips this step.
            SetDirty("Score");
         }
      }

      [SoapElement(ElementName="topicality")]
      [XmlElement(ElementName="topicality")]
      public string gxTpr_Topicality_double
      {
         get {
            return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_iLabelAnn_Topicality, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iLabelAnn_Topicality = NumberUtil.Val( value);
         }
      
      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Topicality
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_iLabelAnn_Topicality; 
         }
         set {
            gxTv_SdtAnnotateImageResponse_iResponses_iLabelAnn_Topicality = value;
            SetDirty("Topicality");
         }
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      /// <summary>
      /// Backed by a static field, so type info set through any instance is shared by every
      /// instance of this class.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps  ;
         }
         set {
            _typeProps = value ;
         }
      }

      /* Private declarations*/
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtAnnotateImageResponse_iResponses_iLabelAnn_Mid;
      protected string gxTv_SdtAnnotateImageResponse_iResponses_iLabelAnn_Description;
      protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iLabelAnn_Score;
      protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iLabelAnn_Topicality;

      /// <summary>
      /// Resets the two strings to empty; the decimals keep their current value, which is zero on a
      /// new object.
      /// </summary>
      public void initialize()
      {
         gxTv_SdtAnnotateImageResponse_iResponses_iLabelAnn_Mid = "";
         gxTv_SdtAnnotateImageResponse_iResponses_iLabelAnn_Description = "";

         return  ;
      }
   }

}
