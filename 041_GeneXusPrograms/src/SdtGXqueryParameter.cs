using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// One parameter of a query: its name, description and data type code, its value, and whether it
   /// takes a collection of values.
   /// (Written for this build from its callers; no part holds it.)
   /// </summary>
   [XmlRoot(ElementName="GXqueryParameter")]
   [XmlType(TypeName="GXqueryParameter" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGXqueryParameter : GxUserType
   {
      public SdtGXqueryParameter( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtGXqueryParameter(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtGXqueryParameter_Name ;
         }

         set {
            gxTv_SdtGXqueryParameter_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="Description")]
      [XmlElement(ElementName="Description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtGXqueryParameter_Description ;
         }

         set {
            gxTv_SdtGXqueryParameter_Description = value;
            SetDirty("Description");
         }

      }

      [SoapElement(ElementName="Type")]
      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtGXqueryParameter_Type ;
         }

         set {
            gxTv_SdtGXqueryParameter_Type = value;
            SetDirty("Type");
         }

      }

      [SoapElement(ElementName="Value")]
      [XmlElement(ElementName="Value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtGXqueryParameter_Value ;
         }

         set {
            gxTv_SdtGXqueryParameter_Value = value;
            SetDirty("Value");
         }

      }

      [SoapElement(ElementName="IsCollection")]
      [XmlElement(ElementName="IsCollection")]
      public bool gxTpr_Iscollection
      {
         get {
            return gxTv_SdtGXqueryParameter_Iscollection ;
         }

         set {
            gxTv_SdtGXqueryParameter_Iscollection = value;
            SetDirty("Iscollection");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtGXqueryParameter_Name = "";
         gxTv_SdtGXqueryParameter_Description = "";
         gxTv_SdtGXqueryParameter_Type = "";
         gxTv_SdtGXqueryParameter_Value = "";
         gxTv_SdtGXqueryParameter_Iscollection = false;
      }

      protected string gxTv_SdtGXqueryParameter_Name ;
      protected string gxTv_SdtGXqueryParameter_Description ;
      protected string gxTv_SdtGXqueryParameter_Type ;
      protected string gxTv_SdtGXqueryParameter_Value ;
      protected bool gxTv_SdtGXqueryParameter_Iscollection ;
   }

}
