using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// Up to five texts put into a message in place of its parameters.
   /// (Written for this build from its callers; no part holds it.)
   /// </summary>
   [XmlRoot(ElementName="NParameters")]
   [XmlType(TypeName="NParameters" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtNParameters : GxUserType
   {
      public SdtNParameters( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtNParameters(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      [SoapElement(ElementName="Param1")]
      [XmlElement(ElementName="Param1")]
      public string gxTpr_Param1
      {
         get {
            return gxTv_SdtNParameters_Param1 ;
         }

         set {
            gxTv_SdtNParameters_Param1 = value;
            SetDirty("Param1");
         }

      }

      [SoapElement(ElementName="Param2")]
      [XmlElement(ElementName="Param2")]
      public string gxTpr_Param2
      {
         get {
            return gxTv_SdtNParameters_Param2 ;
         }

         set {
            gxTv_SdtNParameters_Param2 = value;
            SetDirty("Param2");
         }

      }

      [SoapElement(ElementName="Param3")]
      [XmlElement(ElementName="Param3")]
      public string gxTpr_Param3
      {
         get {
            return gxTv_SdtNParameters_Param3 ;
         }

         set {
            gxTv_SdtNParameters_Param3 = value;
            SetDirty("Param3");
         }

      }

      [SoapElement(ElementName="Param4")]
      [XmlElement(ElementName="Param4")]
      public string gxTpr_Param4
      {
         get {
            return gxTv_SdtNParameters_Param4 ;
         }

         set {
            gxTv_SdtNParameters_Param4 = value;
            SetDirty("Param4");
         }

      }

      [SoapElement(ElementName="Param5")]
      [XmlElement(ElementName="Param5")]
      public string gxTpr_Param5
      {
         get {
            return gxTv_SdtNParameters_Param5 ;
         }

         set {
            gxTv_SdtNParameters_Param5 = value;
            SetDirty("Param5");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtNParameters_Param1 = "";
         gxTv_SdtNParameters_Param2 = "";
         gxTv_SdtNParameters_Param3 = "";
         gxTv_SdtNParameters_Param4 = "";
         gxTv_SdtNParameters_Param5 = "";
      }

      protected string gxTv_SdtNParameters_Param1 ;
      protected string gxTv_SdtNParameters_Param2 ;
      protected string gxTv_SdtNParameters_Param3 ;
      protected string gxTv_SdtNParameters_Param4 ;
      protected string gxTv_SdtNParameters_Param5 ;
   }

}
