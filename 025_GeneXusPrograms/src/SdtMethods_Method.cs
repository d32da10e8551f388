using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// One method that the formula editor lists: its name, the data type codes it applies to and
   /// of its result, its help text and its parameters.
   /// (Written for this build from its callers; no part holds it.)
   /// </summary>
   [XmlRoot(ElementName="Methods.Method")]
   [XmlType(TypeName="Methods.Method" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtMethods_Method : GxUserType
   {
      public SdtMethods_Method( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtMethods_Method(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtMethods_Method_Name ;
         }

         set {
            gxTv_SdtMethods_Method_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="AppliesTo")]
      [XmlArray(ElementName="AppliesTo")]
      [XmlArrayItem(ElementName="item")]
      public IGxCollection gxTpr_Appliesto
      {
         get {
            if ( gxTv_SdtMethods_Method_Appliesto == null )
            {
               gxTv_SdtMethods_Method_Appliesto = new GxSimpleCollection();
            }
            return gxTv_SdtMethods_Method_Appliesto ;
         }

         set {
            gxTv_SdtMethods_Method_Appliesto = value;
            SetDirty("Appliesto");
         }

      }

      [SoapElement(ElementName="DataTypes")]
      [XmlArray(ElementName="DataTypes")]
      [XmlArrayItem(ElementName="item")]
      public IGxCollection gxTpr_Datatypes
      {
         get {
            if ( gxTv_SdtMethods_Method_Datatypes == null )
            {
               gxTv_SdtMethods_Method_Datatypes = new GxSimpleCollection();
            }
            return gxTv_SdtMethods_Method_Datatypes ;
         }

         set {
            gxTv_SdtMethods_Method_Datatypes = value;
            SetDirty("Datatypes");
         }

      }

      [SoapElement(ElementName="Help")]
      [XmlElement(ElementName="Help")]
      public string gxTpr_Help
      {
         get {
            return gxTv_SdtMethods_Method_Help ;
         }

         set {
            gxTv_SdtMethods_Method_Help = value;
            SetDirty("Help");
         }

      }

      [SoapElement(ElementName="Parameters")]
      [XmlArray(ElementName="Parameters")]
      [XmlArrayItem(ElementName="Parameter" , IsNullable=false )]
      public IGxCollection gxTpr_Parameters
      {
         get {
            if ( gxTv_SdtMethods_Method_Parameters == null )
            {
               gxTv_SdtMethods_Method_Parameters = new GxObjectCollection( context, "Parameter", "GXquery", "SdtParameter", "GeneXus.Programs");
            }
            return gxTv_SdtMethods_Method_Parameters ;
         }

         set {
            gxTv_SdtMethods_Method_Parameters = value;
            SetDirty("Parameters");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtMethods_Method_Name = "";
         gxTv_SdtMethods_Method_Help = "";
      }

      protected string gxTv_SdtMethods_Method_Name ;
      protected IGxCollection gxTv_SdtMethods_Method_Appliesto ;
      protected IGxCollection gxTv_SdtMethods_Method_Datatypes ;
      protected string gxTv_SdtMethods_Method_Help ;
      protected IGxCollection gxTv_SdtMethods_Method_Parameters ;
   }

}
