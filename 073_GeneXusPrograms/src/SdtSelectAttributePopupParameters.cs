using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The parameters of the popup that selects an attribute: the component that asks and the metadata it selects from.
   /// </summary>
   [XmlRoot(ElementName="SelectAttributePopupParameters")]
   [XmlType(TypeName="SelectAttributePopupParameters" , Namespace="GXquery" )]
   [Serializable]
   public class SdtSelectAttributePopupParameters : GxUserType
   {
      public SdtSelectAttributePopupParameters( )
      {
         /* Constructor for serialization */
         gxTv_SdtSelectAttributePopupParameters_Caller = "";
         gxTv_SdtSelectAttributePopupParameters_Metaid = "";
      }

      public SdtSelectAttributePopupParameters( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Caller", gxTpr_Caller, includeState);
         AddObjectProperty("MetaId", gxTpr_Metaid, includeState);
      }

      [XmlElement(ElementName="Caller")]
      public string gxTpr_Caller
      {
         get {
            return gxTv_SdtSelectAttributePopupParameters_Caller ;
         }

         set {
            gxTv_SdtSelectAttributePopupParameters_Caller = value;
            SetDirty("Caller");
         }

      }

      [XmlElement(ElementName="MetaId")]
      public string gxTpr_Metaid
      {
         get {
            return gxTv_SdtSelectAttributePopupParameters_Metaid ;
         }

         set {
            gxTv_SdtSelectAttributePopupParameters_Metaid = value;
            SetDirty("Metaid");
         }

      }

      public void initialize( )
      {
         gxTv_SdtSelectAttributePopupParameters_Caller = "";
         gxTv_SdtSelectAttributePopupParameters_Metaid = "";
      }

      protected string gxTv_SdtSelectAttributePopupParameters_Caller ;
      protected string gxTv_SdtSelectAttributePopupParameters_Metaid ;
   }

}
