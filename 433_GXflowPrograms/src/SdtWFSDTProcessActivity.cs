// Written from its callers (issue 19): a record of the workflow that no part holds. Its members and types
// are those its callers set (692's ProcessActivityCounts and 559's ProcessActivityProcedure: a process's
// opened, closed and aborted instance counts); the XML namespace is that of the workflow's other WFSDT
// records, and no file gives the members' element names, which follow the members' own.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="WFSDTProcessActivity")]
   [XmlType(TypeName="WFSDTProcessActivity", Namespace="GXflow")]
   [Serializable]
   public class SdtWFSDTProcessActivity : GxUserType
   {
      public SdtWFSDTProcessActivity( )
      {
         /* Constructor for serialization */
      }

      public SdtWFSDTProcessActivity(IGxContext context)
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
         AddObjectProperty("Opened", gxTv_SdtWFSDTProcessActivity_Opened, false);
         AddObjectProperty("Closed", gxTv_SdtWFSDTProcessActivity_Closed, false);
         AddObjectProperty("Aborted", gxTv_SdtWFSDTProcessActivity_Aborted, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="Opened")]
      [XmlElement(ElementName="Opened")]
      public long gxTpr_Opened
      {
         get {
            return gxTv_SdtWFSDTProcessActivity_Opened ;
         }

         set {
            gxTv_SdtWFSDTProcessActivity_Opened = value;
            SetDirty("Opened");
         }

      }

      [SoapElement(ElementName="Closed")]
      [XmlElement(ElementName="Closed")]
      public long gxTpr_Closed
      {
         get {
            return gxTv_SdtWFSDTProcessActivity_Closed ;
         }

         set {
            gxTv_SdtWFSDTProcessActivity_Closed = value;
            SetDirty("Closed");
         }

      }

      [SoapElement(ElementName="Aborted")]
      [XmlElement(ElementName="Aborted")]
      public long gxTpr_Aborted
      {
         get {
            return gxTv_SdtWFSDTProcessActivity_Aborted ;
         }

         set {
            gxTv_SdtWFSDTProcessActivity_Aborted = value;
            SetDirty("Aborted");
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

      protected long gxTv_SdtWFSDTProcessActivity_Opened;

      protected long gxTv_SdtWFSDTProcessActivity_Closed;

      protected long gxTv_SdtWFSDTProcessActivity_Aborted;

   }
}
