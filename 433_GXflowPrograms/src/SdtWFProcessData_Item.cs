// Written from its callers (issue 19): a record of the workflow that no part holds. Its members,
// their XML/JSON names and types are those its callers use and its REST view
// (SdtWFProcessData_Item_RESTInterface) reads and writes.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="WFProcessData.Item")]
   [XmlType(TypeName="WFProcessData.Item", Namespace="GXflow")]
   [Serializable]
   public class SdtWFProcessData_Item : GxUserType
   {
      public SdtWFProcessData_Item( )
      {
         /* Constructor for serialization */
      }

      public SdtWFProcessData_Item(IGxContext context)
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
         AddObjectProperty("id", gxTv_SdtWFProcessData_Item_Id, false);
         AddObjectProperty("priority", gxTv_SdtWFProcessData_Item_Priority, false);
         AddObjectProperty("subject", gxTv_SdtWFProcessData_Item_Subject, false);
         AddObjectProperty("process", gxTv_SdtWFProcessData_Item_Process, false);
         AddObjectProperty("version", gxTv_SdtWFProcessData_Item_Version, false);
         AddObjectProperty("state", gxTv_SdtWFProcessData_Item_State, false);
         AddObjectProperty("owner", gxTv_SdtWFProcessData_Item_Owner, false);
         AddObjectProperty("created", DateTimeUtil.TToC2( gxTv_SdtWFProcessData_Item_Created), false);
         AddObjectProperty("ended", DateTimeUtil.TToC2( gxTv_SdtWFProcessData_Item_Ended), false);
         AddObjectProperty("duration", gxTv_SdtWFProcessData_Item_Duration, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="id")]
      [XmlElement(ElementName="id")]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtWFProcessData_Item_Id ;
         }

         set {
            gxTv_SdtWFProcessData_Item_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="priority")]
      [XmlElement(ElementName="priority")]
      public short gxTpr_Priority
      {
         get {
            return gxTv_SdtWFProcessData_Item_Priority ;
         }

         set {
            gxTv_SdtWFProcessData_Item_Priority = value;
            SetDirty("Priority");
         }

      }

      [SoapElement(ElementName="subject")]
      [XmlElement(ElementName="subject")]
      public string gxTpr_Subject
      {
         get {
            return gxTv_SdtWFProcessData_Item_Subject ;
         }

         set {
            gxTv_SdtWFProcessData_Item_Subject = value;
            SetDirty("Subject");
         }

      }

      [SoapElement(ElementName="process")]
      [XmlElement(ElementName="process")]
      public string gxTpr_Process
      {
         get {
            return gxTv_SdtWFProcessData_Item_Process ;
         }

         set {
            gxTv_SdtWFProcessData_Item_Process = value;
            SetDirty("Process");
         }

      }

      [SoapElement(ElementName="version")]
      [XmlElement(ElementName="version")]
      public int gxTpr_Version
      {
         get {
            return gxTv_SdtWFProcessData_Item_Version ;
         }

         set {
            gxTv_SdtWFProcessData_Item_Version = value;
            SetDirty("Version");
         }

      }

      [SoapElement(ElementName="state")]
      [XmlElement(ElementName="state")]
      public string gxTpr_State
      {
         get {
            return gxTv_SdtWFProcessData_Item_State ;
         }

         set {
            gxTv_SdtWFProcessData_Item_State = value;
            SetDirty("State");
         }

      }

      [SoapElement(ElementName="owner")]
      [XmlElement(ElementName="owner")]
      public string gxTpr_Owner
      {
         get {
            return gxTv_SdtWFProcessData_Item_Owner ;
         }

         set {
            gxTv_SdtWFProcessData_Item_Owner = value;
            SetDirty("Owner");
         }

      }

      [SoapElement(ElementName="created")]
      [XmlElement(ElementName="created", IsNullable=true)]
      public DateTime gxTpr_Created
      {
         get {
            return gxTv_SdtWFProcessData_Item_Created ;
         }

         set {
            gxTv_SdtWFProcessData_Item_Created = value;
            SetDirty("Created");
         }

      }

      [SoapElement(ElementName="ended")]
      [XmlElement(ElementName="ended", IsNullable=true)]
      public DateTime gxTpr_Ended
      {
         get {
            return gxTv_SdtWFProcessData_Item_Ended ;
         }

         set {
            gxTv_SdtWFProcessData_Item_Ended = value;
            SetDirty("Ended");
         }

      }

      [SoapElement(ElementName="duration")]
      [XmlElement(ElementName="duration")]
      public string gxTpr_Duration
      {
         get {
            return gxTv_SdtWFProcessData_Item_Duration ;
         }

         set {
            gxTv_SdtWFProcessData_Item_Duration = value;
            SetDirty("Duration");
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
         gxTv_SdtWFProcessData_Item_Subject = "";
         gxTv_SdtWFProcessData_Item_Process = "";
         gxTv_SdtWFProcessData_Item_State = "";
         gxTv_SdtWFProcessData_Item_Owner = "";
         gxTv_SdtWFProcessData_Item_Created = (DateTime)(DateTime.MinValue);
         gxTv_SdtWFProcessData_Item_Ended = (DateTime)(DateTime.MinValue);
         gxTv_SdtWFProcessData_Item_Duration = "";
         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected long gxTv_SdtWFProcessData_Item_Id;

      protected short gxTv_SdtWFProcessData_Item_Priority;

      protected string gxTv_SdtWFProcessData_Item_Subject;

      protected string gxTv_SdtWFProcessData_Item_Process;

      protected int gxTv_SdtWFProcessData_Item_Version;

      protected string gxTv_SdtWFProcessData_Item_State;

      protected string gxTv_SdtWFProcessData_Item_Owner;

      protected DateTime gxTv_SdtWFProcessData_Item_Created;

      protected DateTime gxTv_SdtWFProcessData_Item_Ended;

      protected string gxTv_SdtWFProcessData_Item_Duration;

   }
}
