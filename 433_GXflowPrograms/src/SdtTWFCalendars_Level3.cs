// Written from its callers (issue 19): no part holds this record. It is the third level of the
// calendar transaction (TWFCalendars.Level3: the holidays given by date, table WFHolidaysDate),
// with the members twfcalendars_bc (612_GXflowPrograms) reads and writes, its REST view
// SdtTWFCalendars_Level3_RESTInterface and SdtTWFCalendars' level collection, in the style of
// SdtTWFCalendars_Level2Item beside it.
using System;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
namespace GXflow.Programs {
   [XmlRoot(ElementName="TWFCalendars.Level3")]
   [XmlType(TypeName="TWFCalendars.Level3" , Namespace="GXflow" )]
   [Serializable]
   public class SdtTWFCalendars_Level3 : GxSilentTrnSdt, GeneXus.Utils.IGxSilentTrnGridItem
   {
      public SdtTWFCalendars_Level3( )
      {
         /* Constructor for serialization */
         gxTv_SdtTWFCalendars_Level3_Mode = "";
      }

      public SdtTWFCalendars_Level3( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      public override GeneXus.Utils.PrireNor GetMetadata( )
      {
         GeneXus.Utils.PrireNor metadata = new GeneXus.Utils.PrireNor();
         metadata.Set("Name", "Level3");
         metadata.Set("BT", "WFHolidaysDate");
         metadata.Set("PK", "[ \"WFHolDate\" ]");
         metadata.Set("FKList", "[ { \"FK\":[ \"WFCalId\" ],\"FKMap\":[  ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("WFHolDate", gxTv_SdtTWFCalendars_Level3_Wfholdate, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFCalendars_Level3_Mode, false);
            AddObjectProperty("Modified", gxTv_SdtTWFCalendars_Level3_Modified, false);
            AddObjectProperty("Initialized", gxTv_SdtTWFCalendars_Level3_Initialized, false);
            AddObjectProperty("WFHolDate_Z", gxTv_SdtTWFCalendars_Level3_Wfholdate_Z, false);
         }
      }

      [XmlElement(ElementName="WFHolDate" , DataType="date")]
      public DateTime gxTpr_Wfholdate
      {
         get {
            return gxTv_SdtTWFCalendars_Level3_Wfholdate ;
         }

         set {
            gxTv_SdtTWFCalendars_Level3_Wfholdate = value;
            gxTv_SdtTWFCalendars_Level3_Modified = 1 ;
         }

      }

      [XmlElement(ElementName="Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTWFCalendars_Level3_Mode ;
         }

         set {
            gxTv_SdtTWFCalendars_Level3_Mode = value;
         }

      }

      [XmlElement(ElementName="Modified" )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtTWFCalendars_Level3_Modified ;
         }

         set {
            gxTv_SdtTWFCalendars_Level3_Modified = value;
         }

      }

      [XmlElement(ElementName="Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTWFCalendars_Level3_Initialized ;
         }

         set {
            gxTv_SdtTWFCalendars_Level3_Initialized = value;
            gxTv_SdtTWFCalendars_Level3_Modified = 1 ;
         }

      }

      [XmlElement(ElementName="WFHolDate_Z" , DataType="date")]
      public DateTime gxTpr_Wfholdate_Z
      {
         get {
            return gxTv_SdtTWFCalendars_Level3_Wfholdate_Z ;
         }

         set {
            gxTv_SdtTWFCalendars_Level3_Wfholdate_Z = value;
         }

      }

      public void initialize( )
      {
         gxTv_SdtTWFCalendars_Level3_Wfholdate = DateTime.MinValue;
         gxTv_SdtTWFCalendars_Level3_Mode = "";
         gxTv_SdtTWFCalendars_Level3_Wfholdate_Z = DateTime.MinValue;
         return  ;
      }

      private short gxTv_SdtTWFCalendars_Level3_Modified ;
      private short gxTv_SdtTWFCalendars_Level3_Initialized ;
      private string gxTv_SdtTWFCalendars_Level3_Mode ;
      private DateTime gxTv_SdtTWFCalendars_Level3_Wfholdate ;
      private DateTime gxTv_SdtTWFCalendars_Level3_Wfholdate_Z ;
   }
}
