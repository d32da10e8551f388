// Written from its callers (issue 19): a record of the workflow that no part holds. Its members,
// their XML/JSON names and types are those its callers use and its REST view
// (SdtWFSDTDocuments_WFSDTDocument_RESTInterface) reads and writes.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="WFSDTDocuments.WFSDTDocument")]
   [XmlType(TypeName="WFSDTDocuments.WFSDTDocument", Namespace="GXflow")]
   [Serializable]
   public class SdtWFSDTDocuments_WFSDTDocument : GxUserType
   {
      public SdtWFSDTDocuments_WFSDTDocument( )
      {
         /* Constructor for serialization */
      }

      public SdtWFSDTDocuments_WFSDTDocument(IGxContext context)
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
         AddObjectProperty("Id", gxTv_SdtWFSDTDocuments_WFSDTDocument_Id, false);
         AddObjectProperty("Version", gxTv_SdtWFSDTDocuments_WFSDTDocument_Version, false);
         AddObjectProperty("Name", gxTv_SdtWFSDTDocuments_WFSDTDocument_Name, false);
         AddObjectProperty("ProcessInstanceId", gxTv_SdtWFSDTDocuments_WFSDTDocument_Processinstanceid, false);
         AddObjectProperty("TypeId", gxTv_SdtWFSDTDocuments_WFSDTDocument_Typeid, false);
         AddObjectProperty("TypeName", gxTv_SdtWFSDTDocuments_WFSDTDocument_Typename, false);
         AddObjectProperty("TypeViewer", gxTv_SdtWFSDTDocuments_WFSDTDocument_Typeviewer, false);
         AddObjectProperty("Created", DateTimeUtil.TToC2( gxTv_SdtWFSDTDocuments_WFSDTDocument_Created), false);
         AddObjectProperty("Updated", DateTimeUtil.TToC2( gxTv_SdtWFSDTDocuments_WFSDTDocument_Updated), false);
         AddObjectProperty("Author", gxTv_SdtWFSDTDocuments_WFSDTDocument_Author, false);
         AddObjectProperty("AuthorName", gxTv_SdtWFSDTDocuments_WFSDTDocument_Authorname, false);
         AddObjectProperty("CheckedOut", gxTv_SdtWFSDTDocuments_WFSDTDocument_Checkedout, false);
         AddObjectProperty("CheckOutResponsable", gxTv_SdtWFSDTDocuments_WFSDTDocument_Checkoutresponsable, false);
         AddObjectProperty("CheckOutTime", DateTimeUtil.TToC2( gxTv_SdtWFSDTDocuments_WFSDTDocument_Checkouttime), false);
         AddObjectProperty("Icon", gxTv_SdtWFSDTDocuments_WFSDTDocument_Icon, false);
         AddObjectProperty("Extension", gxTv_SdtWFSDTDocuments_WFSDTDocument_Extension, false);
         AddObjectProperty("Comments", gxTv_SdtWFSDTDocuments_WFSDTDocument_Comments, false);
         AddObjectProperty("State", gxTv_SdtWFSDTDocuments_WFSDTDocument_State, false);
         AddObjectProperty("Signed", gxTv_SdtWFSDTDocuments_WFSDTDocument_Signed, false);
         AddObjectProperty("DigitalSignature", gxTv_SdtWFSDTDocuments_WFSDTDocument_Digitalsignature, false);
         AddObjectProperty("CATypeId", gxTv_SdtWFSDTDocuments_WFSDTDocument_Catypeid, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="Id")]
      [XmlElement(ElementName="Id")]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtWFSDTDocuments_WFSDTDocument_Id ;
         }

         set {
            gxTv_SdtWFSDTDocuments_WFSDTDocument_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="Version")]
      [XmlElement(ElementName="Version")]
      public int gxTpr_Version
      {
         get {
            return gxTv_SdtWFSDTDocuments_WFSDTDocument_Version ;
         }

         set {
            gxTv_SdtWFSDTDocuments_WFSDTDocument_Version = value;
            SetDirty("Version");
         }

      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFSDTDocuments_WFSDTDocument_Name ;
         }

         set {
            gxTv_SdtWFSDTDocuments_WFSDTDocument_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="ProcessInstanceId")]
      [XmlElement(ElementName="ProcessInstanceId")]
      public long gxTpr_Processinstanceid
      {
         get {
            return gxTv_SdtWFSDTDocuments_WFSDTDocument_Processinstanceid ;
         }

         set {
            gxTv_SdtWFSDTDocuments_WFSDTDocument_Processinstanceid = value;
            SetDirty("Processinstanceid");
         }

      }

      [SoapElement(ElementName="TypeId")]
      [XmlElement(ElementName="TypeId")]
      public long gxTpr_Typeid
      {
         get {
            return gxTv_SdtWFSDTDocuments_WFSDTDocument_Typeid ;
         }

         set {
            gxTv_SdtWFSDTDocuments_WFSDTDocument_Typeid = value;
            SetDirty("Typeid");
         }

      }

      [SoapElement(ElementName="TypeName")]
      [XmlElement(ElementName="TypeName")]
      public string gxTpr_Typename
      {
         get {
            return gxTv_SdtWFSDTDocuments_WFSDTDocument_Typename ;
         }

         set {
            gxTv_SdtWFSDTDocuments_WFSDTDocument_Typename = value;
            SetDirty("Typename");
         }

      }

      [SoapElement(ElementName="TypeViewer")]
      [XmlElement(ElementName="TypeViewer")]
      public string gxTpr_Typeviewer
      {
         get {
            return gxTv_SdtWFSDTDocuments_WFSDTDocument_Typeviewer ;
         }

         set {
            gxTv_SdtWFSDTDocuments_WFSDTDocument_Typeviewer = value;
            SetDirty("Typeviewer");
         }

      }

      [SoapElement(ElementName="Created")]
      [XmlElement(ElementName="Created", IsNullable=true)]
      public DateTime gxTpr_Created
      {
         get {
            return gxTv_SdtWFSDTDocuments_WFSDTDocument_Created ;
         }

         set {
            gxTv_SdtWFSDTDocuments_WFSDTDocument_Created = value;
            SetDirty("Created");
         }

      }

      [SoapElement(ElementName="Updated")]
      [XmlElement(ElementName="Updated", IsNullable=true)]
      public DateTime gxTpr_Updated
      {
         get {
            return gxTv_SdtWFSDTDocuments_WFSDTDocument_Updated ;
         }

         set {
            gxTv_SdtWFSDTDocuments_WFSDTDocument_Updated = value;
            SetDirty("Updated");
         }

      }

      [SoapElement(ElementName="Author")]
      [XmlElement(ElementName="Author")]
      public string gxTpr_Author
      {
         get {
            return gxTv_SdtWFSDTDocuments_WFSDTDocument_Author ;
         }

         set {
            gxTv_SdtWFSDTDocuments_WFSDTDocument_Author = value;
            SetDirty("Author");
         }

      }

      [SoapElement(ElementName="AuthorName")]
      [XmlElement(ElementName="AuthorName")]
      public string gxTpr_Authorname
      {
         get {
            return gxTv_SdtWFSDTDocuments_WFSDTDocument_Authorname ;
         }

         set {
            gxTv_SdtWFSDTDocuments_WFSDTDocument_Authorname = value;
            SetDirty("Authorname");
         }

      }

      [SoapElement(ElementName="CheckedOut")]
      [XmlElement(ElementName="CheckedOut")]
      public short gxTpr_Checkedout
      {
         get {
            return gxTv_SdtWFSDTDocuments_WFSDTDocument_Checkedout ;
         }

         set {
            gxTv_SdtWFSDTDocuments_WFSDTDocument_Checkedout = value;
            SetDirty("Checkedout");
         }

      }

      [SoapElement(ElementName="CheckOutResponsable")]
      [XmlElement(ElementName="CheckOutResponsable")]
      public string gxTpr_Checkoutresponsable
      {
         get {
            return gxTv_SdtWFSDTDocuments_WFSDTDocument_Checkoutresponsable ;
         }

         set {
            gxTv_SdtWFSDTDocuments_WFSDTDocument_Checkoutresponsable = value;
            SetDirty("Checkoutresponsable");
         }

      }

      [SoapElement(ElementName="CheckOutTime")]
      [XmlElement(ElementName="CheckOutTime", IsNullable=true)]
      public DateTime gxTpr_Checkouttime
      {
         get {
            return gxTv_SdtWFSDTDocuments_WFSDTDocument_Checkouttime ;
         }

         set {
            gxTv_SdtWFSDTDocuments_WFSDTDocument_Checkouttime = value;
            SetDirty("Checkouttime");
         }

      }

      [SoapElement(ElementName="Icon")]
      [XmlElement(ElementName="Icon")]
      public string gxTpr_Icon
      {
         get {
            return gxTv_SdtWFSDTDocuments_WFSDTDocument_Icon ;
         }

         set {
            gxTv_SdtWFSDTDocuments_WFSDTDocument_Icon = value;
            SetDirty("Icon");
         }

      }

      [SoapElement(ElementName="Extension")]
      [XmlElement(ElementName="Extension")]
      public string gxTpr_Extension
      {
         get {
            return gxTv_SdtWFSDTDocuments_WFSDTDocument_Extension ;
         }

         set {
            gxTv_SdtWFSDTDocuments_WFSDTDocument_Extension = value;
            SetDirty("Extension");
         }

      }

      [SoapElement(ElementName="Comments")]
      [XmlElement(ElementName="Comments")]
      public string gxTpr_Comments
      {
         get {
            return gxTv_SdtWFSDTDocuments_WFSDTDocument_Comments ;
         }

         set {
            gxTv_SdtWFSDTDocuments_WFSDTDocument_Comments = value;
            SetDirty("Comments");
         }

      }

      [SoapElement(ElementName="State")]
      [XmlElement(ElementName="State")]
      public string gxTpr_State
      {
         get {
            return gxTv_SdtWFSDTDocuments_WFSDTDocument_State ;
         }

         set {
            gxTv_SdtWFSDTDocuments_WFSDTDocument_State = value;
            SetDirty("State");
         }

      }

      [SoapElement(ElementName="Signed")]
      [XmlElement(ElementName="Signed")]
      public short gxTpr_Signed
      {
         get {
            return gxTv_SdtWFSDTDocuments_WFSDTDocument_Signed ;
         }

         set {
            gxTv_SdtWFSDTDocuments_WFSDTDocument_Signed = value;
            SetDirty("Signed");
         }

      }

      [SoapElement(ElementName="DigitalSignature")]
      [XmlElement(ElementName="DigitalSignature")]
      public string gxTpr_Digitalsignature
      {
         get {
            return gxTv_SdtWFSDTDocuments_WFSDTDocument_Digitalsignature ;
         }

         set {
            gxTv_SdtWFSDTDocuments_WFSDTDocument_Digitalsignature = value;
            SetDirty("Digitalsignature");
         }

      }

      [SoapElement(ElementName="CATypeId")]
      [XmlElement(ElementName="CATypeId")]
      public int gxTpr_Catypeid
      {
         get {
            return gxTv_SdtWFSDTDocuments_WFSDTDocument_Catypeid ;
         }

         set {
            gxTv_SdtWFSDTDocuments_WFSDTDocument_Catypeid = value;
            SetDirty("Catypeid");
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
         gxTv_SdtWFSDTDocuments_WFSDTDocument_Name = "";
         gxTv_SdtWFSDTDocuments_WFSDTDocument_Typename = "";
         gxTv_SdtWFSDTDocuments_WFSDTDocument_Typeviewer = "";
         gxTv_SdtWFSDTDocuments_WFSDTDocument_Created = (DateTime)(DateTime.MinValue);
         gxTv_SdtWFSDTDocuments_WFSDTDocument_Updated = (DateTime)(DateTime.MinValue);
         gxTv_SdtWFSDTDocuments_WFSDTDocument_Author = "";
         gxTv_SdtWFSDTDocuments_WFSDTDocument_Authorname = "";
         gxTv_SdtWFSDTDocuments_WFSDTDocument_Checkoutresponsable = "";
         gxTv_SdtWFSDTDocuments_WFSDTDocument_Checkouttime = (DateTime)(DateTime.MinValue);
         gxTv_SdtWFSDTDocuments_WFSDTDocument_Icon = "";
         gxTv_SdtWFSDTDocuments_WFSDTDocument_Extension = "";
         gxTv_SdtWFSDTDocuments_WFSDTDocument_Comments = "";
         gxTv_SdtWFSDTDocuments_WFSDTDocument_State = "";
         gxTv_SdtWFSDTDocuments_WFSDTDocument_Digitalsignature = "";
         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected long gxTv_SdtWFSDTDocuments_WFSDTDocument_Id;

      protected int gxTv_SdtWFSDTDocuments_WFSDTDocument_Version;

      protected string gxTv_SdtWFSDTDocuments_WFSDTDocument_Name;

      protected long gxTv_SdtWFSDTDocuments_WFSDTDocument_Processinstanceid;

      protected long gxTv_SdtWFSDTDocuments_WFSDTDocument_Typeid;

      protected string gxTv_SdtWFSDTDocuments_WFSDTDocument_Typename;

      protected string gxTv_SdtWFSDTDocuments_WFSDTDocument_Typeviewer;

      protected DateTime gxTv_SdtWFSDTDocuments_WFSDTDocument_Created;

      protected DateTime gxTv_SdtWFSDTDocuments_WFSDTDocument_Updated;

      protected string gxTv_SdtWFSDTDocuments_WFSDTDocument_Author;

      protected string gxTv_SdtWFSDTDocuments_WFSDTDocument_Authorname;

      protected short gxTv_SdtWFSDTDocuments_WFSDTDocument_Checkedout;

      protected string gxTv_SdtWFSDTDocuments_WFSDTDocument_Checkoutresponsable;

      protected DateTime gxTv_SdtWFSDTDocuments_WFSDTDocument_Checkouttime;

      protected string gxTv_SdtWFSDTDocuments_WFSDTDocument_Icon;

      protected string gxTv_SdtWFSDTDocuments_WFSDTDocument_Extension;

      protected string gxTv_SdtWFSDTDocuments_WFSDTDocument_Comments;

      protected string gxTv_SdtWFSDTDocuments_WFSDTDocument_State;

      protected short gxTv_SdtWFSDTDocuments_WFSDTDocument_Signed;

      protected string gxTv_SdtWFSDTDocuments_WFSDTDocument_Digitalsignature;

      protected int gxTv_SdtWFSDTDocuments_WFSDTDocument_Catypeid;

   }
}
