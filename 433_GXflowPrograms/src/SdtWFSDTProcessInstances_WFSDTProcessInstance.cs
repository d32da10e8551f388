// Written from its callers (issue 19): a record of the workflow that no part holds. Its members,
// their XML/JSON names and types are those its callers use and its REST view
// (SdtWFSDTProcessInstances_WFSDTProcessInstance_RESTInterface) reads and writes.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="WFSDTProcessInstances.WFSDTProcessInstance")]
   [XmlType(TypeName="WFSDTProcessInstances.WFSDTProcessInstance", Namespace="GXflow")]
   [Serializable]
   public class SdtWFSDTProcessInstances_WFSDTProcessInstance : GxUserType
   {
      public SdtWFSDTProcessInstances_WFSDTProcessInstance( )
      {
         /* Constructor for serialization */
      }

      public SdtWFSDTProcessInstances_WFSDTProcessInstance(IGxContext context)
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
         AddObjectProperty("Id", gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Id, false);
         AddObjectProperty("Subject", gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Subject, false);
         AddObjectProperty("Created", DateTimeUtil.TToC2( gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Created), false);
         AddObjectProperty("Ended", DateTimeUtil.TToC2( gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Ended), false);
         AddObjectProperty("Priority", gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Priority, false);
         AddObjectProperty("Warning", gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Warning, false);
         AddObjectProperty("WarningTime", DateTimeUtil.TToC2( gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Warningtime), false);
         AddObjectProperty("Deadline", gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Deadline, false);
         AddObjectProperty("DeadlineTime", DateTimeUtil.TToC2( gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Deadlinetime), false);
         AddObjectProperty("State", gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_State, false);
         AddObjectProperty("Open", gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Open, false);
         AddObjectProperty("ProcessDefinitionId", gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Processdefinitionid, false);
         AddObjectProperty("ProcessDefinitionName", gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Processdefinitionname, false);
         AddObjectProperty("ProcessDefinitionVersion", gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Processdefinitionversion, false);
         AddObjectProperty("Subprocess", gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Subprocess, false);
         AddObjectProperty("Parent", gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Parent, false);
         AddObjectProperty("ParentWorkitem", gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Parentworkitem, false);
         AddObjectProperty("Duration", gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Duration, false);
         AddObjectProperty("Creator", gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Creator, false);
         AddObjectProperty("Comments", gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Comments, false);
         AddObjectProperty("Documents", gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Documents, false);
         AddObjectProperty("Calendar", gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Calendar, false);
         AddObjectProperty("Owner", gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Owner, false);
         AddObjectProperty("OwnerName", gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Ownername, false);
         AddObjectProperty("RootProcessId", gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Rootprocessid, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="Id")]
      [XmlElement(ElementName="Id")]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Id ;
         }

         set {
            gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="Subject")]
      [XmlElement(ElementName="Subject")]
      public string gxTpr_Subject
      {
         get {
            return gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Subject ;
         }

         set {
            gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Subject = value;
            SetDirty("Subject");
         }

      }

      [SoapElement(ElementName="Created")]
      [XmlElement(ElementName="Created", IsNullable=true)]
      public DateTime gxTpr_Created
      {
         get {
            return gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Created ;
         }

         set {
            gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Created = value;
            SetDirty("Created");
         }

      }

      [SoapElement(ElementName="Ended")]
      [XmlElement(ElementName="Ended", IsNullable=true)]
      public DateTime gxTpr_Ended
      {
         get {
            return gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Ended ;
         }

         set {
            gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Ended = value;
            SetDirty("Ended");
         }

      }

      [SoapElement(ElementName="Priority")]
      [XmlElement(ElementName="Priority")]
      public short gxTpr_Priority
      {
         get {
            return gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Priority ;
         }

         set {
            gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Priority = value;
            SetDirty("Priority");
         }

      }

      [SoapElement(ElementName="Warning")]
      [XmlElement(ElementName="Warning")]
      public short gxTpr_Warning
      {
         get {
            return gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Warning ;
         }

         set {
            gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Warning = value;
            SetDirty("Warning");
         }

      }

      [SoapElement(ElementName="WarningTime")]
      [XmlElement(ElementName="WarningTime", IsNullable=true)]
      public DateTime gxTpr_Warningtime
      {
         get {
            return gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Warningtime ;
         }

         set {
            gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Warningtime = value;
            SetDirty("Warningtime");
         }

      }

      [SoapElement(ElementName="Deadline")]
      [XmlElement(ElementName="Deadline")]
      public short gxTpr_Deadline
      {
         get {
            return gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Deadline ;
         }

         set {
            gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Deadline = value;
            SetDirty("Deadline");
         }

      }

      [SoapElement(ElementName="DeadlineTime")]
      [XmlElement(ElementName="DeadlineTime", IsNullable=true)]
      public DateTime gxTpr_Deadlinetime
      {
         get {
            return gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Deadlinetime ;
         }

         set {
            gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Deadlinetime = value;
            SetDirty("Deadlinetime");
         }

      }

      [SoapElement(ElementName="State")]
      [XmlElement(ElementName="State")]
      public string gxTpr_State
      {
         get {
            return gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_State ;
         }

         set {
            gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_State = value;
            SetDirty("State");
         }

      }

      [SoapElement(ElementName="Open")]
      [XmlElement(ElementName="Open")]
      public short gxTpr_Open
      {
         get {
            return gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Open ;
         }

         set {
            gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Open = value;
            SetDirty("Open");
         }

      }

      [SoapElement(ElementName="ProcessDefinitionId")]
      [XmlElement(ElementName="ProcessDefinitionId")]
      public int gxTpr_Processdefinitionid
      {
         get {
            return gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Processdefinitionid ;
         }

         set {
            gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Processdefinitionid = value;
            SetDirty("Processdefinitionid");
         }

      }

      [SoapElement(ElementName="ProcessDefinitionName")]
      [XmlElement(ElementName="ProcessDefinitionName")]
      public string gxTpr_Processdefinitionname
      {
         get {
            return gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Processdefinitionname ;
         }

         set {
            gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Processdefinitionname = value;
            SetDirty("Processdefinitionname");
         }

      }

      [SoapElement(ElementName="ProcessDefinitionVersion")]
      [XmlElement(ElementName="ProcessDefinitionVersion")]
      public int gxTpr_Processdefinitionversion
      {
         get {
            return gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Processdefinitionversion ;
         }

         set {
            gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Processdefinitionversion = value;
            SetDirty("Processdefinitionversion");
         }

      }

      [SoapElement(ElementName="Subprocess")]
      [XmlElement(ElementName="Subprocess")]
      public short gxTpr_Subprocess
      {
         get {
            return gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Subprocess ;
         }

         set {
            gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Subprocess = value;
            SetDirty("Subprocess");
         }

      }

      [SoapElement(ElementName="Parent")]
      [XmlElement(ElementName="Parent")]
      public long gxTpr_Parent
      {
         get {
            return gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Parent ;
         }

         set {
            gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Parent = value;
            SetDirty("Parent");
         }

      }

      [SoapElement(ElementName="ParentWorkitem")]
      [XmlElement(ElementName="ParentWorkitem")]
      public long gxTpr_Parentworkitem
      {
         get {
            return gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Parentworkitem ;
         }

         set {
            gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Parentworkitem = value;
            SetDirty("Parentworkitem");
         }

      }

      [SoapElement(ElementName="Duration")]
      [XmlElement(ElementName="Duration")]
      public long gxTpr_Duration
      {
         get {
            return gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Duration ;
         }

         set {
            gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Duration = value;
            SetDirty("Duration");
         }

      }

      [SoapElement(ElementName="Creator")]
      [XmlElement(ElementName="Creator")]
      public string gxTpr_Creator
      {
         get {
            return gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Creator ;
         }

         set {
            gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Creator = value;
            SetDirty("Creator");
         }

      }

      [SoapElement(ElementName="Comments")]
      [XmlElement(ElementName="Comments")]
      public short gxTpr_Comments
      {
         get {
            return gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Comments ;
         }

         set {
            gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Comments = value;
            SetDirty("Comments");
         }

      }

      [SoapElement(ElementName="Documents")]
      [XmlElement(ElementName="Documents")]
      public short gxTpr_Documents
      {
         get {
            return gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Documents ;
         }

         set {
            gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Documents = value;
            SetDirty("Documents");
         }

      }

      [SoapElement(ElementName="Calendar")]
      [XmlElement(ElementName="Calendar")]
      public short gxTpr_Calendar
      {
         get {
            return gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Calendar ;
         }

         set {
            gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Calendar = value;
            SetDirty("Calendar");
         }

      }

      [SoapElement(ElementName="Owner")]
      [XmlElement(ElementName="Owner")]
      public string gxTpr_Owner
      {
         get {
            return gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Owner ;
         }

         set {
            gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Owner = value;
            SetDirty("Owner");
         }

      }

      [SoapElement(ElementName="OwnerName")]
      [XmlElement(ElementName="OwnerName")]
      public string gxTpr_Ownername
      {
         get {
            return gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Ownername ;
         }

         set {
            gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Ownername = value;
            SetDirty("Ownername");
         }

      }

      [SoapElement(ElementName="RootProcessId")]
      [XmlElement(ElementName="RootProcessId")]
      public long gxTpr_Rootprocessid
      {
         get {
            return gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Rootprocessid ;
         }

         set {
            gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Rootprocessid = value;
            SetDirty("Rootprocessid");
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
         gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Subject = "";
         gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Created = (DateTime)(DateTime.MinValue);
         gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Ended = (DateTime)(DateTime.MinValue);
         gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Warningtime = (DateTime)(DateTime.MinValue);
         gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Deadlinetime = (DateTime)(DateTime.MinValue);
         gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_State = "";
         gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Processdefinitionname = "";
         gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Creator = "";
         gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Owner = "";
         gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Ownername = "";
         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected long gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Id;

      protected string gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Subject;

      protected DateTime gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Created;

      protected DateTime gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Ended;

      protected short gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Priority;

      protected short gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Warning;

      protected DateTime gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Warningtime;

      protected short gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Deadline;

      protected DateTime gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Deadlinetime;

      protected string gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_State;

      protected short gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Open;

      protected int gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Processdefinitionid;

      protected string gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Processdefinitionname;

      protected int gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Processdefinitionversion;

      protected short gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Subprocess;

      protected long gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Parent;

      protected long gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Parentworkitem;

      protected long gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Duration;

      protected string gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Creator;

      protected short gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Comments;

      protected short gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Documents;

      protected short gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Calendar;

      protected string gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Owner;

      protected string gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Ownername;

      protected long gxTv_SdtWFSDTProcessInstances_WFSDTProcessInstance_Rootprocessid;

   }
}
