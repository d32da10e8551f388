using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// A filter that lists values of one attribute: the attribute's name, description and type, the
   /// values, and whether those values are the ones kept or the ones left out.
   /// </summary>
   [XmlRoot(ElementName="FilterList")]
   [XmlType(TypeName="FilterList" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtFilterList : GxUserType
   {
      public SdtFilterList( )
      {
         /* Constructor for serialization */
         gxTv_SdtFilterList_Attname = "";
         gxTv_SdtFilterList_Attdsc = "";
         gxTv_SdtFilterList_Gxtype = "";
         gxTv_SdtFilterList_Values = new GxSimpleCollection<string>();
         gxTv_SdtFilterList_Excludevalues = false;
      }

      public SdtFilterList(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Writes each member under its name in the filter's JSON.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("AttName", gxTv_SdtFilterList_Attname, false);
         AddObjectProperty("AttDsc", gxTv_SdtFilterList_Attdsc, false);
         AddObjectProperty("GXType", gxTv_SdtFilterList_Gxtype, false);
         AddObjectProperty("Values", gxTv_SdtFilterList_Values, false);
         AddObjectProperty("ExcludeValues", gxTv_SdtFilterList_Excludevalues, false);
      }

      [SoapElement(ElementName="AttName")]
      [XmlElement(ElementName="AttName")]
      public string gxTpr_Attname
      {
         get {
            return gxTv_SdtFilterList_Attname ;
         }

         set {
            gxTv_SdtFilterList_Attname = value;
            SetDirty("Attname");
         }

      }

      [SoapElement(ElementName="AttDsc")]
      [XmlElement(ElementName="AttDsc")]
      public string gxTpr_Attdsc
      {
         get {
            return gxTv_SdtFilterList_Attdsc ;
         }

         set {
            gxTv_SdtFilterList_Attdsc = value;
            SetDirty("Attdsc");
         }

      }

      [SoapElement(ElementName="GXType")]
      [XmlElement(ElementName="GXType")]
      public string gxTpr_Gxtype
      {
         get {
            return gxTv_SdtFilterList_Gxtype ;
         }

         set {
            gxTv_SdtFilterList_Gxtype = value;
            SetDirty("Gxtype");
         }

      }

      [SoapElement(ElementName="Values")]
      [XmlElement(ElementName="Values")]
      public IGxCollection gxTpr_Values
      {
         get {
            return gxTv_SdtFilterList_Values ;
         }

         set {
            gxTv_SdtFilterList_Values = value;
            SetDirty("Values");
         }

      }

      [SoapElement(ElementName="ExcludeValues")]
      [XmlElement(ElementName="ExcludeValues")]
      public bool gxTpr_Excludevalues
      {
         get {
            return gxTv_SdtFilterList_Excludevalues ;
         }

         set {
            gxTv_SdtFilterList_Excludevalues = value;
            SetDirty("Excludevalues");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtFilterList_Attname = "";
         gxTv_SdtFilterList_Attdsc = "";
         gxTv_SdtFilterList_Gxtype = "";
         gxTv_SdtFilterList_Values = new GxSimpleCollection<string>();
         gxTv_SdtFilterList_Excludevalues = false;
      }

      protected string gxTv_SdtFilterList_Attname ;
      protected string gxTv_SdtFilterList_Attdsc ;
      protected string gxTv_SdtFilterList_Gxtype ;
      protected IGxCollection gxTv_SdtFilterList_Values ;
      protected bool gxTv_SdtFilterList_Excludevalues ;
   }

}
