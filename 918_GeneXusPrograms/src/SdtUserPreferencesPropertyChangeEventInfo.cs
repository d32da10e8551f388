using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// Tells the other panels that a property of an UserPreferences was changed in the properties window: the object's id, the property's key and its new value.
   /// </summary>
   [XmlRoot(ElementName="UserPreferencesPropertyChangeEventInfo")]
   [XmlType(TypeName="UserPreferencesPropertyChangeEventInfo" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtUserPreferencesPropertyChangeEventInfo : GxUserType
   {
      public SdtUserPreferencesPropertyChangeEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtUserPreferencesPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtUserPreferencesPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtUserPreferencesPropertyChangeEventInfo_Propertyvalue = "";
      }

      public SdtUserPreferencesPropertyChangeEventInfo(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="ObjectId")]
      [XmlElement(ElementName="ObjectId")]
      public string gxTpr_Objectid
      {
         get {
            return gxTv_SdtUserPreferencesPropertyChangeEventInfo_Objectid ;
         }

         set {
            gxTv_SdtUserPreferencesPropertyChangeEventInfo_Objectid = value;
            SetDirty("Objectid");
         }

      }

      [SoapElement(ElementName="PropertyKey")]
      [XmlElement(ElementName="PropertyKey")]
      public string gxTpr_Propertykey
      {
         get {
            return gxTv_SdtUserPreferencesPropertyChangeEventInfo_Propertykey ;
         }

         set {
            gxTv_SdtUserPreferencesPropertyChangeEventInfo_Propertykey = value;
            SetDirty("Propertykey");
         }

      }

      [SoapElement(ElementName="PropertyValue")]
      [XmlElement(ElementName="PropertyValue")]
      public string gxTpr_Propertyvalue
      {
         get {
            return gxTv_SdtUserPreferencesPropertyChangeEventInfo_Propertyvalue ;
         }

         set {
            gxTv_SdtUserPreferencesPropertyChangeEventInfo_Propertyvalue = value;
            SetDirty("Propertyvalue");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtUserPreferencesPropertyChangeEventInfo_Objectid = "";
         gxTv_SdtUserPreferencesPropertyChangeEventInfo_Propertykey = "";
         gxTv_SdtUserPreferencesPropertyChangeEventInfo_Propertyvalue = "";
      }

      protected string gxTv_SdtUserPreferencesPropertyChangeEventInfo_Objectid ;
      protected string gxTv_SdtUserPreferencesPropertyChangeEventInfo_Propertykey ;
      protected string gxTv_SdtUserPreferencesPropertyChangeEventInfo_Propertyvalue ;
   }

}
