/*
 * Stores a rectangle as four decimals, Height, Left, Top and Width, and serializes it three ways.
 * XML/SOAP uses the string *_double properties, GeneXus JSON uses ToJSON, and DataContract REST
 * uses the _RESTInterface wrapper, which reads and writes this same object through sdt. The class
 * has no nested objects and no null flags, and each value is 0 until it is set. The decimal
 * property, the string property and the REST member for one value all share a single backing
 * field, so a write through any of them is seen by the others.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.ServiceModel.Channels;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
   /// <summary>
   /// In XML each value appears once, as the invariant-culture string from its *_double property;
   /// the decimal properties are marked ignored, so they are not emitted as well.
   /// </summary>
   [XmlRoot(ElementName="DetectLabelsResponse.LabelsItem.InstancesItem.BoundingBox")]
   [XmlType(TypeName="DetectLabelsResponse.LabelsItem.InstancesItem.BoundingBox" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox : GxUserType
   {
      public SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox( )
      {
      }

      public SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox(  IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      static Hashtable mapper;
      /// <summary>
      /// The static table is created on the first call, shared by all instances and never filled,
      /// so every key maps to null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON(  )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Emits all four values in the fixed order Height, Left, Top, Width, including zeros for
      /// values never set; with no optional members, nothing is skipped.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Height", gxTpr_Height, false);
         AddObjectProperty("Left", gxTpr_Left, false);
         AddObjectProperty("Top", gxTpr_Top, false);
         AddObjectProperty("Width", gxTpr_Width, false);
         return  ;
      }

      /// <summary>
      /// The invariant culture fixes the decimal point, so 0.25 is written as "0.25" on any server.
      /// The setter parses with NumberUtil.Val and, unlike gxTpr_Height, does not mark the value
      /// dirty.
      /// </summary>
      [  SoapElement( ElementName = "Height" )]
      [  XmlElement( ElementName = "Height"   )]
      public string gxTpr_Height_double
      {
         get {
            return System.Convert.ToString(gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox_Height, System.Globalization.CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox_Height = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Decimal form read by ToJSON and by the REST wrapper; assigning it records Height as dirty.
      /// </summary>
      [ XmlIgnore]
      [ SoapIgnore]
      public decimal gxTpr_Height
      {
         get {
            return gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox_Height ;
         }
         set {
            gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox_Height = value;
            SetDirty("Height");
         }

      }

      /// <summary>
      /// Same conversion as Height: a string for XML/SOAP, with no SetDirty on assignment.
      /// </summary>
      [  SoapElement( ElementName = "Left" )]
      [  XmlElement( ElementName = "Left"   )]
      public string gxTpr_Left_double
      {
         get {
            return System.Convert.ToString(gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox_Left, System.Globalization.CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox_Left = NumberUtil.Val( value);
         }

      }

      [ SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Left
      {
         get {
            return gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox_Left ;
         }
         set {
            gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox_Left = value;
            SetDirty("Left");
         }

      }

      /// <summary>
      /// Same string conversion for Top; parsing here skips SetDirty.
      /// </summary>
      [  SoapElement( ElementName = "Top" )]
      [  XmlElement( ElementName = "Top"   )]
      public string gxTpr_Top_double
      {
         get {
            return System.Convert.ToString(gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox_Top, System.Globalization.CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox_Top = NumberUtil.Val( value);
         }

      }

      [ SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Top
      {
         get {
            return gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox_Top ;
         }
         set {
            gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox_Top = value;
            SetDirty("Top");
         }

      }

      /// <summary>
      /// Same string conversion for Width; parsing here skips SetDirty.
      /// </summary>
      [  SoapElement( ElementName = "Width" )]
      [  XmlElement( ElementName = "Width"   )]
      public string gxTpr_Width_double
      {
         get {
            return System.Convert.ToString(gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox_Width, System.Globalization.CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox_Width = NumberUtil.Val( value);
         }

      }

      [ SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Width
      {
         get {
            return gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox_Width ;
         }
         set {
            gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox_Width = value;
            SetDirty("Width");
         }

      }

      /// <summary>
      /// Always true, which makes the parent instance's ShouldSerializegxTpr_Boundingbox_Json
      /// depend only on whether a box exists.
      /// </summary>
      public override Boolean ShouldSerializeSdtJson()
      {
         return true;
      }
      /// <summary>
      /// Neither constructor nor initialize assigns these, so each starts at the decimal default of
      /// 0.
      /// </summary>
      protected decimal gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox_Height ;
      protected decimal gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox_Left ;
      protected decimal gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox_Top ;
      protected decimal gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox_Width ;
      [NonSerialized]
      [ XmlIgnore]
      [ SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected override GXTypeInfo TypeInfo
      {
         get{ return _typeProps ;}
         set {_typeProps = value ;}
      }
      /// <summary>
      /// Empty because no field needs a starting value other than 0.
      /// </summary>
      public void initialize( )
      {
      }

   }
   /// <summary>
   /// Uses the "default" JSON style where the instance wrapper uses "wrapped". Its members carry
   /// Order 0 to 3, the same order ToJSON writes them in.
   /// </summary>
   [DataContract(Name="DetectLabelsResponse.LabelsItem.InstancesItem.BoundingBox", Namespace="DravaDor")]
   [GeneXus.Utils.GxJsonSerialization("default")]
   public class SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox_RESTInterface : GxGenericCollectionItem<SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox_RESTInterface(  ) : base()
      {
      }

      public SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox_RESTInterface( SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Each REST member converts between text and decimal. Output uses Str at length 10 with 5
      /// decimals, left-trimmed. Input uses Val with "." as the separator and passes through
      /// gxTpr_Height, so it marks the value dirty.
      /// </summary>
      [DataMember(Name="Height", Order=0)]
      public  string gxTpr_Height
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Height, 10, 5));
         }
         set {
            sdt.gxTpr_Height =  NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// Left, Top and Width follow the same conversion as Height.
      /// </summary>
      [DataMember(Name="Left", Order=1)]
      public  string gxTpr_Left
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Left, 10, 5));
         }
         set {
            sdt.gxTpr_Left =  NumberUtil.Val( value, ".");
         }

      }

      [DataMember(Name="Top", Order=2)]
      public  string gxTpr_Top
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Top, 10, 5));
         }
         set {
            sdt.gxTpr_Top =  NumberUtil.Val( value, ".");
         }

      }

      [DataMember(Name="Width", Order=3)]
      public  string gxTpr_Width
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Width, 10, 5));
         }
         set {
            sdt.gxTpr_Width =  NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// Typed access to the base class's Sdt; the cast expects the wrapper to have been built
      /// around this type.
      /// </summary>
      public SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox sdt
      {
         get {
            return (SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox)Sdt ;
         }
         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Supplies a target before the DataContract serializer calls the member setters, which all
      /// dereference sdt. The new object gets no context.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox() ;
         }
      }
   }
}
