using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// One attribute of an attributes list: its name and its data type code.
   /// (Written for this build from its callers; no part holds it.)
   /// </summary>
   [XmlRoot(ElementName="Attributes.Attribute")]
   [XmlType(TypeName="Attributes.Attribute" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtAttributes_Attribute : GxUserType
   {
      public SdtAttributes_Attribute( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtAttributes_Attribute(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtAttributes_Attribute_Name ;
         }

         set {
            gxTv_SdtAttributes_Attribute_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="DataType")]
      [XmlElement(ElementName="DataType")]
      public string gxTpr_Datatype
      {
         get {
            return gxTv_SdtAttributes_Attribute_Datatype ;
         }

         set {
            gxTv_SdtAttributes_Attribute_Datatype = value;
            SetDirty("Datatype");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtAttributes_Attribute_Name = "";
         gxTv_SdtAttributes_Attribute_Datatype = "";
      }

      protected string gxTv_SdtAttributes_Attribute_Name ;
      protected string gxTv_SdtAttributes_Attribute_Datatype ;
   }

}
