using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// Tells the other panels that a property of a CurrentRepository was changed in the properties window: the object's id, the property's key and its new value.
   /// </summary>
   [XmlRoot(ElementName="CurrentRepositoryPropertyChangeEventInfo")]
   [XmlType(TypeName="CurrentRepositoryPropertyChangeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtCurrentRepositoryPropertyChangeEventInfo : GxUserType
   {
      public SdtCurrentRepositoryPropertyChangeEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtCurrentRepositoryPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtCurrentRepositoryPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtCurrentRepositoryPropertyChangeEventInfo_Propertyvalue = "";
      }

      public SdtCurrentRepositoryPropertyChangeEventInfo(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="ObjectId")]
      [XmlElement(ElementName="ObjectId")]
      public string gxTpr_Objectid
      {
         get {
            return gxTv_SdtCurrentRepositoryPropertyChangeEventInfo_Objectid ;
         }

         set {
            gxTv_SdtCurrentRepositoryPropertyChangeEventInfo_Objectid = value;
            SetDirty("Objectid");
         }

      }

      [SoapElement(ElementName="PropertyKey")]
      [XmlElement(ElementName="PropertyKey")]
      public string gxTpr_Propertykey
      {
         get {
            return gxTv_SdtCurrentRepositoryPropertyChangeEventInfo_Propertykey ;
         }

         set {
            gxTv_SdtCurrentRepositoryPropertyChangeEventInfo_Propertykey = value;
            SetDirty("Propertykey");
         }

      }

      [SoapElement(ElementName="PropertyValue")]
      [XmlElement(ElementName="PropertyValue")]
      public string gxTpr_Propertyvalue
      {
         get {
            return gxTv_SdtCurrentRepositoryPropertyChangeEventInfo_Propertyvalue ;
         }

         set {
            gxTv_SdtCurrentRepositoryPropertyChangeEventInfo_Propertyvalue = value;
            SetDirty("Propertyvalue");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtCurrentRepositoryPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtCurrentRepositoryPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtCurrentRepositoryPropertyChangeEventInfo_Propertyvalue = "";
      }

      protected string gxTv_SdtCurrentRepositoryPropertyChangeEventInfo_Objectid ;
      protected string gxTv_SdtCurrentRepositoryPropertyChangeEventInfo_Propertykey ;
      protected string gxTv_SdtCurrentRepositoryPropertyChangeEventInfo_Propertyvalue ;
   }

}
