using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// One parameter of a function or method that the formula editor lists: its name, the data type
   /// codes it takes, whether it may be left out, and its help text.
   /// (Written for this build from its callers; no part holds it.)
   /// </summary>
   [XmlRoot(ElementName="Parameter")]
   [XmlType(TypeName="Parameter" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtParameter : GxUserType
   {
      public SdtParameter( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtParameter(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtParameter_Name ;
         }

         set {
            gxTv_SdtParameter_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="DataTypes")]
      [XmlArray(ElementName="DataTypes")]
      [XmlArrayItem(ElementName="item")]
      public IGxCollection gxTpr_Datatypes
      {
         get {
            if ( gxTv_SdtParameter_Datatypes == null )
            {
               gxTv_SdtParameter_Datatypes = new GxSimpleCollection();
            }
            return gxTv_SdtParameter_Datatypes ;
         }

         set {
            gxTv_SdtParameter_Datatypes = value;
            SetDirty("Datatypes");
         }

      }

      [SoapElement(ElementName="Optional")]
      [XmlElement(ElementName="Optional")]
      public bool gxTpr_Optional
      {
         get {
            return gxTv_SdtParameter_Optional ;
         }

         set {
            gxTv_SdtParameter_Optional = value;
            SetDirty("Optional");
         }

      }

      [SoapElement(ElementName="Help")]
      [XmlElement(ElementName="Help")]
      public string gxTpr_Help
      {
         get {
            return gxTv_SdtParameter_Help ;
         }

         set {
            gxTv_SdtParameter_Help = value;
            SetDirty("Help");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtParameter_Name = "";
         gxTv_SdtParameter_Optional = false;
         gxTv_SdtParameter_Help = "";
      }

      protected string gxTv_SdtParameter_Name ;
      protected IGxCollection gxTv_SdtParameter_Datatypes ;
      protected bool gxTv_SdtParameter_Optional ;
      protected string gxTv_SdtParameter_Help ;
   }

}
