// Written from its callers (issue 19): no part holds the record of the business component twfstarttimer_bc;
// its members are the ones twfstarttimer_bc (612_GXflowPrograms) reads and writes, and the calls of apwfimpact.
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
namespace GXflow.Programs {
   [XmlRootAttribute(ElementName="TWFStartTimer")]
   [XmlTypeAttribute(TypeName="TWFStartTimer" , Namespace="GXflow" )]
   [Serializable]
   public class SdtTWFStartTimer : GxSilentTrnSdt
   {
      public SdtTWFStartTimer( )
      {
         gxTv_SdtTWFStartTimer_Wfstartprcenb = "";
         gxTv_SdtTWFStartTimer_Wfstartprcenb_Z = "";
         gxTv_SdtTWFStartTimer_Mode = "";
      }

      public SdtTWFStartTimer( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>Reads the record of the key (WFStartPrcId, WFStartTaskCod).</summary>
      public void Load( int AVWfstartprcid ,
                        short AVWfstarttaskcod )
      {
         getTransaction().LoadKey(new Object[] {(int)AVWfstartprcid,(short)AVWfstarttaskcod});
      }

      public override Object[][] GetBCKey( )
      {
         return (Object[][])(new Object[][]{new Object[]{"WFStartPrcId", typeof(int)}, new Object[]{"WFStartTaskCod", typeof(short)}}) ;
      }

      public override IGxCollection GetMessages( )
      {
         IGxCollection sdt = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GeneXus.Programs");
         msglist msglist = getTransaction().GetMessages();
         for ( short idx = 1 ; idx <= msglist.ItemCount ; idx++ )
         {
            SdtMessages_Message m_sdt = new SdtMessages_Message(context);
            m_sdt.gxTpr_Id = msglist.getItemValue(idx);
            m_sdt.gxTpr_Description = msglist.getItemText(idx);
            m_sdt.gxTpr_Type = msglist.getItemType(idx);
            sdt.Add(m_sdt, 0);
         }
         return sdt ;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("WFStartPrcEnb", gxTv_SdtTWFStartTimer_Wfstartprcenb, false);
         AddObjectProperty("WFStartLastTrigger", gxTv_SdtTWFStartTimer_Wfstartlasttrigger, false);
         AddObjectProperty("WFStartNextTrigger", gxTv_SdtTWFStartTimer_Wfstartnexttrigger, false);
         AddObjectProperty("WFStartPrcId", gxTv_SdtTWFStartTimer_Wfstartprcid, false);
         AddObjectProperty("WFStartTaskCod", gxTv_SdtTWFStartTimer_Wfstarttaskcod, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFStartTimer_Mode, false);
            AddObjectProperty("Initialized", gxTv_SdtTWFStartTimer_Initialized, false);
            AddObjectProperty("WFStartPrcEnb_Z", gxTv_SdtTWFStartTimer_Wfstartprcenb_Z, false);
            AddObjectProperty("WFStartLastTrigger_Z", gxTv_SdtTWFStartTimer_Wfstartlasttrigger_Z, false);
            AddObjectProperty("WFStartNextTrigger_Z", gxTv_SdtTWFStartTimer_Wfstartnexttrigger_Z, false);
            AddObjectProperty("WFStartPrcId_Z", gxTv_SdtTWFStartTimer_Wfstartprcid_Z, false);
            AddObjectProperty("WFStartTaskCod_Z", gxTv_SdtTWFStartTimer_Wfstarttaskcod_Z, false);
         }
      }

      [XmlElement(ElementName="WFStartPrcEnb")]
      public string gxTpr_Wfstartprcenb
      {
         get {
            return gxTv_SdtTWFStartTimer_Wfstartprcenb ;
         }

         set {
            gxTv_SdtTWFStartTimer_Wfstartprcenb = value;
         }
      }

      [XmlElement(ElementName="WFStartLastTrigger")]
      public DateTime gxTpr_Wfstartlasttrigger
      {
         get {
            return gxTv_SdtTWFStartTimer_Wfstartlasttrigger ;
         }

         set {
            gxTv_SdtTWFStartTimer_Wfstartlasttrigger = value;
         }
      }

      [XmlElement(ElementName="WFStartNextTrigger")]
      public DateTime gxTpr_Wfstartnexttrigger
      {
         get {
            return gxTv_SdtTWFStartTimer_Wfstartnexttrigger ;
         }

         set {
            gxTv_SdtTWFStartTimer_Wfstartnexttrigger = value;
         }
      }

      [XmlElement(ElementName="WFStartPrcId")]
      public int gxTpr_Wfstartprcid
      {
         get {
            return gxTv_SdtTWFStartTimer_Wfstartprcid ;
         }

         // A changed key is another record: the mode goes back to insert and the old values are cleared.
         set {
            if ( gxTv_SdtTWFStartTimer_Wfstartprcid != value )
            {
               gxTv_SdtTWFStartTimer_Mode = "INS";
               gxTv_SdtTWFStartTimer_Wfstartprcenb_Z = "";
               gxTv_SdtTWFStartTimer_Wfstartlasttrigger_Z = DateTime.MinValue;
               gxTv_SdtTWFStartTimer_Wfstartnexttrigger_Z = DateTime.MinValue;
               gxTv_SdtTWFStartTimer_Wfstartprcid_Z = 0;
               gxTv_SdtTWFStartTimer_Wfstarttaskcod_Z = 0;
            }
            gxTv_SdtTWFStartTimer_Wfstartprcid = value;
         }
      }

      [XmlElement(ElementName="WFStartTaskCod")]
      public short gxTpr_Wfstarttaskcod
      {
         get {
            return gxTv_SdtTWFStartTimer_Wfstarttaskcod ;
         }

         // A changed key is another record: the mode goes back to insert and the old values are cleared.
         set {
            if ( gxTv_SdtTWFStartTimer_Wfstarttaskcod != value )
            {
               gxTv_SdtTWFStartTimer_Mode = "INS";
               gxTv_SdtTWFStartTimer_Wfstartprcenb_Z = "";
               gxTv_SdtTWFStartTimer_Wfstartlasttrigger_Z = DateTime.MinValue;
               gxTv_SdtTWFStartTimer_Wfstartnexttrigger_Z = DateTime.MinValue;
               gxTv_SdtTWFStartTimer_Wfstartprcid_Z = 0;
               gxTv_SdtTWFStartTimer_Wfstarttaskcod_Z = 0;
            }
            gxTv_SdtTWFStartTimer_Wfstarttaskcod = value;
         }
      }

      [XmlElement(ElementName="Mode")]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTWFStartTimer_Mode ;
         }
         set {
            gxTv_SdtTWFStartTimer_Mode = value;
         }
      }

      [XmlElement(ElementName="Initialized")]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTWFStartTimer_Initialized ;
         }
         set {
            gxTv_SdtTWFStartTimer_Initialized = value;
         }
      }

      [XmlElement(ElementName="WFStartPrcEnb_Z")]
      public string gxTpr_Wfstartprcenb_Z
      {
         get {
            return gxTv_SdtTWFStartTimer_Wfstartprcenb_Z ;
         }
         set {
            gxTv_SdtTWFStartTimer_Wfstartprcenb_Z = value;
         }
      }

      [XmlElement(ElementName="WFStartLastTrigger_Z")]
      public DateTime gxTpr_Wfstartlasttrigger_Z
      {
         get {
            return gxTv_SdtTWFStartTimer_Wfstartlasttrigger_Z ;
         }
         set {
            gxTv_SdtTWFStartTimer_Wfstartlasttrigger_Z = value;
         }
      }

      [XmlElement(ElementName="WFStartNextTrigger_Z")]
      public DateTime gxTpr_Wfstartnexttrigger_Z
      {
         get {
            return gxTv_SdtTWFStartTimer_Wfstartnexttrigger_Z ;
         }
         set {
            gxTv_SdtTWFStartTimer_Wfstartnexttrigger_Z = value;
         }
      }

      [XmlElement(ElementName="WFStartPrcId_Z")]
      public int gxTpr_Wfstartprcid_Z
      {
         get {
            return gxTv_SdtTWFStartTimer_Wfstartprcid_Z ;
         }
         set {
            gxTv_SdtTWFStartTimer_Wfstartprcid_Z = value;
         }
      }

      [XmlElement(ElementName="WFStartTaskCod_Z")]
      public short gxTpr_Wfstarttaskcod_Z
      {
         get {
            return gxTv_SdtTWFStartTimer_Wfstarttaskcod_Z ;
         }
         set {
            gxTv_SdtTWFStartTimer_Wfstarttaskcod_Z = value;
         }
      }

      public void initialize( )
      {
         gxTv_SdtTWFStartTimer_Wfstartprcenb = "";
         gxTv_SdtTWFStartTimer_Wfstartprcenb_Z = "";
         gxTv_SdtTWFStartTimer_Mode = "";
         IGxSilentTrn obj = (IGxSilentTrn)ClassLoader.FindInstance("twfstarttimer","GXflow.Programs.twfstarttimer_bc", new Object[] {context}, constructorCallingAssembly);
         obj.initialize();
         obj.SetSDT(this, 1);
         setTransaction( obj) ;
         obj.SetMode("INS");
      }

      private short gxTv_SdtTWFStartTimer_Initialized ;
      private string gxTv_SdtTWFStartTimer_Mode ;
      private string gxTv_SdtTWFStartTimer_Wfstartprcenb ;
      private string gxTv_SdtTWFStartTimer_Wfstartprcenb_Z ;
      private DateTime gxTv_SdtTWFStartTimer_Wfstartlasttrigger ;
      private DateTime gxTv_SdtTWFStartTimer_Wfstartlasttrigger_Z ;
      private DateTime gxTv_SdtTWFStartTimer_Wfstartnexttrigger ;
      private DateTime gxTv_SdtTWFStartTimer_Wfstartnexttrigger_Z ;
      private int gxTv_SdtTWFStartTimer_Wfstartprcid ;
      private int gxTv_SdtTWFStartTimer_Wfstartprcid_Z ;
      private short gxTv_SdtTWFStartTimer_Wfstarttaskcod ;
      private short gxTv_SdtTWFStartTimer_Wfstarttaskcod_Z ;
   }
}
