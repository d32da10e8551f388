using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the EditUDA popup is opened with (udaname, eename, udadsc, udaformula).
   /// </summary>
   [XmlRoot(ElementName="EditUDAPopupParameters")]
   [XmlType(TypeName="EditUDAPopupParameters" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtEditUDAPopupParameters : GxUserType
   {
      public SdtEditUDAPopupParameters( )
      {
         /* Constructor for serialization */
         gxTv_SdtEditUDAPopupParameters_Udaname = "";
         gxTv_SdtEditUDAPopupParameters_Eename = "";
         gxTv_SdtEditUDAPopupParameters_Udadsc = "";
         gxTv_SdtEditUDAPopupParameters_Udaformula = "";
      }

      public SdtEditUDAPopupParameters(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="UdaName")]
      [XmlElement(ElementName="UdaName")]
      public string gxTpr_Udaname
      {
         get {
            return gxTv_SdtEditUDAPopupParameters_Udaname ;
         }

         set {
            gxTv_SdtEditUDAPopupParameters_Udaname = value;
            SetDirty("Udaname");
         }

      }

      [SoapElement(ElementName="EeName")]
      [XmlElement(ElementName="EeName")]
      public string gxTpr_Eename
      {
         get {
            return gxTv_SdtEditUDAPopupParameters_Eename ;
         }

         set {
            gxTv_SdtEditUDAPopupParameters_Eename = value;
            SetDirty("Eename");
         }

      }

      [SoapElement(ElementName="UdaDsc")]
      [XmlElement(ElementName="UdaDsc")]
      public string gxTpr_Udadsc
      {
         get {
            return gxTv_SdtEditUDAPopupParameters_Udadsc ;
         }

         set {
            gxTv_SdtEditUDAPopupParameters_Udadsc = value;
            SetDirty("Udadsc");
         }

      }

      [SoapElement(ElementName="UdaFormula")]
      [XmlElement(ElementName="UdaFormula")]
      public string gxTpr_Udaformula
      {
         get {
            return gxTv_SdtEditUDAPopupParameters_Udaformula ;
         }

         set {
            gxTv_SdtEditUDAPopupParameters_Udaformula = value;
            SetDirty("Udaformula");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtEditUDAPopupParameters_Udaname = "";
         gxTv_SdtEditUDAPopupParameters_Eename = "";
         gxTv_SdtEditUDAPopupParameters_Udadsc = "";
         gxTv_SdtEditUDAPopupParameters_Udaformula = "";
      }

      protected string gxTv_SdtEditUDAPopupParameters_Udaname ;
      protected string gxTv_SdtEditUDAPopupParameters_Eename ;
      protected string gxTv_SdtEditUDAPopupParameters_Udadsc ;
      protected string gxTv_SdtEditUDAPopupParameters_Udaformula ;
   }

}
