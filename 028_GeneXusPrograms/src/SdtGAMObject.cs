using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// A user or role as the query server shows it (type "User" or "Role"): its GUID and id, name and
   /// description, the user's e-mail, first and last name, and whether it comes from an external
   /// authentication, with its external id. It only describes one; it signs nobody in and grants
   /// nothing.
   /// (Written for this build from its callers; no part holds it.)
   /// </summary>
   [XmlRoot(ElementName="GAMObject")]
   [XmlType(TypeName="GAMObject" , Namespace="GXquery" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGAMObject : GxUserType
   {
      public SdtGAMObject( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtGAMObject(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      [SoapElement(ElementName="Type")]
      [XmlElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtGAMObject_Type ;
         }

         set {
            gxTv_SdtGAMObject_Type = value;
            SetDirty("Type");
         }

      }

      [SoapElement(ElementName="GUID")]
      [XmlElement(ElementName="GUID")]
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtGAMObject_Guid ;
         }

         set {
            gxTv_SdtGAMObject_Guid = value;
            SetDirty("Guid");
         }

      }

      [SoapElement(ElementName="Id")]
      [XmlElement(ElementName="Id")]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtGAMObject_Id ;
         }

         set {
            gxTv_SdtGAMObject_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtGAMObject_Name ;
         }

         set {
            gxTv_SdtGAMObject_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="Description")]
      [XmlElement(ElementName="Description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtGAMObject_Description ;
         }

         set {
            gxTv_SdtGAMObject_Description = value;
            SetDirty("Description");
         }

      }

      [SoapElement(ElementName="EMail")]
      [XmlElement(ElementName="EMail")]
      public string gxTpr_Email
      {
         get {
            return gxTv_SdtGAMObject_Email ;
         }

         set {
            gxTv_SdtGAMObject_Email = value;
            SetDirty("Email");
         }

      }

      [SoapElement(ElementName="FirstName")]
      [XmlElement(ElementName="FirstName")]
      public string gxTpr_Firstname
      {
         get {
            return gxTv_SdtGAMObject_Firstname ;
         }

         set {
            gxTv_SdtGAMObject_Firstname = value;
            SetDirty("Firstname");
         }

      }

      [SoapElement(ElementName="LastName")]
      [XmlElement(ElementName="LastName")]
      public string gxTpr_Lastname
      {
         get {
            return gxTv_SdtGAMObject_Lastname ;
         }

         set {
            gxTv_SdtGAMObject_Lastname = value;
            SetDirty("Lastname");
         }

      }

      [SoapElement(ElementName="IsExternal")]
      [XmlElement(ElementName="IsExternal")]
      public bool gxTpr_Isexternal
      {
         get {
            return gxTv_SdtGAMObject_Isexternal ;
         }

         set {
            gxTv_SdtGAMObject_Isexternal = value;
            SetDirty("Isexternal");
         }

      }

      [SoapElement(ElementName="ExternalId")]
      [XmlElement(ElementName="ExternalId")]
      public string gxTpr_Externalid
      {
         get {
            return gxTv_SdtGAMObject_Externalid ;
         }

         set {
            gxTv_SdtGAMObject_Externalid = value;
            SetDirty("Externalid");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      public void initialize( )
      {
         gxTv_SdtGAMObject_Type = "";
         gxTv_SdtGAMObject_Guid = "";
         gxTv_SdtGAMObject_Id = 0;
         gxTv_SdtGAMObject_Name = "";
         gxTv_SdtGAMObject_Description = "";
         gxTv_SdtGAMObject_Email = "";
         gxTv_SdtGAMObject_Firstname = "";
         gxTv_SdtGAMObject_Lastname = "";
         gxTv_SdtGAMObject_Isexternal = false;
         gxTv_SdtGAMObject_Externalid = "";
      }

      protected string gxTv_SdtGAMObject_Type ;
      protected string gxTv_SdtGAMObject_Guid ;
      protected long gxTv_SdtGAMObject_Id ;
      protected string gxTv_SdtGAMObject_Name ;
      protected string gxTv_SdtGAMObject_Description ;
      protected string gxTv_SdtGAMObject_Email ;
      protected string gxTv_SdtGAMObject_Firstname ;
      protected string gxTv_SdtGAMObject_Lastname ;
      protected bool gxTv_SdtGAMObject_Isexternal ;
      protected string gxTv_SdtGAMObject_Externalid ;
   }

}
