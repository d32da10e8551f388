using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// One choice of a combo box: the value it stands for and the text shown.
   /// </summary>
   [XmlRoot(ElementName="ComboItem")]
   [XmlType(TypeName="ComboItem" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtComboItem : GxUserType
   {
      public SdtComboItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtComboItem_Value = "";
         gxTv_SdtComboItem_Text = "";
      }

      public SdtComboItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="Value")]
      [XmlElement(ElementName="Value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtComboItem_Value ;
         }

         set {
            gxTv_SdtComboItem_Value = value;
            SetDirty("Value");
         }

      }

      [SoapElement(ElementName="Text")]
      [XmlElement(ElementName="Text")]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtComboItem_Text ;
         }

         set {
            gxTv_SdtComboItem_Text = value;
            SetDirty("Text");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtComboItem_Value = "";
         gxTv_SdtComboItem_Text = "";
      }

      protected string gxTv_SdtComboItem_Value ;
      protected string gxTv_SdtComboItem_Text ;
   }

}
