// Written from its callers (issue 19): a record of the workflow that no part holds. Its members,
// their XML/JSON names and types are those its callers use.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="WFSDTCalendar.Holiday")]
   [XmlType(TypeName="WFSDTCalendar.Holiday", Namespace="GXflow")]
   [Serializable]
   public class SdtWFSDTCalendar_Holiday : GxUserType
   {
      public SdtWFSDTCalendar_Holiday( )
      {
         /* Constructor for serialization */
      }

      public SdtWFSDTCalendar_Holiday(IGxContext context)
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
         AddObjectProperty("Date", DateTimeUtil.DToC2( gxTv_SdtWFSDTCalendar_Holiday_Date), false);
         AddObjectProperty("Month", gxTv_SdtWFSDTCalendar_Holiday_Month, false);
         AddObjectProperty("Day", gxTv_SdtWFSDTCalendar_Holiday_Day, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="Date")]
      [XmlElement(ElementName="Date", IsNullable=true)]
      public DateTime gxTpr_Date
      {
         get {
            return gxTv_SdtWFSDTCalendar_Holiday_Date ;
         }

         set {
            gxTv_SdtWFSDTCalendar_Holiday_Date = value;
            SetDirty("Date");
         }

      }

      [SoapElement(ElementName="Month")]
      [XmlElement(ElementName="Month")]
      public short gxTpr_Month
      {
         get {
            return gxTv_SdtWFSDTCalendar_Holiday_Month ;
         }

         set {
            gxTv_SdtWFSDTCalendar_Holiday_Month = value;
            SetDirty("Month");
         }

      }

      [SoapElement(ElementName="Day")]
      [XmlElement(ElementName="Day")]
      public short gxTpr_Day
      {
         get {
            return gxTv_SdtWFSDTCalendar_Holiday_Day ;
         }

         set {
            gxTv_SdtWFSDTCalendar_Holiday_Day = value;
            SetDirty("Day");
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
         gxTv_SdtWFSDTCalendar_Holiday_Date = (DateTime)(DateTime.MinValue);
         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected DateTime gxTv_SdtWFSDTCalendar_Holiday_Date;

      protected short gxTv_SdtWFSDTCalendar_Holiday_Month;

      protected short gxTv_SdtWFSDTCalendar_Holiday_Day;

   }
}
