// Written from its callers (issue 19): a record of the workflow that no part holds. Its members,
// their XML/JSON names and types are those its callers use and its REST view
// (SdtWFSDTUsers_WFSDTUser_RESTInterface) reads and writes; Photo_gxi is the photo's URI when no
// local file holds it, which the REST view sends in its place.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="WFSDTUsers.WFSDTUser")]
   [XmlType(TypeName="WFSDTUsers.WFSDTUser", Namespace="GXflow")]
   [Serializable]
   public class SdtWFSDTUsers_WFSDTUser : GxUserType
   {
      public SdtWFSDTUsers_WFSDTUser( )
      {
         /* Constructor for serialization */
      }

      public SdtWFSDTUsers_WFSDTUser(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Id", gxTv_SdtWFSDTUsers_WFSDTUser_Id, false);
         AddObjectProperty("Name", gxTv_SdtWFSDTUsers_WFSDTUser_Name, false);
         AddObjectProperty("Email", gxTv_SdtWFSDTUsers_WFSDTUser_Email, false);
         AddObjectProperty("OutOfOffice", gxTv_SdtWFSDTUsers_WFSDTUser_Outofoffice, false);
         AddObjectProperty("OufOfOfficeMsg", gxTv_SdtWFSDTUsers_WFSDTUser_Oufofofficemsg, false);
         AddObjectProperty("OutOfOfficeStart", DateTimeUtil.DToC2( gxTv_SdtWFSDTUsers_WFSDTUser_Outofofficestart), false);
         AddObjectProperty("OutOfOfficeEnd", DateTimeUtil.DToC2( gxTv_SdtWFSDTUsers_WFSDTUser_Outofofficeend), false);
         AddObjectProperty("PrivateWorkload", gxTv_SdtWFSDTUsers_WFSDTUser_Privateworkload, false);
         AddObjectProperty("SharedWorkload", gxTv_SdtWFSDTUsers_WFSDTUser_Sharedworkload, false);
         AddObjectProperty("Productivity", gxTv_SdtWFSDTUsers_WFSDTUser_Productivity, false);
         AddObjectProperty("AccessLevel", gxTv_SdtWFSDTUsers_WFSDTUser_Accesslevel, false);
         AddObjectProperty("Password", gxTv_SdtWFSDTUsers_WFSDTUser_Password, false);
         AddObjectProperty("Blocked", gxTv_SdtWFSDTUsers_WFSDTUser_Blocked, false);
         AddObjectProperty("AccessType", gxTv_SdtWFSDTUsers_WFSDTUser_Accesstype, false);
         AddObjectProperty("Substitute", gxTv_SdtWFSDTUsers_WFSDTUser_Substitute, false);
         AddObjectProperty("SubstituteName", gxTv_SdtWFSDTUsers_WFSDTUser_Substitutename, false);
         AddObjectProperty("MustChangePassword", gxTv_SdtWFSDTUsers_WFSDTUser_Mustchangepassword, false);
         AddObjectProperty("Photo", gxTv_SdtWFSDTUsers_WFSDTUser_Photo, false);
         AddObjectProperty("PhotoURL", gxTv_SdtWFSDTUsers_WFSDTUser_Photourl, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="Id")]
      [XmlElement(ElementName="Id")]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtWFSDTUsers_WFSDTUser_Id ;
         }

         set {
            gxTv_SdtWFSDTUsers_WFSDTUser_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFSDTUsers_WFSDTUser_Name ;
         }

         set {
            gxTv_SdtWFSDTUsers_WFSDTUser_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="Email")]
      [XmlElement(ElementName="Email")]
      public string gxTpr_Email
      {
         get {
            return gxTv_SdtWFSDTUsers_WFSDTUser_Email ;
         }

         set {
            gxTv_SdtWFSDTUsers_WFSDTUser_Email = value;
            SetDirty("Email");
         }

      }

      [SoapElement(ElementName="OutOfOffice")]
      [XmlElement(ElementName="OutOfOffice")]
      public short gxTpr_Outofoffice
      {
         get {
            return gxTv_SdtWFSDTUsers_WFSDTUser_Outofoffice ;
         }

         set {
            gxTv_SdtWFSDTUsers_WFSDTUser_Outofoffice = value;
            SetDirty("Outofoffice");
         }

      }

      [SoapElement(ElementName="OufOfOfficeMsg")]
      [XmlElement(ElementName="OufOfOfficeMsg")]
      public string gxTpr_Oufofofficemsg
      {
         get {
            return gxTv_SdtWFSDTUsers_WFSDTUser_Oufofofficemsg ;
         }

         set {
            gxTv_SdtWFSDTUsers_WFSDTUser_Oufofofficemsg = value;
            SetDirty("Oufofofficemsg");
         }

      }

      [SoapElement(ElementName="OutOfOfficeStart")]
      [XmlElement(ElementName="OutOfOfficeStart", IsNullable=true)]
      public DateTime gxTpr_Outofofficestart
      {
         get {
            return gxTv_SdtWFSDTUsers_WFSDTUser_Outofofficestart ;
         }

         set {
            gxTv_SdtWFSDTUsers_WFSDTUser_Outofofficestart = value;
            SetDirty("Outofofficestart");
         }

      }

      [SoapElement(ElementName="OutOfOfficeEnd")]
      [XmlElement(ElementName="OutOfOfficeEnd", IsNullable=true)]
      public DateTime gxTpr_Outofofficeend
      {
         get {
            return gxTv_SdtWFSDTUsers_WFSDTUser_Outofofficeend ;
         }

         set {
            gxTv_SdtWFSDTUsers_WFSDTUser_Outofofficeend = value;
            SetDirty("Outofofficeend");
         }

      }

      [SoapElement(ElementName="PrivateWorkload")]
      [XmlElement(ElementName="PrivateWorkload")]
      public long gxTpr_Privateworkload
      {
         get {
            return gxTv_SdtWFSDTUsers_WFSDTUser_Privateworkload ;
         }

         set {
            gxTv_SdtWFSDTUsers_WFSDTUser_Privateworkload = value;
            SetDirty("Privateworkload");
         }

      }

      [SoapElement(ElementName="SharedWorkload")]
      [XmlElement(ElementName="SharedWorkload")]
      public long gxTpr_Sharedworkload
      {
         get {
            return gxTv_SdtWFSDTUsers_WFSDTUser_Sharedworkload ;
         }

         set {
            gxTv_SdtWFSDTUsers_WFSDTUser_Sharedworkload = value;
            SetDirty("Sharedworkload");
         }

      }

      [SoapElement(ElementName="Productivity")]
      [XmlElement(ElementName="Productivity")]
      public long gxTpr_Productivity
      {
         get {
            return gxTv_SdtWFSDTUsers_WFSDTUser_Productivity ;
         }

         set {
            gxTv_SdtWFSDTUsers_WFSDTUser_Productivity = value;
            SetDirty("Productivity");
         }

      }

      [SoapElement(ElementName="AccessLevel")]
      [XmlElement(ElementName="AccessLevel")]
      public short gxTpr_Accesslevel
      {
         get {
            return gxTv_SdtWFSDTUsers_WFSDTUser_Accesslevel ;
         }

         set {
            gxTv_SdtWFSDTUsers_WFSDTUser_Accesslevel = value;
            SetDirty("Accesslevel");
         }

      }

      [SoapElement(ElementName="Password")]
      [XmlElement(ElementName="Password")]
      public string gxTpr_Password
      {
         get {
            return gxTv_SdtWFSDTUsers_WFSDTUser_Password ;
         }

         set {
            gxTv_SdtWFSDTUsers_WFSDTUser_Password = value;
            SetDirty("Password");
         }

      }

      [SoapElement(ElementName="Blocked")]
      [XmlElement(ElementName="Blocked")]
      public short gxTpr_Blocked
      {
         get {
            return gxTv_SdtWFSDTUsers_WFSDTUser_Blocked ;
         }

         set {
            gxTv_SdtWFSDTUsers_WFSDTUser_Blocked = value;
            SetDirty("Blocked");
         }

      }

      [SoapElement(ElementName="AccessType")]
      [XmlElement(ElementName="AccessType")]
      public string gxTpr_Accesstype
      {
         get {
            return gxTv_SdtWFSDTUsers_WFSDTUser_Accesstype ;
         }

         set {
            gxTv_SdtWFSDTUsers_WFSDTUser_Accesstype = value;
            SetDirty("Accesstype");
         }

      }

      [SoapElement(ElementName="Substitute")]
      [XmlElement(ElementName="Substitute")]
      public string gxTpr_Substitute
      {
         get {
            return gxTv_SdtWFSDTUsers_WFSDTUser_Substitute ;
         }

         set {
            gxTv_SdtWFSDTUsers_WFSDTUser_Substitute = value;
            SetDirty("Substitute");
         }

      }

      [SoapElement(ElementName="SubstituteName")]
      [XmlElement(ElementName="SubstituteName")]
      public string gxTpr_Substitutename
      {
         get {
            return gxTv_SdtWFSDTUsers_WFSDTUser_Substitutename ;
         }

         set {
            gxTv_SdtWFSDTUsers_WFSDTUser_Substitutename = value;
            SetDirty("Substitutename");
         }

      }

      [SoapElement(ElementName="MustChangePassword")]
      [XmlElement(ElementName="MustChangePassword")]
      public short gxTpr_Mustchangepassword
      {
         get {
            return gxTv_SdtWFSDTUsers_WFSDTUser_Mustchangepassword ;
         }

         set {
            gxTv_SdtWFSDTUsers_WFSDTUser_Mustchangepassword = value;
            SetDirty("Mustchangepassword");
         }

      }

      [SoapElement(ElementName="Photo")]
      [XmlElement(ElementName="Photo")]
      public string gxTpr_Photo
      {
         get {
            return gxTv_SdtWFSDTUsers_WFSDTUser_Photo ;
         }

         set {
            gxTv_SdtWFSDTUsers_WFSDTUser_Photo = value;
            SetDirty("Photo");
         }

      }

      [SoapElement(ElementName="PhotoURL")]
      [XmlElement(ElementName="PhotoURL")]
      public string gxTpr_Photourl
      {
         get {
            return gxTv_SdtWFSDTUsers_WFSDTUser_Photourl ;
         }

         set {
            gxTv_SdtWFSDTUsers_WFSDTUser_Photourl = value;
            SetDirty("Photourl");
         }

      }

      [SoapElement(ElementName="Photo_GXI")]
      [XmlElement(ElementName="Photo_GXI")]
      public string gxTpr_Photo_gxi
      {
         get {
            return gxTv_SdtWFSDTUsers_WFSDTUser_Photo_gxi ;
         }

         set {
            gxTv_SdtWFSDTUsers_WFSDTUser_Photo_gxi = value;
            SetDirty("Photo_gxi");
         }

      }

      #endregion

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      public void initialize( )
      {
         gxTv_SdtWFSDTUsers_WFSDTUser_Id = "";
         gxTv_SdtWFSDTUsers_WFSDTUser_Name = "";
         gxTv_SdtWFSDTUsers_WFSDTUser_Email = "";
         gxTv_SdtWFSDTUsers_WFSDTUser_Oufofofficemsg = "";
         gxTv_SdtWFSDTUsers_WFSDTUser_Outofofficestart = (DateTime)(DateTime.MinValue);
         gxTv_SdtWFSDTUsers_WFSDTUser_Outofofficeend = (DateTime)(DateTime.MinValue);
         gxTv_SdtWFSDTUsers_WFSDTUser_Password = "";
         gxTv_SdtWFSDTUsers_WFSDTUser_Accesstype = "";
         gxTv_SdtWFSDTUsers_WFSDTUser_Substitute = "";
         gxTv_SdtWFSDTUsers_WFSDTUser_Substitutename = "";
         gxTv_SdtWFSDTUsers_WFSDTUser_Photo = "";
         gxTv_SdtWFSDTUsers_WFSDTUser_Photourl = "";
         gxTv_SdtWFSDTUsers_WFSDTUser_Photo_gxi = "";
         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected string gxTv_SdtWFSDTUsers_WFSDTUser_Id;

      protected string gxTv_SdtWFSDTUsers_WFSDTUser_Name;

      protected string gxTv_SdtWFSDTUsers_WFSDTUser_Email;

      protected short gxTv_SdtWFSDTUsers_WFSDTUser_Outofoffice;

      protected string gxTv_SdtWFSDTUsers_WFSDTUser_Oufofofficemsg;

      protected DateTime gxTv_SdtWFSDTUsers_WFSDTUser_Outofofficestart;

      protected DateTime gxTv_SdtWFSDTUsers_WFSDTUser_Outofofficeend;

      protected long gxTv_SdtWFSDTUsers_WFSDTUser_Privateworkload;

      protected long gxTv_SdtWFSDTUsers_WFSDTUser_Sharedworkload;

      protected long gxTv_SdtWFSDTUsers_WFSDTUser_Productivity;

      protected short gxTv_SdtWFSDTUsers_WFSDTUser_Accesslevel;

      protected string gxTv_SdtWFSDTUsers_WFSDTUser_Password;

      protected short gxTv_SdtWFSDTUsers_WFSDTUser_Blocked;

      protected string gxTv_SdtWFSDTUsers_WFSDTUser_Accesstype;

      protected string gxTv_SdtWFSDTUsers_WFSDTUser_Substitute;

      protected string gxTv_SdtWFSDTUsers_WFSDTUser_Substitutename;

      protected short gxTv_SdtWFSDTUsers_WFSDTUser_Mustchangepassword;

      protected string gxTv_SdtWFSDTUsers_WFSDTUser_Photo;

      protected string gxTv_SdtWFSDTUsers_WFSDTUser_Photourl;

      protected string gxTv_SdtWFSDTUsers_WFSDTUser_Photo_gxi;

   }
}
