using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Which values of a query field start expanded or collapsed.
   /// </summary>
   [XmlRoot(ElementName="GXqueryField.ExpandCollapse")]
   [XmlType(TypeName="GXqueryField.ExpandCollapse" , Namespace="GXquery" )]
   [Serializable]
   public class SdtGXqueryField_ExpandCollapse : GxUserType
   {
      public SdtGXqueryField_ExpandCollapse( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtGXqueryField_ExpandCollapse( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Type", gxTv_SdtGXqueryField_ExpandCollapse_Type, includeState);
         AddObjectProperty("Values", gxTv_SdtGXqueryField_ExpandCollapse_Values, includeState);
      }

      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtGXqueryField_ExpandCollapse_Type ;
         }

         set {
            gxTv_SdtGXqueryField_ExpandCollapse_Type = value;
            SetDirty("Type");
         }

      }

      [XmlElement(ElementName="Values")]
      public IGxCollection gxTpr_Values
      {
         get {
            return gxTv_SdtGXqueryField_ExpandCollapse_Values ;
         }

         set {
            gxTv_SdtGXqueryField_ExpandCollapse_Values = value;
            SetDirty("Values");
         }

      }

      public void initialize( )
      {
         gxTv_SdtGXqueryField_ExpandCollapse_Type = "";
         gxTv_SdtGXqueryField_ExpandCollapse_Values = new GxSimpleCollection<string>();
      }

      protected string gxTv_SdtGXqueryField_ExpandCollapse_Type ;
      protected IGxCollection gxTv_SdtGXqueryField_ExpandCollapse_Values ;
   }

}
