using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// One property shown in a properties grid: its name, its value and whether it is read-only.
   /// (Written for this build from its callers; no part holds it.)
   /// </summary>
   [XmlRoot(ElementName="GXqueryPropertyDescriptor")]
   [XmlType(TypeName="GXqueryPropertyDescriptor" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGXqueryPropertyDescriptor : GxUserType
   {
      public SdtGXqueryPropertyDescriptor( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtGXqueryPropertyDescriptor(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtGXqueryPropertyDescriptor_Name ;
         }

         set {
            gxTv_SdtGXqueryPropertyDescriptor_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="Value")]
      [XmlElement(ElementName="Value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtGXqueryPropertyDescriptor_Value ;
         }

         set {
            gxTv_SdtGXqueryPropertyDescriptor_Value = value;
            SetDirty("Value");
         }

      }

      [SoapElement(ElementName="IsReadOnly")]
      [XmlElement(ElementName="IsReadOnly")]
      public bool gxTpr_Isreadonly
      {
         get {
            return gxTv_SdtGXqueryPropertyDescriptor_Isreadonly ;
         }

         set {
            gxTv_SdtGXqueryPropertyDescriptor_Isreadonly = value;
            SetDirty("Isreadonly");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtGXqueryPropertyDescriptor_Name = "";
         gxTv_SdtGXqueryPropertyDescriptor_Value = "";
         gxTv_SdtGXqueryPropertyDescriptor_Isreadonly = false;
      }

      protected string gxTv_SdtGXqueryPropertyDescriptor_Name ;
      protected string gxTv_SdtGXqueryPropertyDescriptor_Value ;
      protected bool gxTv_SdtGXqueryPropertyDescriptor_Isreadonly ;
   }

}
