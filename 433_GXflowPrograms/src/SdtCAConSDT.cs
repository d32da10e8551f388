// Written from its callers (issue 19): a record of the workflow that no part holds. Its members,
// their XML/JSON names and types are those its callers use and its REST view
// (SdtCAConSDT_RESTInterface) reads and writes.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="CAConSDT")]
   [XmlType(TypeName="CAConSDT", Namespace="GXflow")]
   [Serializable]
   public class SdtCAConSDT : GxUserType
   {
      public SdtCAConSDT( )
      {
         /* Constructor for serialization */
      }

      public SdtCAConSDT(IGxContext context)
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
         AddObjectProperty("CAConId", gxTv_SdtCAConSDT_Caconid, false);
         AddObjectProperty("CAConLng", gxTv_SdtCAConSDT_Caconlng, false);
         AddObjectProperty("CAConVers", gxTv_SdtCAConSDT_Caconvers, false);
         AddObjectProperty("CAConResp", gxTv_SdtCAConSDT_Caconresp, false);
         AddObjectProperty("CACtypId", gxTv_SdtCAConSDT_Cactypid, false);
         AddObjectProperty("CACtypAppId", gxTv_SdtCAConSDT_Cactypappid, false);
         AddObjectProperty("CAConTit", gxTv_SdtCAConSDT_Cacontit, false);
         AddObjectProperty("CAConSum", gxTv_SdtCAConSDT_Caconsum, false);
         AddObjectProperty("CAEstAppId", gxTv_SdtCAConSDT_Caestappid, false);
         AddObjectProperty("CAEstId", gxTv_SdtCAConSDT_Caestid, false);
         AddObjectProperty("CAConFchCre", DateTimeUtil.TToC2( gxTv_SdtCAConSDT_Caconfchcre), false);
         AddObjectProperty("CAConFchLstMod", DateTimeUtil.TToC2( gxTv_SdtCAConSDT_Caconfchlstmod), false);
         AddObjectProperty("CAConChkOut", gxTv_SdtCAConSDT_Caconchkout, false);
         AddObjectProperty("CAConTmeChkOut", DateTimeUtil.TToC2( gxTv_SdtCAConSDT_Cacontmechkout), false);
         AddObjectProperty("CAConRspChkOut", gxTv_SdtCAConSDT_Caconrspchkout, false);
         AddObjectProperty("CAConBlob", gxTv_SdtCAConSDT_Caconblob, false);
         AddObjectProperty("CAConLvch", gxTv_SdtCAConSDT_Caconlvch, false);
         AddObjectProperty("CAConURL", gxTv_SdtCAConSDT_Caconurl, false);
         AddObjectProperty("CAConChar", gxTv_SdtCAConSDT_Caconchar, false);
         AddObjectProperty("CAConFleNme", gxTv_SdtCAConSDT_Caconflenme, false);
         AddObjectProperty("CAConTmp", gxTv_SdtCAConSDT_Cacontmp, false);
         AddObjectProperty("CAConBlobCnt", gxTv_SdtCAConSDT_Caconblobcnt, false);
         AddObjectProperty("CAConSigned", gxTv_SdtCAConSDT_Caconsigned, false);
         AddObjectProperty("CACertOwner", gxTv_SdtCAConSDT_Cacertowner, false);
         AddObjectProperty("CAConCertId", gxTv_SdtCAConSDT_Caconcertid, false);
         AddObjectProperty("CACertRawData", gxTv_SdtCAConSDT_Cacertrawdata, false);
         AddObjectProperty("CAConDigSign", gxTv_SdtCAConSDT_Cacondigsign, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="CAConId")]
      [XmlElement(ElementName="CAConId")]
      public long gxTpr_Caconid
      {
         get {
            return gxTv_SdtCAConSDT_Caconid ;
         }

         set {
            gxTv_SdtCAConSDT_Caconid = value;
            SetDirty("Caconid");
         }

      }

      [SoapElement(ElementName="CAConLng")]
      [XmlElement(ElementName="CAConLng")]
      public string gxTpr_Caconlng
      {
         get {
            return gxTv_SdtCAConSDT_Caconlng ;
         }

         set {
            gxTv_SdtCAConSDT_Caconlng = value;
            SetDirty("Caconlng");
         }

      }

      [SoapElement(ElementName="CAConVers")]
      [XmlElement(ElementName="CAConVers")]
      public int gxTpr_Caconvers
      {
         get {
            return gxTv_SdtCAConSDT_Caconvers ;
         }

         set {
            gxTv_SdtCAConSDT_Caconvers = value;
            SetDirty("Caconvers");
         }

      }

      [SoapElement(ElementName="CAConResp")]
      [XmlElement(ElementName="CAConResp")]
      public string gxTpr_Caconresp
      {
         get {
            return gxTv_SdtCAConSDT_Caconresp ;
         }

         set {
            gxTv_SdtCAConSDT_Caconresp = value;
            SetDirty("Caconresp");
         }

      }

      [SoapElement(ElementName="CACtypId")]
      [XmlElement(ElementName="CACtypId")]
      public long gxTpr_Cactypid
      {
         get {
            return gxTv_SdtCAConSDT_Cactypid ;
         }

         set {
            gxTv_SdtCAConSDT_Cactypid = value;
            SetDirty("Cactypid");
         }

      }

      [SoapElement(ElementName="CACtypAppId")]
      [XmlElement(ElementName="CACtypAppId")]
      public long gxTpr_Cactypappid
      {
         get {
            return gxTv_SdtCAConSDT_Cactypappid ;
         }

         set {
            gxTv_SdtCAConSDT_Cactypappid = value;
            SetDirty("Cactypappid");
         }

      }

      [SoapElement(ElementName="CAConTit")]
      [XmlElement(ElementName="CAConTit")]
      public string gxTpr_Cacontit
      {
         get {
            return gxTv_SdtCAConSDT_Cacontit ;
         }

         set {
            gxTv_SdtCAConSDT_Cacontit = value;
            SetDirty("Cacontit");
         }

      }

      [SoapElement(ElementName="CAConSum")]
      [XmlElement(ElementName="CAConSum")]
      public string gxTpr_Caconsum
      {
         get {
            return gxTv_SdtCAConSDT_Caconsum ;
         }

         set {
            gxTv_SdtCAConSDT_Caconsum = value;
            SetDirty("Caconsum");
         }

      }

      [SoapElement(ElementName="CAEstAppId")]
      [XmlElement(ElementName="CAEstAppId")]
      public long gxTpr_Caestappid
      {
         get {
            return gxTv_SdtCAConSDT_Caestappid ;
         }

         set {
            gxTv_SdtCAConSDT_Caestappid = value;
            SetDirty("Caestappid");
         }

      }

      [SoapElement(ElementName="CAEstId")]
      [XmlElement(ElementName="CAEstId")]
      public long gxTpr_Caestid
      {
         get {
            return gxTv_SdtCAConSDT_Caestid ;
         }

         set {
            gxTv_SdtCAConSDT_Caestid = value;
            SetDirty("Caestid");
         }

      }

      [SoapElement(ElementName="CAConFchCre")]
      [XmlElement(ElementName="CAConFchCre", IsNullable=true)]
      public DateTime gxTpr_Caconfchcre
      {
         get {
            return gxTv_SdtCAConSDT_Caconfchcre ;
         }

         set {
            gxTv_SdtCAConSDT_Caconfchcre = value;
            SetDirty("Caconfchcre");
         }

      }

      [SoapElement(ElementName="CAConFchLstMod")]
      [XmlElement(ElementName="CAConFchLstMod", IsNullable=true)]
      public DateTime gxTpr_Caconfchlstmod
      {
         get {
            return gxTv_SdtCAConSDT_Caconfchlstmod ;
         }

         set {
            gxTv_SdtCAConSDT_Caconfchlstmod = value;
            SetDirty("Caconfchlstmod");
         }

      }

      [SoapElement(ElementName="CAConChkOut")]
      [XmlElement(ElementName="CAConChkOut")]
      public short gxTpr_Caconchkout
      {
         get {
            return gxTv_SdtCAConSDT_Caconchkout ;
         }

         set {
            gxTv_SdtCAConSDT_Caconchkout = value;
            SetDirty("Caconchkout");
         }

      }

      [SoapElement(ElementName="CAConTmeChkOut")]
      [XmlElement(ElementName="CAConTmeChkOut", IsNullable=true)]
      public DateTime gxTpr_Cacontmechkout
      {
         get {
            return gxTv_SdtCAConSDT_Cacontmechkout ;
         }

         set {
            gxTv_SdtCAConSDT_Cacontmechkout = value;
            SetDirty("Cacontmechkout");
         }

      }

      [SoapElement(ElementName="CAConRspChkOut")]
      [XmlElement(ElementName="CAConRspChkOut")]
      public string gxTpr_Caconrspchkout
      {
         get {
            return gxTv_SdtCAConSDT_Caconrspchkout ;
         }

         set {
            gxTv_SdtCAConSDT_Caconrspchkout = value;
            SetDirty("Caconrspchkout");
         }

      }

      [SoapElement(ElementName="CAConBlob")]
      [XmlElement(ElementName="CAConBlob")]
      public string gxTpr_Caconblob
      {
         get {
            return gxTv_SdtCAConSDT_Caconblob ;
         }

         set {
            gxTv_SdtCAConSDT_Caconblob = value;
            SetDirty("Caconblob");
         }

      }

      [SoapElement(ElementName="CAConLvch")]
      [XmlElement(ElementName="CAConLvch")]
      public string gxTpr_Caconlvch
      {
         get {
            return gxTv_SdtCAConSDT_Caconlvch ;
         }

         set {
            gxTv_SdtCAConSDT_Caconlvch = value;
            SetDirty("Caconlvch");
         }

      }

      [SoapElement(ElementName="CAConURL")]
      [XmlElement(ElementName="CAConURL")]
      public string gxTpr_Caconurl
      {
         get {
            return gxTv_SdtCAConSDT_Caconurl ;
         }

         set {
            gxTv_SdtCAConSDT_Caconurl = value;
            SetDirty("Caconurl");
         }

      }

      [SoapElement(ElementName="CAConChar")]
      [XmlElement(ElementName="CAConChar")]
      public string gxTpr_Caconchar
      {
         get {
            return gxTv_SdtCAConSDT_Caconchar ;
         }

         set {
            gxTv_SdtCAConSDT_Caconchar = value;
            SetDirty("Caconchar");
         }

      }

      [SoapElement(ElementName="CAConFleNme")]
      [XmlElement(ElementName="CAConFleNme")]
      public string gxTpr_Caconflenme
      {
         get {
            return gxTv_SdtCAConSDT_Caconflenme ;
         }

         set {
            gxTv_SdtCAConSDT_Caconflenme = value;
            SetDirty("Caconflenme");
         }

      }

      [SoapElement(ElementName="CAConTmp")]
      [XmlElement(ElementName="CAConTmp")]
      public short gxTpr_Cacontmp
      {
         get {
            return gxTv_SdtCAConSDT_Cacontmp ;
         }

         set {
            gxTv_SdtCAConSDT_Cacontmp = value;
            SetDirty("Cacontmp");
         }

      }

      [SoapElement(ElementName="CAConBlobCnt")]
      [XmlElement(ElementName="CAConBlobCnt")]
      public short gxTpr_Caconblobcnt
      {
         get {
            return gxTv_SdtCAConSDT_Caconblobcnt ;
         }

         set {
            gxTv_SdtCAConSDT_Caconblobcnt = value;
            SetDirty("Caconblobcnt");
         }

      }

      [SoapElement(ElementName="CAConSigned")]
      [XmlElement(ElementName="CAConSigned")]
      public short gxTpr_Caconsigned
      {
         get {
            return gxTv_SdtCAConSDT_Caconsigned ;
         }

         set {
            gxTv_SdtCAConSDT_Caconsigned = value;
            SetDirty("Caconsigned");
         }

      }

      [SoapElement(ElementName="CACertOwner")]
      [XmlElement(ElementName="CACertOwner")]
      public string gxTpr_Cacertowner
      {
         get {
            return gxTv_SdtCAConSDT_Cacertowner ;
         }

         set {
            gxTv_SdtCAConSDT_Cacertowner = value;
            SetDirty("Cacertowner");
         }

      }

      [SoapElement(ElementName="CAConCertId")]
      [XmlElement(ElementName="CAConCertId")]
      public long gxTpr_Caconcertid
      {
         get {
            return gxTv_SdtCAConSDT_Caconcertid ;
         }

         set {
            gxTv_SdtCAConSDT_Caconcertid = value;
            SetDirty("Caconcertid");
         }

      }

      [SoapElement(ElementName="CACertRawData")]
      [XmlElement(ElementName="CACertRawData")]
      public string gxTpr_Cacertrawdata
      {
         get {
            return gxTv_SdtCAConSDT_Cacertrawdata ;
         }

         set {
            gxTv_SdtCAConSDT_Cacertrawdata = value;
            SetDirty("Cacertrawdata");
         }

      }

      [SoapElement(ElementName="CAConDigSign")]
      [XmlElement(ElementName="CAConDigSign")]
      public string gxTpr_Cacondigsign
      {
         get {
            return gxTv_SdtCAConSDT_Cacondigsign ;
         }

         set {
            gxTv_SdtCAConSDT_Cacondigsign = value;
            SetDirty("Cacondigsign");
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
         gxTv_SdtCAConSDT_Caconlng = "";
         gxTv_SdtCAConSDT_Caconresp = "";
         gxTv_SdtCAConSDT_Cacontit = "";
         gxTv_SdtCAConSDT_Caconsum = "";
         gxTv_SdtCAConSDT_Caconfchcre = (DateTime)(DateTime.MinValue);
         gxTv_SdtCAConSDT_Caconfchlstmod = (DateTime)(DateTime.MinValue);
         gxTv_SdtCAConSDT_Cacontmechkout = (DateTime)(DateTime.MinValue);
         gxTv_SdtCAConSDT_Caconrspchkout = "";
         gxTv_SdtCAConSDT_Caconblob = "";
         gxTv_SdtCAConSDT_Caconlvch = "";
         gxTv_SdtCAConSDT_Caconurl = "";
         gxTv_SdtCAConSDT_Caconchar = "";
         gxTv_SdtCAConSDT_Caconflenme = "";
         gxTv_SdtCAConSDT_Cacertowner = "";
         gxTv_SdtCAConSDT_Cacertrawdata = "";
         gxTv_SdtCAConSDT_Cacondigsign = "";
         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected long gxTv_SdtCAConSDT_Caconid;

      protected string gxTv_SdtCAConSDT_Caconlng;

      protected int gxTv_SdtCAConSDT_Caconvers;

      protected string gxTv_SdtCAConSDT_Caconresp;

      protected long gxTv_SdtCAConSDT_Cactypid;

      protected long gxTv_SdtCAConSDT_Cactypappid;

      protected string gxTv_SdtCAConSDT_Cacontit;

      protected string gxTv_SdtCAConSDT_Caconsum;

      protected long gxTv_SdtCAConSDT_Caestappid;

      protected long gxTv_SdtCAConSDT_Caestid;

      protected DateTime gxTv_SdtCAConSDT_Caconfchcre;

      protected DateTime gxTv_SdtCAConSDT_Caconfchlstmod;

      protected short gxTv_SdtCAConSDT_Caconchkout;

      protected DateTime gxTv_SdtCAConSDT_Cacontmechkout;

      protected string gxTv_SdtCAConSDT_Caconrspchkout;

      protected string gxTv_SdtCAConSDT_Caconblob;

      protected string gxTv_SdtCAConSDT_Caconlvch;

      protected string gxTv_SdtCAConSDT_Caconurl;

      protected string gxTv_SdtCAConSDT_Caconchar;

      protected string gxTv_SdtCAConSDT_Caconflenme;

      protected short gxTv_SdtCAConSDT_Cacontmp;

      protected short gxTv_SdtCAConSDT_Caconblobcnt;

      protected short gxTv_SdtCAConSDT_Caconsigned;

      protected string gxTv_SdtCAConSDT_Cacertowner;

      protected long gxTv_SdtCAConSDT_Caconcertid;

      protected string gxTv_SdtCAConSDT_Cacertrawdata;

      protected string gxTv_SdtCAConSDT_Cacondigsign;

   }
}
