// Written from its callers (issue 19): a record of the workflow that no part holds. Its members,
// their XML/JSON names and types are those its callers use and its REST view
// (SdtWFTaskData_Item_RESTInterface) reads and writes.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="WFTaskData.Item")]
   [XmlType(TypeName="WFTaskData.Item", Namespace="GXflow")]
   [Serializable]
   public class SdtWFTaskData_Item : GxUserType
   {
      public SdtWFTaskData_Item( )
      {
         /* Constructor for serialization */
      }

      public SdtWFTaskData_Item(IGxContext context)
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
         AddObjectProperty("id", gxTv_SdtWFTaskData_Item_Id, false);
         AddObjectProperty("processInstance", gxTv_SdtWFTaskData_Item_Processinstance, false);
         AddObjectProperty("priority", gxTv_SdtWFTaskData_Item_Priority, false);
         AddObjectProperty("subject", gxTv_SdtWFTaskData_Item_Subject, false);
         AddObjectProperty("process", gxTv_SdtWFTaskData_Item_Process, false);
         AddObjectProperty("version", gxTv_SdtWFTaskData_Item_Version, false);
         AddObjectProperty("task", gxTv_SdtWFTaskData_Item_Task, false);
         AddObjectProperty("state", gxTv_SdtWFTaskData_Item_State, false);
         AddObjectProperty("user", gxTv_SdtWFTaskData_Item_User, false);
         AddObjectProperty("created", DateTimeUtil.TToC2( gxTv_SdtWFTaskData_Item_Created), false);
         AddObjectProperty("ended", DateTimeUtil.TToC2( gxTv_SdtWFTaskData_Item_Ended), false);
         AddObjectProperty("duration", gxTv_SdtWFTaskData_Item_Duration, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="id")]
      [XmlElement(ElementName="id")]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtWFTaskData_Item_Id ;
         }

         set {
            gxTv_SdtWFTaskData_Item_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="processInstance")]
      [XmlElement(ElementName="processInstance")]
      public long gxTpr_Processinstance
      {
         get {
            return gxTv_SdtWFTaskData_Item_Processinstance ;
         }

         set {
            gxTv_SdtWFTaskData_Item_Processinstance = value;
            SetDirty("Processinstance");
         }

      }

      [SoapElement(ElementName="priority")]
      [XmlElement(ElementName="priority")]
      public short gxTpr_Priority
      {
         get {
            return gxTv_SdtWFTaskData_Item_Priority ;
         }

         set {
            gxTv_SdtWFTaskData_Item_Priority = value;
            SetDirty("Priority");
         }

      }

      [SoapElement(ElementName="subject")]
      [XmlElement(ElementName="subject")]
      public string gxTpr_Subject
      {
         get {
            return gxTv_SdtWFTaskData_Item_Subject ;
         }

         set {
            gxTv_SdtWFTaskData_Item_Subject = value;
            SetDirty("Subject");
         }

      }

      [SoapElement(ElementName="process")]
      [XmlElement(ElementName="process")]
      public string gxTpr_Process
      {
         get {
            return gxTv_SdtWFTaskData_Item_Process ;
         }

         set {
            gxTv_SdtWFTaskData_Item_Process = value;
            SetDirty("Process");
         }

      }

      [SoapElement(ElementName="version")]
      [XmlElement(ElementName="version")]
      public int gxTpr_Version
      {
         get {
            return gxTv_SdtWFTaskData_Item_Version ;
         }

         set {
            gxTv_SdtWFTaskData_Item_Version = value;
            SetDirty("Version");
         }

      }

      [SoapElement(ElementName="task")]
      [XmlElement(ElementName="task")]
      public string gxTpr_Task
      {
         get {
            return gxTv_SdtWFTaskData_Item_Task ;
         }

         set {
            gxTv_SdtWFTaskData_Item_Task = value;
            SetDirty("Task");
         }

      }

      [SoapElement(ElementName="state")]
      [XmlElement(ElementName="state")]
      public string gxTpr_State
      {
         get {
            return gxTv_SdtWFTaskData_Item_State ;
         }

         set {
            gxTv_SdtWFTaskData_Item_State = value;
            SetDirty("State");
         }

      }

      [SoapElement(ElementName="user")]
      [XmlElement(ElementName="user")]
      public string gxTpr_User
      {
         get {
            return gxTv_SdtWFTaskData_Item_User ;
         }

         set {
            gxTv_SdtWFTaskData_Item_User = value;
            SetDirty("User");
         }

      }

      [SoapElement(ElementName="created")]
      [XmlElement(ElementName="created", IsNullable=true)]
      public DateTime gxTpr_Created
      {
         get {
            return gxTv_SdtWFTaskData_Item_Created ;
         }

         set {
            gxTv_SdtWFTaskData_Item_Created = value;
            SetDirty("Created");
         }

      }

      [SoapElement(ElementName="ended")]
      [XmlElement(ElementName="ended", IsNullable=true)]
      public DateTime gxTpr_Ended
      {
         get {
            return gxTv_SdtWFTaskData_Item_Ended ;
         }

         set {
            gxTv_SdtWFTaskData_Item_Ended = value;
            SetDirty("Ended");
         }

      }

      [SoapElement(ElementName="duration")]
      [XmlElement(ElementName="duration")]
      public string gxTpr_Duration
      {
         get {
            return gxTv_SdtWFTaskData_Item_Duration ;
         }

         set {
            gxTv_SdtWFTaskData_Item_Duration = value;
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
         gxTv_SdtWFTaskData_Item_Subject = "";
         gxTv_SdtWFTaskData_Item_Process = "";
         gxTv_SdtWFTaskData_Item_Task = "";
         gxTv_SdtWFTaskData_Item_State = "";
         gxTv_SdtWFTaskData_Item_User = "";
         gxTv_SdtWFTaskData_Item_Created = (DateTime)(DateTime.MinValue);
         gxTv_SdtWFTaskData_Item_Ended = (DateTime)(DateTime.MinValue);
         gxTv_SdtWFTaskData_Item_Duration = "";
         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected long gxTv_SdtWFTaskData_Item_Id;

      protected long gxTv_SdtWFTaskData_Item_Processinstance;

      protected short gxTv_SdtWFTaskData_Item_Priority;

      protected string gxTv_SdtWFTaskData_Item_Subject;

      protected string gxTv_SdtWFTaskData_Item_Process;

      protected int gxTv_SdtWFTaskData_Item_Version;

      protected string gxTv_SdtWFTaskData_Item_Task;

      protected string gxTv_SdtWFTaskData_Item_State;

      protected string gxTv_SdtWFTaskData_Item_User;

      protected DateTime gxTv_SdtWFTaskData_Item_Created;

      protected DateTime gxTv_SdtWFTaskData_Item_Ended;

      protected string gxTv_SdtWFTaskData_Item_Duration;

   }
}
