using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the JSON collection editor tells its listeners when a value line changes: the line's number, its value, its type, whether it is selected and whether it is visible.
   /// </summary>
   [XmlRoot(ElementName="UpdateJSONValueEventInfo")]
   [XmlType(TypeName="UpdateJSONValueEventInfo" , Namespace="GXquery" )]
   [Serializable]
   public class SdtUpdateJSONValueEventInfo : GxUserType
   {
      public SdtUpdateJSONValueEventInfo( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtUpdateJSONValueEventInfo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("ValueId", gxTpr_Valueid, includeState);
         AddObjectProperty("Value", gxTpr_Value, includeState);
         AddObjectProperty("Type", gxTpr_Type, includeState);
         AddObjectProperty("Selected", gxTpr_Selected, includeState);
         AddObjectProperty("Visible", gxTpr_Visible, includeState);
      }

      [XmlElement(ElementName="ValueId")]
      public short gxTpr_Valueid
      {
         get {
            return gxTv_SdtUpdateJSONValueEventInfo_Valueid ;
         }

         set {
            gxTv_SdtUpdateJSONValueEventInfo_Valueid = value;
            SetDirty("Valueid");
         }

      }

      [XmlElement(ElementName="Value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtUpdateJSONValueEventInfo_Value ;
         }

         set {
            gxTv_SdtUpdateJSONValueEventInfo_Value = value;
            SetDirty("Value");
         }

      }

      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtUpdateJSONValueEventInfo_Type ;
         }

         set {
            gxTv_SdtUpdateJSONValueEventInfo_Type = value;
            SetDirty("Type");
         }

      }

      [XmlElement(ElementName="Selected")]
      public bool gxTpr_Selected
      {
         get {
            return gxTv_SdtUpdateJSONValueEventInfo_Selected ;
         }

         set {
            gxTv_SdtUpdateJSONValueEventInfo_Selected = value;
            SetDirty("Selected");
         }

      }

      [XmlElement(ElementName="Visible")]
      public bool gxTpr_Visible
      {
         get {
            return gxTv_SdtUpdateJSONValueEventInfo_Visible ;
         }

         set {
            gxTv_SdtUpdateJSONValueEventInfo_Visible = value;
            SetDirty("Visible");
         }

      }

      public void initialize( )
      {
         gxTv_SdtUpdateJSONValueEventInfo_Valueid = 0;
         gxTv_SdtUpdateJSONValueEventInfo_Value = "";
         gxTv_SdtUpdateJSONValueEventInfo_Type = "";
         gxTv_SdtUpdateJSONValueEventInfo_Selected = false;
         gxTv_SdtUpdateJSONValueEventInfo_Visible = false;
      }

      protected short gxTv_SdtUpdateJSONValueEventInfo_Valueid ;
      protected string gxTv_SdtUpdateJSONValueEventInfo_Value ;
      protected string gxTv_SdtUpdateJSONValueEventInfo_Type ;
      protected bool gxTv_SdtUpdateJSONValueEventInfo_Selected ;
      protected bool gxTv_SdtUpdateJSONValueEventInfo_Visible ;
   }

}
