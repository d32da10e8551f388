/*
 * Holds one detected instance as an optional nested bounding-box object plus a decimal Confidence,
 * and carries it through three serialization paths: XML/SOAP through the attributed properties,
 * GeneXus JSON through ToJSON, and DataContract REST through the _RESTInterface wrapper. The
 * wrapper stores nothing itself and reads and writes this object through its sdt property. The box
 * is created lazily on the first read of gxTpr_Boundingbox. The serialization checks read the
 * backing field directly, so producing output never creates an empty box.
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
   [XmlRoot(ElementName="DetectLabelsResponse.LabelsItem.InstancesItem")]
   [XmlType(TypeName="DetectLabelsResponse.LabelsItem.InstancesItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDetectLabelsResponse_LabelsItem_InstancesItem : GxUserType
   {
      public SdtDetectLabelsResponse_LabelsItem_InstancesItem( )
      {
      }

      public SdtDetectLabelsResponse_LabelsItem_InstancesItem(  IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      static Hashtable mapper;
      /// <summary>
      /// Translates a JSON key to a property name. The static table is created empty on the first
      /// call and shared by all instances, and nothing in this class adds entries, so every lookup
      /// returns null.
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
      /// Writes BoundingBox only when the field is non-null. It reads the field rather than the
      /// property so that no empty box is created. Confidence is always written, as 0 when it was
      /// never set.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         if ( gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_Boundingbox != null )
         {
            AddObjectProperty("BoundingBox", gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_Boundingbox, false);
         }
         AddObjectProperty("Confidence", gxTpr_Confidence, false);
         return  ;
      }

      [  SoapElement( ElementName = "BoundingBox" )]
      [  XmlElement( ElementName = "BoundingBox"   )]
      public   SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox gxTpr_Boundingbox
      {
         // Reading has side effects: it creates the box with this instance's context if absent,
         // clears the null flag and marks the property dirty, so after any read IsNull returns
         // false.
         get { 
            if ( gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_Boundingbox == null )
            {
               gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_Boundingbox = new SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox(context);
            }
            gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_Boundingbox_N = false;
            SetDirty("Boundingbox");
            return gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_Boundingbox ; 
         }
         // Assigning null here leaves the null flag false; the SetNull method is the one that sets
         // the flag and clears the field together.
         set {
            gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_Boundingbox_N = false;
            gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_Boundingbox = value;
            SetDirty("Boundingbox");
         }
      }

      public void gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_Boundingbox_SetNull( )
      {
         gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_Boundingbox_N = true;
         gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_Boundingbox = null;
      }

      /// <summary>
      /// Tests only the field, not the _N flag, so this is true after SetNull and before the first
      /// read or assignment.
      /// </summary>
      public bool gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_Boundingbox_IsNull( )
      {
         return (gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_Boundingbox==null) ;
      }
      /// <summary>
      /// The nested box type's ShouldSerializeSdtJson returns true, so this is true exactly when a
      /// box object exists.
      /// </summary>
      public bool ShouldSerializegxTpr_Boundingbox_Json(  )
      {
         return (gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_Boundingbox != null && gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_Boundingbox.ShouldSerializeSdtJson()) ;
      }

      /// <summary>
      /// String view of Confidence for XML/SOAP in invariant culture, so 0.85 is written as "0.85"
      /// whatever the server culture. The setter parses with NumberUtil.Val and, unlike
      /// gxTpr_Confidence, does not call SetDirty.
      /// </summary>
      [  SoapElement( ElementName = "Confidence" )]
      [  XmlElement( ElementName = "Confidence"   )]
      public string gxTpr_Confidence_double
      {
         get {
            return System.Convert.ToString(gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_Confidence, System.Globalization.CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_Confidence = NumberUtil.Val( value);
         }

      }

      [ SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Confidence
      {
         get {
            return gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_Confidence ;
         }
         set {
            gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_Confidence = value;
            SetDirty("Confidence");
         }

      }

      public override Boolean ShouldSerializeSdtJson()
      {
         return true;
      }
      /// <summary>
      /// True marks the box as explicitly null. It is set by initialize and SetNull and cleared by
      /// the property getter and setter. The parameterless constructor skips initialize, so there
      /// it starts false.
      /// </summary>
      protected bool gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_Boundingbox_N;
      protected decimal gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_Confidence ;
      protected SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_Boundingbox=null ;
      [NonSerialized]
      [ XmlIgnore]
      [ SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected override GXTypeInfo TypeInfo
      {
         get{ return _typeProps ;}
         set {_typeProps = value ;}
      }
      public void initialize( )
      {
         gxTv_SdtDetectLabelsResponse_LabelsItem_InstancesItem_Boundingbox_N = true;
      }

   }
   /// <summary>
   /// REST view with no data of its own; every member goes through sdt, the wrapped instance.
   /// </summary>
   [DataContract(Name="DetectLabelsResponse.LabelsItem.InstancesItem", Namespace="DravaDor")]
   [GeneXus.Utils.GxJsonSerialization("wrapped")]
   public class SdtDetectLabelsResponse_LabelsItem_InstancesItem_RESTInterface : GxGenericCollectionItem<SdtDetectLabelsResponse_LabelsItem_InstancesItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDetectLabelsResponse_LabelsItem_InstancesItem_RESTInterface(  ) : base()
      {
      }

      public SdtDetectLabelsResponse_LabelsItem_InstancesItem_RESTInterface( SdtDetectLabelsResponse_LabelsItem_InstancesItem psdt ) : base(psdt)
      {
      }

      [DataMember(Name="BoundingBox", Order=0, EmitDefaultValue=false)]
      public SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox_RESTInterface gxTpr_Boundingbox
      {
         // Returns a new wrapper around the same box when one exists and null otherwise, and
         // EmitDefaultValue false then drops BoundingBox from the output. The check runs first, so
         // the lazy creation in the getter never fires here.
         get {
            if (sdt.ShouldSerializegxTpr_Boundingbox_Json())
              return new SdtDetectLabelsResponse_LabelsItem_InstancesItem_BoundingBox_RESTInterface(sdt.gxTpr_Boundingbox) ;
            else
              return null;
         }
         set {
            sdt.gxTpr_Boundingbox = value.sdt;
         }

      }

      [DataMember(Name="Confidence", Order=1)]
      public  string gxTpr_Confidence
      {
         // Output is StringUtil.Str with length 10 and 5 decimals, left-trimmed. Input is parsed
         // with "." as the decimal separator and goes through gxTpr_Confidence, so it marks the
         // value dirty.
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
         }
         set {
            sdt.gxTpr_Confidence =  NumberUtil.Val( value, ".");
         }

      }

      public SdtDetectLabelsResponse_LabelsItem_InstancesItem sdt
      {
         get {
            return (SdtDetectLabelsResponse_LabelsItem_InstancesItem)Sdt ;
         }
         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before the serializer assigns members, so the setters that write through sdt find an
      /// object. This one is built without a context, so initialize is not called.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDetectLabelsResponse_LabelsItem_InstancesItem() ;
         }
      }
   }
}
