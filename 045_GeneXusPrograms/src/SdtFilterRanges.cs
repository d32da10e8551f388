using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// The ranges that a filter sets on one attribute: the attribute's name, description and type,
   /// and the ranges (SdtFilterRange items).
   /// </summary>
   [XmlRoot(ElementName="FilterRanges")]
   [XmlType(TypeName="FilterRanges" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtFilterRanges : GxUserType
   {
      public SdtFilterRanges( )
      {
         /* Constructor for serialization */
         gxTv_SdtFilterRanges_Attname = "";
         gxTv_SdtFilterRanges_Attdsc = "";
         gxTv_SdtFilterRanges_Gxtype = "";
         gxTv_SdtFilterRanges_Ranges = new GxObjectCollection( context, "FilterRange", "GXquery", "SdtFilterRange", "GeneXus.Programs");
      }

      public SdtFilterRanges(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Writes each member under its name in the filter's JSON.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("AttName", gxTv_SdtFilterRanges_Attname, false);
         AddObjectProperty("AttDsc", gxTv_SdtFilterRanges_Attdsc, false);
         AddObjectProperty("GXType", gxTv_SdtFilterRanges_Gxtype, false);
         AddObjectProperty("Ranges", gxTv_SdtFilterRanges_Ranges, false);
      }

      [SoapElement(ElementName="AttName")]
      [XmlElement(ElementName="AttName")]
      public string gxTpr_Attname
      {
         get {
            return gxTv_SdtFilterRanges_Attname ;
         }

         set {
            gxTv_SdtFilterRanges_Attname = value;
            SetDirty("Attname");
         }

      }

      [SoapElement(ElementName="AttDsc")]
      [XmlElement(ElementName="AttDsc")]
      public string gxTpr_Attdsc
      {
         get {
            return gxTv_SdtFilterRanges_Attdsc ;
         }

         set {
            gxTv_SdtFilterRanges_Attdsc = value;
            SetDirty("Attdsc");
         }

      }

      [SoapElement(ElementName="GXType")]
      [XmlElement(ElementName="GXType")]
      public string gxTpr_Gxtype
      {
         get {
            return gxTv_SdtFilterRanges_Gxtype ;
         }

         set {
            gxTv_SdtFilterRanges_Gxtype = value;
            SetDirty("Gxtype");
         }

      }

      [SoapElement(ElementName="Ranges")]
      [XmlElement(ElementName="Ranges")]
      public IGxCollection gxTpr_Ranges
      {
         get {
            return gxTv_SdtFilterRanges_Ranges ;
         }

         set {
            gxTv_SdtFilterRanges_Ranges = value;
            SetDirty("Ranges");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtFilterRanges_Attname = "";
         gxTv_SdtFilterRanges_Attdsc = "";
         gxTv_SdtFilterRanges_Gxtype = "";
         gxTv_SdtFilterRanges_Ranges = new GxObjectCollection( context, "FilterRange", "GXquery", "SdtFilterRange", "GeneXus.Programs");
      }

      protected string gxTv_SdtFilterRanges_Attname ;
      protected string gxTv_SdtFilterRanges_Attdsc ;
      protected string gxTv_SdtFilterRanges_Gxtype ;
      protected IGxCollection gxTv_SdtFilterRanges_Ranges ;
   }

}
