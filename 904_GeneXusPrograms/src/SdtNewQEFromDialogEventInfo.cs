using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// The data of the NewQEFromDialog event sent between the panels through the dispatcher (queryname, name, description, structure, isstructuredefault, type).
   /// </summary>
   [XmlRoot(ElementName="NewQEFromDialogEventInfo")]
   [XmlType(TypeName="NewQEFromDialogEventInfo" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtNewQEFromDialogEventInfo : GxUserType
   {
      public SdtNewQEFromDialogEventInfo( )
      {
         /* Constructor for serialization */
         gxTv_SdtNewQEFromDialogEventInfo_Queryname = "";
         gxTv_SdtNewQEFromDialogEventInfo_Name = "";
         gxTv_SdtNewQEFromDialogEventInfo_Description = "";
         gxTv_SdtNewQEFromDialogEventInfo_Structure = "";
         gxTv_SdtNewQEFromDialogEventInfo_Type = "";
      }

      public SdtNewQEFromDialogEventInfo(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="QueryName")]
      [XmlElement(ElementName="QueryName")]
      public string gxTpr_Queryname
      {
         get {
            return gxTv_SdtNewQEFromDialogEventInfo_Queryname ;
         }

         set {
            gxTv_SdtNewQEFromDialogEventInfo_Queryname = value;
            SetDirty("Queryname");
         }

      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtNewQEFromDialogEventInfo_Name ;
         }

         set {
            gxTv_SdtNewQEFromDialogEventInfo_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="Description")]
      [XmlElement(ElementName="Description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtNewQEFromDialogEventInfo_Description ;
         }

         set {
            gxTv_SdtNewQEFromDialogEventInfo_Description = value;
            SetDirty("Description");
         }

      }

      [SoapElement(ElementName="Structure")]
      [XmlElement(ElementName="Structure")]
      public string gxTpr_Structure
      {
         get {
            return gxTv_SdtNewQEFromDialogEventInfo_Structure ;
         }

         set {
            gxTv_SdtNewQEFromDialogEventInfo_Structure = value;
            SetDirty("Structure");
         }

      }

      [SoapElement(ElementName="IsStructureDefault")]
      [XmlElement(ElementName="IsStructureDefault")]
      public bool gxTpr_Isstructuredefault
      {
         get {
            return gxTv_SdtNewQEFromDialogEventInfo_Isstructuredefault ;
         }

         set {
            gxTv_SdtNewQEFromDialogEventInfo_Isstructuredefault = value;
            SetDirty("Isstructuredefault");
         }

      }

      [SoapElement(ElementName="Type")]
      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtNewQEFromDialogEventInfo_Type ;
         }

         set {
            gxTv_SdtNewQEFromDialogEventInfo_Type = value;
            SetDirty("Type");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtNewQEFromDialogEventInfo_Queryname = "";
         gxTv_SdtNewQEFromDialogEventInfo_Name = "";
         gxTv_SdtNewQEFromDialogEventInfo_Description = "";
         gxTv_SdtNewQEFromDialogEventInfo_Structure = "";
         gxTv_SdtNewQEFromDialogEventInfo_Type = "";
      }

      protected string gxTv_SdtNewQEFromDialogEventInfo_Queryname ;
      protected string gxTv_SdtNewQEFromDialogEventInfo_Name ;
      protected string gxTv_SdtNewQEFromDialogEventInfo_Description ;
      protected string gxTv_SdtNewQEFromDialogEventInfo_Structure ;
      protected bool gxTv_SdtNewQEFromDialogEventInfo_Isstructuredefault ;
      protected string gxTv_SdtNewQEFromDialogEventInfo_Type ;
   }

}
