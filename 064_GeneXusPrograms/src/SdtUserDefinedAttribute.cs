using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// An attribute that a user defined on a transaction of the metadata: its name, description and
   /// the formula that computes it.
   /// </summary>
   [XmlRoot(ElementName="UserDefinedAttribute")]
   [XmlType(TypeName="UserDefinedAttribute" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtUserDefinedAttribute : GxUserType
   {
      public SdtUserDefinedAttribute( )
      {
         /* Constructor for serialization */
         gxTv_SdtUserDefinedAttribute_Name = "";
         gxTv_SdtUserDefinedAttribute_Description = "";
         gxTv_SdtUserDefinedAttribute_Formula = "";
      }

      public SdtUserDefinedAttribute(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtUserDefinedAttribute_Name ;
         }

         set {
            gxTv_SdtUserDefinedAttribute_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="Description")]
      [XmlElement(ElementName="Description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtUserDefinedAttribute_Description ;
         }

         set {
            gxTv_SdtUserDefinedAttribute_Description = value;
            SetDirty("Description");
         }

      }

      [SoapElement(ElementName="Formula")]
      [XmlElement(ElementName="Formula")]
      public string gxTpr_Formula
      {
         get {
            return gxTv_SdtUserDefinedAttribute_Formula ;
         }

         set {
            gxTv_SdtUserDefinedAttribute_Formula = value;
            SetDirty("Formula");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtUserDefinedAttribute_Name = "";
         gxTv_SdtUserDefinedAttribute_Description = "";
         gxTv_SdtUserDefinedAttribute_Formula = "";
      }

      protected string gxTv_SdtUserDefinedAttribute_Name ;
      protected string gxTv_SdtUserDefinedAttribute_Description ;
      protected string gxTv_SdtUserDefinedAttribute_Formula ;
   }

}
