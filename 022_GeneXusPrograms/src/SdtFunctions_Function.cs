using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// One function that the formula editor lists: its name, the data type codes of its result, its
   /// help text and its parameters.
   /// (Written for this build from its callers; no part holds it.)
   /// </summary>
   [XmlRoot(ElementName="Functions.Function")]
   [XmlType(TypeName="Functions.Function" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtFunctions_Function : GxUserType
   {
      public SdtFunctions_Function( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtFunctions_Function(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtFunctions_Function_Name ;
         }

         set {
            gxTv_SdtFunctions_Function_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="DataTypes")]
      [XmlArray(ElementName="DataTypes")]
      [XmlArrayItem(ElementName="item")]
      public IGxCollection gxTpr_Datatypes
      {
         get {
            if ( gxTv_SdtFunctions_Function_Datatypes == null )
            {
               gxTv_SdtFunctions_Function_Datatypes = new GxSimpleCollection();
            }
            return gxTv_SdtFunctions_Function_Datatypes ;
         }

         set {
            gxTv_SdtFunctions_Function_Datatypes = value;
            SetDirty("Datatypes");
         }

      }

      [SoapElement(ElementName="Help")]
      [XmlElement(ElementName="Help")]
      public string gxTpr_Help
      {
         get {
            return gxTv_SdtFunctions_Function_Help ;
         }

         set {
            gxTv_SdtFunctions_Function_Help = value;
            SetDirty("Help");
         }

      }

      [SoapElement(ElementName="Parameters")]
      [XmlArray(ElementName="Parameters")]
      [XmlArrayItem(ElementName="Parameter" , IsNullable=false )]
      public IGxCollection gxTpr_Parameters
      {
         get {
            if ( gxTv_SdtFunctions_Function_Parameters == null )
            {
               gxTv_SdtFunctions_Function_Parameters = new GxObjectCollection( context, "Parameter", "GXquery", "SdtParameter", "GeneXus.Programs");
            }
            return gxTv_SdtFunctions_Function_Parameters ;
         }

         set {
            gxTv_SdtFunctions_Function_Parameters = value;
            SetDirty("Parameters");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtFunctions_Function_Name = "";
         gxTv_SdtFunctions_Function_Help = "";
      }

      protected string gxTv_SdtFunctions_Function_Name ;
      protected IGxCollection gxTv_SdtFunctions_Function_Datatypes ;
      protected string gxTv_SdtFunctions_Function_Help ;
      protected IGxCollection gxTv_SdtFunctions_Function_Parameters ;
   }

}
