using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// A security repository as the query server lists it: its id, GUID, name and description.
   /// (Written for this build from its callers; no part holds it.)
   /// </summary>
   [XmlRoot(ElementName="Repository")]
   [XmlType(TypeName="Repository" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtRepository : GxUserType
   {
      public SdtRepository( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtRepository(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      [SoapElement(ElementName="Id")]
      [XmlElement(ElementName="Id")]
      public int gxTpr_Id
      {
         get {
            return gxTv_SdtRepository_Id ;
         }

         set {
            gxTv_SdtRepository_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="GUID")]
      [XmlElement(ElementName="GUID")]
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtRepository_Guid ;
         }

         set {
            gxTv_SdtRepository_Guid = value;
            SetDirty("Guid");
         }

      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtRepository_Name ;
         }

         set {
            gxTv_SdtRepository_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="Description")]
      [XmlElement(ElementName="Description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtRepository_Description ;
         }

         set {
            gxTv_SdtRepository_Description = value;
            SetDirty("Description");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtRepository_Guid = "";
         gxTv_SdtRepository_Name = "";
         gxTv_SdtRepository_Description = "";
      }

      protected int gxTv_SdtRepository_Id ;
      protected string gxTv_SdtRepository_Guid ;
      protected string gxTv_SdtRepository_Name ;
      protected string gxTv_SdtRepository_Description ;
   }

}
