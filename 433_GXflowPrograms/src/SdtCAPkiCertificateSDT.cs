// Written from its callers (issue 19): a record of the workflow that no part holds. Its members,
// their JSON names and types are those its REST view (PelnoDor/Programs/SdtCAPkiCertificateSDT_RESTInterface)
// reads and writes and its callers (the certificate procedures of 454, 459 and 463) use; the XML namespace
// is that of the other CAPki records.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="CAPkiCertificateSDT")]
   [XmlType(TypeName="CAPkiCertificateSDT", Namespace="GXflow")]
   [Serializable]
   public class SdtCAPkiCertificateSDT : GxUserType
   {
      public SdtCAPkiCertificateSDT( )
      {
         /* Constructor for serialization */
      }

      public SdtCAPkiCertificateSDT(IGxContext context)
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
         AddObjectProperty("InternalId", gxTv_SdtCAPkiCertificateSDT_Internalid, false);
         AddObjectProperty("OwnerId", gxTv_SdtCAPkiCertificateSDT_Ownerid, false);
         AddObjectProperty("Path", gxTv_SdtCAPkiCertificateSDT_Path, false);
         AddObjectProperty("RawData", gxTv_SdtCAPkiCertificateSDT_Rawdata, false);
         AddObjectProperty("IssuerDNBase64", gxTv_SdtCAPkiCertificateSDT_Issuerdnbase64, false);
         AddObjectProperty("IssuerName", gxTv_SdtCAPkiCertificateSDT_Issuername, false);
         AddObjectProperty("SerialNumber", gxTv_SdtCAPkiCertificateSDT_Serialnumber, false);
         AddObjectProperty("ValidFrom", DateTimeUtil.TToC2( gxTv_SdtCAPkiCertificateSDT_Validfrom), false);
         AddObjectProperty("ValidTo", DateTimeUtil.TToC2( gxTv_SdtCAPkiCertificateSDT_Validto), false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="InternalId")]
      [XmlElement(ElementName="InternalId")]
      public long gxTpr_Internalid
      {
         get {
            return gxTv_SdtCAPkiCertificateSDT_Internalid ;
         }

         set {
            gxTv_SdtCAPkiCertificateSDT_Internalid = value;
            SetDirty("Internalid");
         }

      }

      [SoapElement(ElementName="OwnerId")]
      [XmlElement(ElementName="OwnerId")]
      public string gxTpr_Ownerid
      {
         get {
            return gxTv_SdtCAPkiCertificateSDT_Ownerid ;
         }

         set {
            gxTv_SdtCAPkiCertificateSDT_Ownerid = value;
            SetDirty("Ownerid");
         }

      }

      [SoapElement(ElementName="Path")]
      [XmlElement(ElementName="Path")]
      public string gxTpr_Path
      {
         get {
            return gxTv_SdtCAPkiCertificateSDT_Path ;
         }

         set {
            gxTv_SdtCAPkiCertificateSDT_Path = value;
            SetDirty("Path");
         }

      }

      [SoapElement(ElementName="RawData")]
      [XmlElement(ElementName="RawData")]
      public string gxTpr_Rawdata
      {
         get {
            return gxTv_SdtCAPkiCertificateSDT_Rawdata ;
         }

         set {
            gxTv_SdtCAPkiCertificateSDT_Rawdata = value;
            SetDirty("Rawdata");
         }

      }

      [SoapElement(ElementName="IssuerDNBase64")]
      [XmlElement(ElementName="IssuerDNBase64")]
      public string gxTpr_Issuerdnbase64
      {
         get {
            return gxTv_SdtCAPkiCertificateSDT_Issuerdnbase64 ;
         }

         set {
            gxTv_SdtCAPkiCertificateSDT_Issuerdnbase64 = value;
            SetDirty("Issuerdnbase64");
         }

      }

      [SoapElement(ElementName="IssuerName")]
      [XmlElement(ElementName="IssuerName")]
      public string gxTpr_Issuername
      {
         get {
            return gxTv_SdtCAPkiCertificateSDT_Issuername ;
         }

         set {
            gxTv_SdtCAPkiCertificateSDT_Issuername = value;
            SetDirty("Issuername");
         }

      }

      [SoapElement(ElementName="SerialNumber")]
      [XmlElement(ElementName="SerialNumber")]
      public string gxTpr_Serialnumber
      {
         get {
            return gxTv_SdtCAPkiCertificateSDT_Serialnumber ;
         }

         set {
            gxTv_SdtCAPkiCertificateSDT_Serialnumber = value;
            SetDirty("Serialnumber");
         }

      }

      [SoapElement(ElementName="ValidFrom")]
      [XmlElement(ElementName="ValidFrom")]
      public DateTime gxTpr_Validfrom
      {
         get {
            return gxTv_SdtCAPkiCertificateSDT_Validfrom ;
         }

         set {
            gxTv_SdtCAPkiCertificateSDT_Validfrom = value;
            SetDirty("Validfrom");
         }

      }

      [SoapElement(ElementName="ValidTo")]
      [XmlElement(ElementName="ValidTo")]
      public DateTime gxTpr_Validto
      {
         get {
            return gxTv_SdtCAPkiCertificateSDT_Validto ;
         }

         set {
            gxTv_SdtCAPkiCertificateSDT_Validto = value;
            SetDirty("Validto");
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
         gxTv_SdtCAPkiCertificateSDT_Ownerid = "";
         gxTv_SdtCAPkiCertificateSDT_Path = "";
         gxTv_SdtCAPkiCertificateSDT_Rawdata = "";
         gxTv_SdtCAPkiCertificateSDT_Issuerdnbase64 = "";
         gxTv_SdtCAPkiCertificateSDT_Issuername = "";
         gxTv_SdtCAPkiCertificateSDT_Serialnumber = "";
         gxTv_SdtCAPkiCertificateSDT_Validfrom = (DateTime)(DateTime.MinValue);
         gxTv_SdtCAPkiCertificateSDT_Validto = (DateTime)(DateTime.MinValue);
         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected long gxTv_SdtCAPkiCertificateSDT_Internalid;

      protected string gxTv_SdtCAPkiCertificateSDT_Ownerid;

      protected string gxTv_SdtCAPkiCertificateSDT_Path;

      protected string gxTv_SdtCAPkiCertificateSDT_Rawdata;

      protected string gxTv_SdtCAPkiCertificateSDT_Issuerdnbase64;

      protected string gxTv_SdtCAPkiCertificateSDT_Issuername;

      protected string gxTv_SdtCAPkiCertificateSDT_Serialnumber;

      protected DateTime gxTv_SdtCAPkiCertificateSDT_Validfrom;

      protected DateTime gxTv_SdtCAPkiCertificateSDT_Validto;

   }
}
