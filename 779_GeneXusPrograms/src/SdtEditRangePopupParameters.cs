using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// What the EditRange popup is opened with: whether the range is new, its index, the attribute (name, description, type), the valid query parameters and the range itself.
   /// </summary>
   [XmlRoot(ElementName="EditRangePopupParameters")]
   [XmlType(TypeName="EditRangePopupParameters" , Namespace="GXquery" )]
   [Serializable]
   public class SdtEditRangePopupParameters : GxUserType
   {
      public SdtEditRangePopupParameters( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtEditRangePopupParameters( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("IsNewRange", gxTpr_Isnewrange, includeState);
         AddObjectProperty("Index", gxTpr_Index, includeState);
         AddObjectProperty("AttName", gxTpr_Attname, includeState);
         AddObjectProperty("AttDsc", gxTpr_Attdsc, includeState);
         AddObjectProperty("GXType", gxTpr_Gxtype, includeState);
         AddObjectProperty("ValidParameters", gxTpr_Validparameters, includeState);
         AddObjectProperty("Range", gxTpr_Range, includeState);
      }

      [XmlElement(ElementName="IsNewRange")]
      public bool gxTpr_Isnewrange
      {
         get {
            return gxTv_SdtEditRangePopupParameters_Isnewrange ;
         }

         set {
            gxTv_SdtEditRangePopupParameters_Isnewrange = value;
            SetDirty("Isnewrange");
         }

      }

      [XmlElement(ElementName="Index")]
      public short gxTpr_Index
      {
         get {
            return gxTv_SdtEditRangePopupParameters_Index ;
         }

         set {
            gxTv_SdtEditRangePopupParameters_Index = value;
            SetDirty("Index");
         }

      }

      [XmlElement(ElementName="AttName")]
      public string gxTpr_Attname
      {
         get {
            return gxTv_SdtEditRangePopupParameters_Attname ;
         }

         set {
            gxTv_SdtEditRangePopupParameters_Attname = value;
            SetDirty("Attname");
         }

      }

      [XmlElement(ElementName="AttDsc")]
      public string gxTpr_Attdsc
      {
         get {
            return gxTv_SdtEditRangePopupParameters_Attdsc ;
         }

         set {
            gxTv_SdtEditRangePopupParameters_Attdsc = value;
            SetDirty("Attdsc");
         }

      }

      [XmlElement(ElementName="GXType")]
      public string gxTpr_Gxtype
      {
         get {
            return gxTv_SdtEditRangePopupParameters_Gxtype ;
         }

         set {
            gxTv_SdtEditRangePopupParameters_Gxtype = value;
            SetDirty("Gxtype");
         }

      }

      [XmlElement(ElementName="ValidParameters")]
      public IGxCollection gxTpr_Validparameters
      {
         get {
            return gxTv_SdtEditRangePopupParameters_Validparameters ;
         }

         set {
            gxTv_SdtEditRangePopupParameters_Validparameters = value;
            SetDirty("Validparameters");
         }

      }

      [XmlElement(ElementName="Range")]
      public SdtFilterRange gxTpr_Range
      {
         get {
            return gxTv_SdtEditRangePopupParameters_Range ;
         }

         set {
            gxTv_SdtEditRangePopupParameters_Range = value;
            SetDirty("Range");
         }

      }

      public void initialize( )
      {
         gxTv_SdtEditRangePopupParameters_Isnewrange = false;
         gxTv_SdtEditRangePopupParameters_Index = 0;
         gxTv_SdtEditRangePopupParameters_Attname = "";
         gxTv_SdtEditRangePopupParameters_Attdsc = "";
         gxTv_SdtEditRangePopupParameters_Gxtype = "";
         gxTv_SdtEditRangePopupParameters_Validparameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
         gxTv_SdtEditRangePopupParameters_Range = new SdtFilterRange(context);
      }

      protected bool gxTv_SdtEditRangePopupParameters_Isnewrange ;
      protected short gxTv_SdtEditRangePopupParameters_Index ;
      protected string gxTv_SdtEditRangePopupParameters_Attname ;
      protected string gxTv_SdtEditRangePopupParameters_Attdsc ;
      protected string gxTv_SdtEditRangePopupParameters_Gxtype ;
      protected IGxCollection gxTv_SdtEditRangePopupParameters_Validparameters ;
      protected SdtFilterRange gxTv_SdtEditRangePopupParameters_Range ;
   }

}
