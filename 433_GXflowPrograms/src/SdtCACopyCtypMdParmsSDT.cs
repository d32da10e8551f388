// Written from its callers (issue 19): a record of the workflow that no part holds. Its one member is
// the commit flag its callers use (479's PcActyPmdCopy reads it; 479's pcaapicon fills it from its own parameters'
// CACommit); its element name, type and XML namespace are those of the other CA parameter records.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="CACopyCtypMdParmsSDT")]
   [XmlType(TypeName="CACopyCtypMdParmsSDT", Namespace="GXflow")]
   [Serializable]
   public class SdtCACopyCtypMdParmsSDT : GxUserType
   {
      public SdtCACopyCtypMdParmsSDT( )
      {
         /* Constructor for serialization */
      }

      public SdtCACopyCtypMdParmsSDT(IGxContext context)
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
         AddObjectProperty("CACommit", gxTv_SdtCACopyCtypMdParmsSDT_Cacommit, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="CACommit")]
      [XmlElement(ElementName="CACommit")]
      public short gxTpr_Cacommit
      {
         get {
            return gxTv_SdtCACopyCtypMdParmsSDT_Cacommit ;
         }

         set {
            gxTv_SdtCACopyCtypMdParmsSDT_Cacommit = value;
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

      protected short gxTv_SdtCACopyCtypMdParmsSDT_Cacommit;

   }
}
