using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// Tells the other panels that a property of a Parameter was changed in the properties window: the object's id, the property's key and its new value.
   /// </summary>
   [XmlRoot(ElementName="ParameterPropertyChangeEventInfo")]
   [XmlType(TypeName="ParameterPropertyChangeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtParameterPropertyChangeEventInfo : GxUserType
   {
      public SdtParameterPropertyChangeEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtParameterPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtParameterPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtParameterPropertyChangeEventInfo_Propertyvalue = "";
      }

      public SdtParameterPropertyChangeEventInfo(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="ObjectId")]
      [XmlElement(ElementName="ObjectId")]
      public string gxTpr_Objectid
      {
         get {
            return gxTv_SdtParameterPropertyChangeEventInfo_Objectid ;
         }

         set {
            gxTv_SdtParameterPropertyChangeEventInfo_Objectid = value;
            SetDirty("Objectid");
         }

      }

      [SoapElement(ElementName="PropertyKey")]
      [XmlElement(ElementName="PropertyKey")]
      public string gxTpr_Propertykey
      {
         get {
            return gxTv_SdtParameterPropertyChangeEventInfo_Propertykey ;
         }

         set {
            gxTv_SdtParameterPropertyChangeEventInfo_Propertykey = value;
            SetDirty("Propertykey");
         }

      }

      [SoapElement(ElementName="PropertyValue")]
      [XmlElement(ElementName="PropertyValue")]
      public string gxTpr_Propertyvalue
      {
         get {
            return gxTv_SdtParameterPropertyChangeEventInfo_Propertyvalue ;
         }

         set {
            gxTv_SdtParameterPropertyChangeEventInfo_Propertyvalue = value;
            SetDirty("Propertyvalue");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtParameterPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtParameterPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtParameterPropertyChangeEventInfo_Propertyvalue = "";
      }

      protected string gxTv_SdtParameterPropertyChangeEventInfo_Objectid ;
      protected string gxTv_SdtParameterPropertyChangeEventInfo_Propertykey ;
      protected string gxTv_SdtParameterPropertyChangeEventInfo_Propertyvalue ;
   }

}
