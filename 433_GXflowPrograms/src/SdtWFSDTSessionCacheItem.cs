// Written from its callers (issue 19): a record of the workflow that no part holds. Its members
// are those its callers use: the user of a signed-in session and when it connected, which
// pwfupdatesessioncache and pwfloadsessionscache keep as JSON in the cache of sessions
// (GXFLOW_SESSIONS) under the session's handle, pwfgetsession reads back and pwfcsh checks.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="WFSDTSessionCacheItem")]
   [XmlType(TypeName="WFSDTSessionCacheItem", Namespace="GXflow")]
   [Serializable]
   public class SdtWFSDTSessionCacheItem : GxUserType
   {
      public SdtWFSDTSessionCacheItem( )
      {
         /* Constructor for serialization */
      }

      public SdtWFSDTSessionCacheItem(IGxContext context)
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
         AddObjectProperty("User", gxTv_SdtWFSDTSessionCacheItem_User, false);
         AddObjectProperty("Timestamp", DateTimeUtil.TToC2( gxTv_SdtWFSDTSessionCacheItem_Timestamp), false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="User")]
      [XmlElement(ElementName="User")]
      public string gxTpr_User
      {
         get {
            return gxTv_SdtWFSDTSessionCacheItem_User ;
         }

         set {
            gxTv_SdtWFSDTSessionCacheItem_User = value;
            SetDirty("User");
         }

      }

      [SoapElement(ElementName="Timestamp")]
      [XmlElement(ElementName="Timestamp", IsNullable=true)]
      public DateTime gxTpr_Timestamp
      {
         get {
            return gxTv_SdtWFSDTSessionCacheItem_Timestamp ;
         }

         set {
            gxTv_SdtWFSDTSessionCacheItem_Timestamp = value;
            SetDirty("Timestamp");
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
         gxTv_SdtWFSDTSessionCacheItem_User = "";
         gxTv_SdtWFSDTSessionCacheItem_Timestamp = (DateTime)(DateTime.MinValue);
         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected string gxTv_SdtWFSDTSessionCacheItem_User;

      protected DateTime gxTv_SdtWFSDTSessionCacheItem_Timestamp;

   }
}
