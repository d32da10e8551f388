using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Where a query field stands in the viewer: the axis type and its position on it.
   /// </summary>
   [XmlRoot(ElementName="GXqueryField.Axis")]
   [XmlType(TypeName="GXqueryField.Axis" , Namespace="GXquery" )]
   [Serializable]
   public class SdtGXqueryField_Axis : GxUserType
   {
      public SdtGXqueryField_Axis( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtGXqueryField_Axis( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Type", gxTv_SdtGXqueryField_Axis_Type, includeState);
         AddObjectProperty("Position", gxTv_SdtGXqueryField_Axis_Position, includeState);
      }

      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtGXqueryField_Axis_Type ;
         }

         set {
            gxTv_SdtGXqueryField_Axis_Type = value;
            SetDirty("Type");
         }

      }

      [XmlElement(ElementName="Position")]
      public int gxTpr_Position
      {
         get {
            return gxTv_SdtGXqueryField_Axis_Position ;
         }

         set {
            gxTv_SdtGXqueryField_Axis_Position = value;
            SetDirty("Position");
         }

      }

      public void initialize( )
      {
         gxTv_SdtGXqueryField_Axis_Type = "";
         gxTv_SdtGXqueryField_Axis_Position = 0;
      }

      protected string gxTv_SdtGXqueryField_Axis_Type ;
      protected int gxTv_SdtGXqueryField_Axis_Position ;
   }

}
