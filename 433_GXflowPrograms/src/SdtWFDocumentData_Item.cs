// Written from its callers (issue 19): a record of the workflow that no part holds. Its members,
// their XML/JSON names and types are those its callers use and its REST view
// (SdtWFDocumentData_Item_RESTInterface) reads and writes.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="WFDocumentData.Item")]
   [XmlType(TypeName="WFDocumentData.Item", Namespace="GXflow")]
   [Serializable]
   public class SdtWFDocumentData_Item : GxUserType
   {
      public SdtWFDocumentData_Item( )
      {
         /* Constructor for serialization */
      }

      public SdtWFDocumentData_Item(IGxContext context)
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
         AddObjectProperty("id", gxTv_SdtWFDocumentData_Item_Id, false);
         AddObjectProperty("name", gxTv_SdtWFDocumentData_Item_Name, false);
         AddObjectProperty("version", gxTv_SdtWFDocumentData_Item_Version, false);
         AddObjectProperty("type", gxTv_SdtWFDocumentData_Item_Type, false);
         AddObjectProperty("created", DateTimeUtil.TToC2( gxTv_SdtWFDocumentData_Item_Created), false);
         AddObjectProperty("updated", DateTimeUtil.TToC2( gxTv_SdtWFDocumentData_Item_Updated), false);
         AddObjectProperty("signed", gxTv_SdtWFDocumentData_Item_Signed, false);
         AddObjectProperty("checkedout", gxTv_SdtWFDocumentData_Item_Checkedout, false);
         AddObjectProperty("checkoutResponsible", gxTv_SdtWFDocumentData_Item_Checkoutresponsible, false);
         AddObjectProperty("checkoutTime", DateTimeUtil.TToC2( gxTv_SdtWFDocumentData_Item_Checkouttime), false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="id")]
      [XmlElement(ElementName="id")]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtWFDocumentData_Item_Id ;
         }

         set {
            gxTv_SdtWFDocumentData_Item_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="name")]
      [XmlElement(ElementName="name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFDocumentData_Item_Name ;
         }

         set {
            gxTv_SdtWFDocumentData_Item_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="version")]
      [XmlElement(ElementName="version")]
      public int gxTpr_Version
      {
         get {
            return gxTv_SdtWFDocumentData_Item_Version ;
         }

         set {
            gxTv_SdtWFDocumentData_Item_Version = value;
            SetDirty("Version");
         }

      }

      [SoapElement(ElementName="type")]
      [XmlElement(ElementName="type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtWFDocumentData_Item_Type ;
         }

         set {
            gxTv_SdtWFDocumentData_Item_Type = value;
            SetDirty("Type");
         }

      }

      [SoapElement(ElementName="created")]
      [XmlElement(ElementName="created", IsNullable=true)]
      public DateTime gxTpr_Created
      {
         get {
            return gxTv_SdtWFDocumentData_Item_Created ;
         }

         set {
            gxTv_SdtWFDocumentData_Item_Created = value;
            SetDirty("Created");
         }

      }

      [SoapElement(ElementName="updated")]
      [XmlElement(ElementName="updated", IsNullable=true)]
      public DateTime gxTpr_Updated
      {
         get {
            return gxTv_SdtWFDocumentData_Item_Updated ;
         }

         set {
            gxTv_SdtWFDocumentData_Item_Updated = value;
            SetDirty("Updated");
         }

      }

      [SoapElement(ElementName="signed")]
      [XmlElement(ElementName="signed")]
      public short gxTpr_Signed
      {
         get {
            return gxTv_SdtWFDocumentData_Item_Signed ;
         }

         set {
            gxTv_SdtWFDocumentData_Item_Signed = value;
            SetDirty("Signed");
         }

      }

      [SoapElement(ElementName="checkedout")]
      [XmlElement(ElementName="checkedout")]
      public short gxTpr_Checkedout
      {
         get {
            return gxTv_SdtWFDocumentData_Item_Checkedout ;
         }

         set {
            gxTv_SdtWFDocumentData_Item_Checkedout = value;
            SetDirty("Checkedout");
         }

      }

      [SoapElement(ElementName="checkoutResponsible")]
      [XmlElement(ElementName="checkoutResponsible")]
      public string gxTpr_Checkoutresponsible
      {
         get {
            return gxTv_SdtWFDocumentData_Item_Checkoutresponsible ;
         }

         set {
            gxTv_SdtWFDocumentData_Item_Checkoutresponsible = value;
            SetDirty("Checkoutresponsible");
         }

      }

      [SoapElement(ElementName="checkoutTime")]
      [XmlElement(ElementName="checkoutTime", IsNullable=true)]
      public DateTime gxTpr_Checkouttime
      {
         get {
            return gxTv_SdtWFDocumentData_Item_Checkouttime ;
         }

         set {
            gxTv_SdtWFDocumentData_Item_Checkouttime = value;
            SetDirty("Checkouttime");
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
         gxTv_SdtWFDocumentData_Item_Name = "";
         gxTv_SdtWFDocumentData_Item_Type = "";
         gxTv_SdtWFDocumentData_Item_Created = (DateTime)(DateTime.MinValue);
         gxTv_SdtWFDocumentData_Item_Updated = (DateTime)(DateTime.MinValue);
         gxTv_SdtWFDocumentData_Item_Checkoutresponsible = "";
         gxTv_SdtWFDocumentData_Item_Checkouttime = (DateTime)(DateTime.MinValue);
         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected long gxTv_SdtWFDocumentData_Item_Id;

      protected string gxTv_SdtWFDocumentData_Item_Name;

      protected int gxTv_SdtWFDocumentData_Item_Version;

      protected string gxTv_SdtWFDocumentData_Item_Type;

      protected DateTime gxTv_SdtWFDocumentData_Item_Created;

      protected DateTime gxTv_SdtWFDocumentData_Item_Updated;

      protected short gxTv_SdtWFDocumentData_Item_Signed;

      protected short gxTv_SdtWFDocumentData_Item_Checkedout;

      protected string gxTv_SdtWFDocumentData_Item_Checkoutresponsible;

      protected DateTime gxTv_SdtWFDocumentData_Item_Checkouttime;

   }
}
