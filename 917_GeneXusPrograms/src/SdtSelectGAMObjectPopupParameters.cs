using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the SelectGAMObject popup is opened with (includeusers, includeroles, caller).
   /// </summary>
   [XmlRoot(ElementName="SelectGAMObjectPopupParameters")]
   [XmlType(TypeName="SelectGAMObjectPopupParameters" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSelectGAMObjectPopupParameters : GxUserType
   {
      public SdtSelectGAMObjectPopupParameters( )
      {
         /* Constructor for serialization */
         gxTv_SdtSelectGAMObjectPopupParameters_Caller = "";
      }

      public SdtSelectGAMObjectPopupParameters(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="IncludeUsers")]
      [XmlElement(ElementName="IncludeUsers")]
      public bool gxTpr_Includeusers
      {
         get {
            return gxTv_SdtSelectGAMObjectPopupParameters_Includeusers ;
         }

         set {
            gxTv_SdtSelectGAMObjectPopupParameters_Includeusers = value;
            SetDirty("Includeusers");
         }

      }

      [SoapElement(ElementName="IncludeRoles")]
      [XmlElement(ElementName="IncludeRoles")]
      public bool gxTpr_Includeroles
      {
         get {
            return gxTv_SdtSelectGAMObjectPopupParameters_Includeroles ;
         }

         set {
            gxTv_SdtSelectGAMObjectPopupParameters_Includeroles = value;
            SetDirty("Includeroles");
         }

      }

      [SoapElement(ElementName="Caller")]
      [XmlElement(ElementName="Caller")]
      public string gxTpr_Caller
      {
         get {
            return gxTv_SdtSelectGAMObjectPopupParameters_Caller ;
         }

         set {
            gxTv_SdtSelectGAMObjectPopupParameters_Caller = value;
            SetDirty("Caller");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtSelectGAMObjectPopupParameters_Caller = "";
      }

      protected bool gxTv_SdtSelectGAMObjectPopupParameters_Includeusers ;
      protected bool gxTv_SdtSelectGAMObjectPopupParameters_Includeroles ;
      protected string gxTv_SdtSelectGAMObjectPopupParameters_Caller ;
   }

}
