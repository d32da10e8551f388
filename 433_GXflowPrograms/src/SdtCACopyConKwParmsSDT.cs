// Written from its callers (issue 19): a record of the workflow that no part holds. Its one member is
// the commit flag its callers use (463's pcaconkwcopy reads it; 459's pcachkincon fills it from its own parameters'
// CACommit); its element name, type and XML namespace are those of the other CA parameter records.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="CACopyConKwParmsSDT")]
   [XmlType(TypeName="CACopyConKwParmsSDT", Namespace="GXflow")]
   [Serializable]
   public class SdtCACopyConKwParmsSDT : GxUserType
   {
      public SdtCACopyConKwParmsSDT( )
      {
         /* Constructor for serialization */
      }

      public SdtCACopyConKwParmsSDT(IGxContext context)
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
         AddObjectProperty("CACommit", gxTv_SdtCACopyConKwParmsSDT_Cacommit, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="CACommit")]
      [XmlElement(ElementName="CACommit")]
      public short gxTpr_Cacommit
      {
         get {
            return gxTv_SdtCACopyConKwParmsSDT_Cacommit ;
         }

         set {
            gxTv_SdtCACopyConKwParmsSDT_Cacommit = value;
            SetDirty("Cacommit");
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
         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected short gxTv_SdtCACopyConKwParmsSDT_Cacommit;

   }
}
