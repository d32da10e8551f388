// Written from its callers (issue 19): a record of the workflow that no part holds. Its members and types
// are those its caller sets (692's pwfprocessinstancetrend: a day's opened, closed, aborted and active
// instance counts); the item name and namespace are those of the collection it makes; no file gives the
// members' element names, which follow the members' own.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="WFSDTProcessInstanceTrend.Item")]
   [XmlType(TypeName="WFSDTProcessInstanceTrend.Item", Namespace="GXflow")]
   [Serializable]
   public class SdtWFSDTProcessInstanceTrend_Item : GxUserType
   {
      public SdtWFSDTProcessInstanceTrend_Item( )
      {
         /* Constructor for serialization */
      }

      public SdtWFSDTProcessInstanceTrend_Item(IGxContext context)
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
         AddObjectProperty("Date", DateTimeUtil.DToC2( gxTv_SdtWFSDTProcessInstanceTrend_Item_Date), false);
         AddObjectProperty("Opened", gxTv_SdtWFSDTProcessInstanceTrend_Item_Opened, false);
         AddObjectProperty("Closed", gxTv_SdtWFSDTProcessInstanceTrend_Item_Closed, false);
         AddObjectProperty("Aborted", gxTv_SdtWFSDTProcessInstanceTrend_Item_Aborted, false);
         AddObjectProperty("Active", gxTv_SdtWFSDTProcessInstanceTrend_Item_Active, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="Date")]
      [XmlElement(ElementName="Date")]
      public DateTime gxTpr_Date
      {
         get {
            return gxTv_SdtWFSDTProcessInstanceTrend_Item_Date ;
         }

         set {
            gxTv_SdtWFSDTProcessInstanceTrend_Item_Date = value;
            SetDirty("Date");
         }

      }

      [SoapElement(ElementName="Opened")]
      [XmlElement(ElementName="Opened")]
      public long gxTpr_Opened
      {
         get {
            return gxTv_SdtWFSDTProcessInstanceTrend_Item_Opened ;
         }

         set {
            gxTv_SdtWFSDTProcessInstanceTrend_Item_Opened = value;
            SetDirty("Opened");
         }

      }

      [SoapElement(ElementName="Closed")]
      [XmlElement(ElementName="Closed")]
      public long gxTpr_Closed
      {
         get {
            return gxTv_SdtWFSDTProcessInstanceTrend_Item_Closed ;
         }

         set {
            gxTv_SdtWFSDTProcessInstanceTrend_Item_Closed = value;
            SetDirty("Closed");
         }

      }

      [SoapElement(ElementName="Aborted")]
      [XmlElement(ElementName="Aborted")]
      public long gxTpr_Aborted
      {
         get {
            return gxTv_SdtWFSDTProcessInstanceTrend_Item_Aborted ;
         }

         set {
            gxTv_SdtWFSDTProcessInstanceTrend_Item_Aborted = value;
            SetDirty("Aborted");
         }

      }

      [SoapElement(ElementName="Active")]
      [XmlElement(ElementName="Active")]
      public long gxTpr_Active
      {
         get {
            return gxTv_SdtWFSDTProcessInstanceTrend_Item_Active ;
         }

         set {
            gxTv_SdtWFSDTProcessInstanceTrend_Item_Active = value;
            SetDirty("Active");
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
         gxTv_SdtWFSDTProcessInstanceTrend_Item_Date = (DateTime)(DateTime.MinValue);
         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected DateTime gxTv_SdtWFSDTProcessInstanceTrend_Item_Date;

      protected long gxTv_SdtWFSDTProcessInstanceTrend_Item_Opened;

      protected long gxTv_SdtWFSDTProcessInstanceTrend_Item_Closed;

      protected long gxTv_SdtWFSDTProcessInstanceTrend_Item_Aborted;

      protected long gxTv_SdtWFSDTProcessInstanceTrend_Item_Active;

   }
}
