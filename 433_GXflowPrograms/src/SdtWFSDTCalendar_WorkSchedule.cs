// Written from its callers (issue 19): a record of the workflow that no part holds. Its members,
// their XML/JSON names and types are those its callers use and its REST view
// (SdtWFSDTCalendar_WorkSchedule_RESTInterface) reads and writes.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="WFSDTCalendar.WorkSchedule")]
   [XmlType(TypeName="WFSDTCalendar.WorkSchedule", Namespace="GXflow")]
   [Serializable]
   public class SdtWFSDTCalendar_WorkSchedule : GxUserType
   {
      public SdtWFSDTCalendar_WorkSchedule( )
      {
         /* Constructor for serialization */
      }

      public SdtWFSDTCalendar_WorkSchedule(IGxContext context)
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
         AddObjectProperty("DayBegin", gxTv_SdtWFSDTCalendar_WorkSchedule_Daybegin, false);
         AddObjectProperty("HourBegin", gxTv_SdtWFSDTCalendar_WorkSchedule_Hourbegin, false);
         AddObjectProperty("DayEnd", gxTv_SdtWFSDTCalendar_WorkSchedule_Dayend, false);
         AddObjectProperty("HourEnd", gxTv_SdtWFSDTCalendar_WorkSchedule_Hourend, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="DayBegin")]
      [XmlElement(ElementName="DayBegin")]
      public short gxTpr_Daybegin
      {
         get {
            return gxTv_SdtWFSDTCalendar_WorkSchedule_Daybegin ;
         }

         set {
            gxTv_SdtWFSDTCalendar_WorkSchedule_Daybegin = value;
            SetDirty("Daybegin");
         }

      }

      [SoapElement(ElementName="HourBegin")]
      [XmlElement(ElementName="HourBegin")]
      public string gxTpr_Hourbegin
      {
         get {
            return gxTv_SdtWFSDTCalendar_WorkSchedule_Hourbegin ;
         }

         set {
            gxTv_SdtWFSDTCalendar_WorkSchedule_Hourbegin = value;
            SetDirty("Hourbegin");
         }

      }

      [SoapElement(ElementName="DayEnd")]
      [XmlElement(ElementName="DayEnd")]
      public short gxTpr_Dayend
      {
         get {
            return gxTv_SdtWFSDTCalendar_WorkSchedule_Dayend ;
         }

         set {
            gxTv_SdtWFSDTCalendar_WorkSchedule_Dayend = value;
            SetDirty("Dayend");
         }

      }

      [SoapElement(ElementName="HourEnd")]
      [XmlElement(ElementName="HourEnd")]
      public string gxTpr_Hourend
      {
         get {
            return gxTv_SdtWFSDTCalendar_WorkSchedule_Hourend ;
         }

         set {
            gxTv_SdtWFSDTCalendar_WorkSchedule_Hourend = value;
            SetDirty("Hourend");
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
         gxTv_SdtWFSDTCalendar_WorkSchedule_Hourbegin = "";
         gxTv_SdtWFSDTCalendar_WorkSchedule_Hourend = "";
         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected short gxTv_SdtWFSDTCalendar_WorkSchedule_Daybegin;

      protected string gxTv_SdtWFSDTCalendar_WorkSchedule_Hourbegin;

      protected short gxTv_SdtWFSDTCalendar_WorkSchedule_Dayend;

      protected string gxTv_SdtWFSDTCalendar_WorkSchedule_Hourend;

   }
}
