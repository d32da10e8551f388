// Written from its callers (issue 19): no part holds the record of the business component twftaskappmap_bc;
// its members are the ones twftaskappmap_bc (612_GXflowPrograms) reads and writes, and the calls of apwfimpact.
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
namespace GXflow.Programs {
   [XmlRootAttribute(ElementName="TWFTaskAppMap")]
   [XmlTypeAttribute(TypeName="TWFTaskAppMap" , Namespace="GXflow" )]
   [Serializable]
   public class SdtTWFTaskAppMap : GxSilentTrnSdt
   {
      public SdtTWFTaskAppMap( )
      {
         gxTv_SdtTWFTaskAppMap_Wfattid = "";
         gxTv_SdtTWFTaskAppMap_Wfattid_Z = "";
         gxTv_SdtTWFTaskAppMap_Wfappuid = "";
         gxTv_SdtTWFTaskAppMap_Wfappuid_Z = "";
         gxTv_SdtTWFTaskAppMap_Mode = "";
      }

      public SdtTWFTaskAppMap( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>Reads the record of the key (WFPrcId, WFTaskCod, WFAppUID, WFAppParmIndex).</summary>
      public void Load( int AVWfprcid ,
                        short AVWftaskcod ,
                        string AVWfappuid ,
                        short AVWfappparmindex )
      {
         getTransaction().LoadKey(new Object[] {(int)AVWfprcid,(short)AVWftaskcod,(string)AVWfappuid,(short)AVWfappparmindex});
      }

      public override Object[][] GetBCKey( )
      {
         return (Object[][])(new Object[][]{new Object[]{"WFPrcId", typeof(int)}, new Object[]{"WFTaskCod", typeof(short)}, new Object[]{"WFAppUID", typeof(string)}, new Object[]{"WFAppParmIndex", typeof(short)}}) ;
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
         AddObjectProperty("WFAttId", gxTv_SdtTWFTaskAppMap_Wfattid, false);
         AddObjectProperty("WFPrcId", gxTv_SdtTWFTaskAppMap_Wfprcid, false);
         AddObjectProperty("WFTaskCod", gxTv_SdtTWFTaskAppMap_Wftaskcod, false);
         AddObjectProperty("WFAppUID", gxTv_SdtTWFTaskAppMap_Wfappuid, false);
         AddObjectProperty("WFAppParmIndex", gxTv_SdtTWFTaskAppMap_Wfappparmindex, false);
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFTaskAppMap_Mode, false);
            AddObjectProperty("Initialized", gxTv_SdtTWFTaskAppMap_Initialized, false);
            AddObjectProperty("WFAttId_Z", gxTv_SdtTWFTaskAppMap_Wfattid_Z, false);
            AddObjectProperty("WFPrcId_Z", gxTv_SdtTWFTaskAppMap_Wfprcid_Z, false);
            AddObjectProperty("WFTaskCod_Z", gxTv_SdtTWFTaskAppMap_Wftaskcod_Z, false);
            AddObjectProperty("WFAppUID_Z", gxTv_SdtTWFTaskAppMap_Wfappuid_Z, false);
            AddObjectProperty("WFAppParmIndex_Z", gxTv_SdtTWFTaskAppMap_Wfappparmindex_Z, false);
         }
      }

      [XmlElement(ElementName="WFAttId")]
      public string gxTpr_Wfattid
      {
         get {
            return gxTv_SdtTWFTaskAppMap_Wfattid ;
         }

         set {
            gxTv_SdtTWFTaskAppMap_Wfattid = value;
         }
      }

      [XmlElement(ElementName="WFPrcId")]
      public int gxTpr_Wfprcid
      {
         get {
            return gxTv_SdtTWFTaskAppMap_Wfprcid ;
         }

         // A changed key is another record: the mode goes back to insert and the old values are cleared.
         set {
            if ( gxTv_SdtTWFTaskAppMap_Wfprcid != value )
            {
               gxTv_SdtTWFTaskAppMap_Mode = "INS";
               gxTv_SdtTWFTaskAppMap_Wfattid_Z = "";
               gxTv_SdtTWFTaskAppMap_Wfprcid_Z = 0;
               gxTv_SdtTWFTaskAppMap_Wftaskcod_Z = 0;
               gxTv_SdtTWFTaskAppMap_Wfappuid_Z = "";
               gxTv_SdtTWFTaskAppMap_Wfappparmindex_Z = 0;
            }
            gxTv_SdtTWFTaskAppMap_Wfprcid = value;
         }
      }

      [XmlElement(ElementName="WFTaskCod")]
      public short gxTpr_Wftaskcod
      {
         get {
            return gxTv_SdtTWFTaskAppMap_Wftaskcod ;
         }

         // A changed key is another record: the mode goes back to insert and the old values are cleared.
         set {
            if ( gxTv_SdtTWFTaskAppMap_Wftaskcod != value )
            {
               gxTv_SdtTWFTaskAppMap_Mode = "INS";
               gxTv_SdtTWFTaskAppMap_Wfattid_Z = "";
               gxTv_SdtTWFTaskAppMap_Wfprcid_Z = 0;
               gxTv_SdtTWFTaskAppMap_Wftaskcod_Z = 0;
               gxTv_SdtTWFTaskAppMap_Wfappuid_Z = "";
               gxTv_SdtTWFTaskAppMap_Wfappparmindex_Z = 0;
            }
            gxTv_SdtTWFTaskAppMap_Wftaskcod = value;
         }
      }

      [XmlElement(ElementName="WFAppUID")]
      public string gxTpr_Wfappuid
      {
         get {
            return gxTv_SdtTWFTaskAppMap_Wfappuid ;
         }

         // A changed key is another record: the mode goes back to insert and the old values are cleared.
         set {
            if ( StringUtil.StrCmp(gxTv_SdtTWFTaskAppMap_Wfappuid, value) != 0 )
            {
               gxTv_SdtTWFTaskAppMap_Mode = "INS";
               gxTv_SdtTWFTaskAppMap_Wfattid_Z = "";
               gxTv_SdtTWFTaskAppMap_Wfprcid_Z = 0;
               gxTv_SdtTWFTaskAppMap_Wftaskcod_Z = 0;
               gxTv_SdtTWFTaskAppMap_Wfappuid_Z = "";
               gxTv_SdtTWFTaskAppMap_Wfappparmindex_Z = 0;
            }
            gxTv_SdtTWFTaskAppMap_Wfappuid = value;
         }
      }

      [XmlElement(ElementName="WFAppParmIndex")]
      public short gxTpr_Wfappparmindex
      {
         get {
            return gxTv_SdtTWFTaskAppMap_Wfappparmindex ;
         }

         // A changed key is another record: the mode goes back to insert and the old values are cleared.
         set {
            if ( gxTv_SdtTWFTaskAppMap_Wfappparmindex != value )
            {
               gxTv_SdtTWFTaskAppMap_Mode = "INS";
               gxTv_SdtTWFTaskAppMap_Wfattid_Z = "";
               gxTv_SdtTWFTaskAppMap_Wfprcid_Z = 0;
               gxTv_SdtTWFTaskAppMap_Wftaskcod_Z = 0;
               gxTv_SdtTWFTaskAppMap_Wfappuid_Z = "";
               gxTv_SdtTWFTaskAppMap_Wfappparmindex_Z = 0;
            }
            gxTv_SdtTWFTaskAppMap_Wfappparmindex = value;
         }
      }

      [XmlElement(ElementName="Mode")]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTWFTaskAppMap_Mode ;
         }
         set {
            gxTv_SdtTWFTaskAppMap_Mode = value;
         }
      }

      [XmlElement(ElementName="Initialized")]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTWFTaskAppMap_Initialized ;
         }
         set {
            gxTv_SdtTWFTaskAppMap_Initialized = value;
         }
      }

      [XmlElement(ElementName="WFAttId_Z")]
      public string gxTpr_Wfattid_Z
      {
         get {
            return gxTv_SdtTWFTaskAppMap_Wfattid_Z ;
         }
         set {
            gxTv_SdtTWFTaskAppMap_Wfattid_Z = value;
         }
      }

      [XmlElement(ElementName="WFPrcId_Z")]
      public int gxTpr_Wfprcid_Z
      {
         get {
            return gxTv_SdtTWFTaskAppMap_Wfprcid_Z ;
         }
         set {
            gxTv_SdtTWFTaskAppMap_Wfprcid_Z = value;
         }
      }

      [XmlElement(ElementName="WFTaskCod_Z")]
      public short gxTpr_Wftaskcod_Z
      {
         get {
            return gxTv_SdtTWFTaskAppMap_Wftaskcod_Z ;
         }
         set {
            gxTv_SdtTWFTaskAppMap_Wftaskcod_Z = value;
         }
      }

      [XmlElement(ElementName="WFAppUID_Z")]
      public string gxTpr_Wfappuid_Z
      {
         get {
            return gxTv_SdtTWFTaskAppMap_Wfappuid_Z ;
         }
         set {
            gxTv_SdtTWFTaskAppMap_Wfappuid_Z = value;
         }
      }

      [XmlElement(ElementName="WFAppParmIndex_Z")]
      public short gxTpr_Wfappparmindex_Z
      {
         get {
            return gxTv_SdtTWFTaskAppMap_Wfappparmindex_Z ;
         }
         set {
            gxTv_SdtTWFTaskAppMap_Wfappparmindex_Z = value;
         }
      }

      public void initialize( )
      {
         gxTv_SdtTWFTaskAppMap_Wfattid = "";
         gxTv_SdtTWFTaskAppMap_Wfattid_Z = "";
         gxTv_SdtTWFTaskAppMap_Wfappuid = "";
         gxTv_SdtTWFTaskAppMap_Wfappuid_Z = "";
         gxTv_SdtTWFTaskAppMap_Mode = "";
         IGxSilentTrn obj = (IGxSilentTrn)ClassLoader.FindInstance("twftaskappmap","GXflow.Programs.twftaskappmap_bc", new Object[] {context}, constructorCallingAssembly);
         obj.initialize();
         obj.SetSDT(this, 1);
         setTransaction( obj) ;
         obj.SetMode("INS");
      }

      private short gxTv_SdtTWFTaskAppMap_Initialized ;
      private string gxTv_SdtTWFTaskAppMap_Mode ;
      private string gxTv_SdtTWFTaskAppMap_Wfattid ;
      private string gxTv_SdtTWFTaskAppMap_Wfattid_Z ;
      private int gxTv_SdtTWFTaskAppMap_Wfprcid ;
      private int gxTv_SdtTWFTaskAppMap_Wfprcid_Z ;
      private short gxTv_SdtTWFTaskAppMap_Wftaskcod ;
      private short gxTv_SdtTWFTaskAppMap_Wftaskcod_Z ;
      private string gxTv_SdtTWFTaskAppMap_Wfappuid ;
      private string gxTv_SdtTWFTaskAppMap_Wfappuid_Z ;
      private short gxTv_SdtTWFTaskAppMap_Wfappparmindex ;
      private short gxTv_SdtTWFTaskAppMap_Wfappparmindex_Z ;
   }
}
