// Written from its callers (issue 19): the workflow's filter record, which no part holds. Its members,
// their XML/JSON names and types are those its callers use and its REST view
// (SdtWFSDTFilter_RESTInterface in GXflow.Programs.Common.3.cs) reads and writes; OrganizationalUnitDefinitionName
// is read by pwflistorganizationalunitdefinitions; Restrictions is read by 141's pwflistprocessinstances, and
// ProcessDefinitionsNames and States are the untyped collections the REST view casts and assigns.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="WFSDTFilter")]
   [XmlType(TypeName="WFSDTFilter", Namespace="GXflow")]
   [Serializable]
   public class SdtWFSDTFilter : GxUserType
   {
      public SdtWFSDTFilter( )
      {
         /* Constructor for serialization */
      }

      public SdtWFSDTFilter(IGxContext context)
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
         AddObjectProperty("ProcessDefinitionId", gxTv_SdtWFSDTFilter_Processdefinitionid, false);
         AddObjectProperty("ProcessDefinitionGUID", gxTv_SdtWFSDTFilter_Processdefinitionguid, false);
         AddObjectProperty("ProcessDefinitionName", gxTv_SdtWFSDTFilter_Processdefinitionname, false);
         AddObjectProperty("ProcessDefinitionVersion", gxTv_SdtWFSDTFilter_Processdefinitionversion, false);
         AddObjectProperty("ActivityId", gxTv_SdtWFSDTFilter_Activityid, false);
         AddObjectProperty("ActivityName", gxTv_SdtWFSDTFilter_Activityname, false);
         AddObjectProperty("UserId", gxTv_SdtWFSDTFilter_Userid, false);
         AddObjectProperty("UserName", gxTv_SdtWFSDTFilter_Username, false);
         AddObjectProperty("RoleId", gxTv_SdtWFSDTFilter_Roleid, false);
         AddObjectProperty("ProcessInstanceId", gxTv_SdtWFSDTFilter_Processinstanceid, false);
         AddObjectProperty("Name", gxTv_SdtWFSDTFilter_Name, false);
         AddObjectProperty("Description", gxTv_SdtWFSDTFilter_Description, false);
         AddObjectProperty("CreatedFrom", DateTimeUtil.DToC2( gxTv_SdtWFSDTFilter_Createdfrom), false);
         AddObjectProperty("CreatedTo", DateTimeUtil.DToC2( gxTv_SdtWFSDTFilter_Createdto), false);
         AddObjectProperty("EndedFrom", DateTimeUtil.DToC2( gxTv_SdtWFSDTFilter_Endedfrom), false);
         AddObjectProperty("EndedTo", DateTimeUtil.DToC2( gxTv_SdtWFSDTFilter_Endedto), false);
         AddObjectProperty("UpdatedFrom", DateTimeUtil.DToC2( gxTv_SdtWFSDTFilter_Updatedfrom), false);
         AddObjectProperty("UpdatedTo", DateTimeUtil.DToC2( gxTv_SdtWFSDTFilter_Updatedto), false);
         AddObjectProperty("DeadlineFrom", DateTimeUtil.DToC2( gxTv_SdtWFSDTFilter_Deadlinefrom), false);
         AddObjectProperty("DeadlineTo", DateTimeUtil.DToC2( gxTv_SdtWFSDTFilter_Deadlineto), false);
         AddObjectProperty("From", DateTimeUtil.DToC2( gxTv_SdtWFSDTFilter_From), false);
         AddObjectProperty("To", DateTimeUtil.DToC2( gxTv_SdtWFSDTFilter_To), false);
         AddObjectProperty("Subject", gxTv_SdtWFSDTFilter_Subject, false);
         AddObjectProperty("Priority", gxTv_SdtWFSDTFilter_Priority, false);
         AddObjectProperty("State", gxTv_SdtWFSDTFilter_State, false);
         AddObjectProperty("Warning", gxTv_SdtWFSDTFilter_Warning, false);
         AddObjectProperty("Deadline", gxTv_SdtWFSDTFilter_Deadline, false);
         AddObjectProperty("EventType", gxTv_SdtWFSDTFilter_Eventtype, false);
         AddObjectProperty("EventTarget", gxTv_SdtWFSDTFilter_Eventtarget, false);
         AddObjectProperty("OutOfOffice", gxTv_SdtWFSDTFilter_Outofoffice, false);
         if ( gxTv_SdtWFSDTFilter_Applicationdata != null )
         {
            AddObjectProperty("ApplicationData", gxTv_SdtWFSDTFilter_Applicationdata, false);
         }
         if ( gxTv_SdtWFSDTFilter_Restrictions != null )
         {
            AddObjectProperty("Restrictions", gxTv_SdtWFSDTFilter_Restrictions, false);
         }
         if ( gxTv_SdtWFSDTFilter_Processdefinitionsnames != null )
         {
            AddObjectProperty("ProcessDefinitionsNames", gxTv_SdtWFSDTFilter_Processdefinitionsnames, false);
         }
         AddObjectProperty("ActiveState", gxTv_SdtWFSDTFilter_Activestate, false);
         AddObjectProperty("Application", gxTv_SdtWFSDTFilter_Application, false);
         AddObjectProperty("DocumentTypeId", gxTv_SdtWFSDTFilter_Documenttypeid, false);
         AddObjectProperty("DocumentInstanceId", gxTv_SdtWFSDTFilter_Documentinstanceid, false);
         AddObjectProperty("EdgeType", gxTv_SdtWFSDTFilter_Edgetype, false);
         AddObjectProperty("WorkitemId", gxTv_SdtWFSDTFilter_Workitemid, false);
         AddObjectProperty("ActionId", gxTv_SdtWFSDTFilter_Actionid, false);
         AddObjectProperty("Author", gxTv_SdtWFSDTFilter_Author, false);
         AddObjectProperty("Language", gxTv_SdtWFSDTFilter_Language, false);
         AddObjectProperty("Query", gxTv_SdtWFSDTFilter_Query, false);
         AddObjectProperty("FullTextQuery", gxTv_SdtWFSDTFilter_Fulltextquery, false);
         AddObjectProperty("Blocked", gxTv_SdtWFSDTFilter_Blocked, false);
         AddObjectProperty("RestrictionName", gxTv_SdtWFSDTFilter_Restrictionname, false);
         AddObjectProperty("RestrictionValue", gxTv_SdtWFSDTFilter_Restrictionvalue, false);
         AddObjectProperty("Start", gxTv_SdtWFSDTFilter_Start, false);
         AddObjectProperty("Limit", gxTv_SdtWFSDTFilter_Limit, false);
         AddObjectProperty("Version", gxTv_SdtWFSDTFilter_Version, false);
         AddObjectProperty("Id", gxTv_SdtWFSDTFilter_Id, false);
         AddObjectProperty("ActivityCls", gxTv_SdtWFSDTFilter_Activitycls, false);
         AddObjectProperty("Parent", gxTv_SdtWFSDTFilter_Parent, false);
         AddObjectProperty("Connected", gxTv_SdtWFSDTFilter_Connected, false);
         if ( gxTv_SdtWFSDTFilter_States != null )
         {
            AddObjectProperty("States", gxTv_SdtWFSDTFilter_States, false);
         }
         if ( gxTv_SdtWFSDTFilter_Attributes != null )
         {
            AddObjectProperty("Attributes", gxTv_SdtWFSDTFilter_Attributes, false);
         }
         AddObjectProperty("ObjectId", gxTv_SdtWFSDTFilter_Objectid, false);
         AddObjectProperty("ObjectType", gxTv_SdtWFSDTFilter_Objecttype, false);
         AddObjectProperty("Trigger", gxTv_SdtWFSDTFilter_Trigger, false);
         AddObjectProperty("ClientApp", gxTv_SdtWFSDTFilter_Clientapp, false);
         AddObjectProperty("OrganizationalUnitDefinitionName", gxTv_SdtWFSDTFilter_Organizationalunitdefinitionname, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="ProcessDefinitionId")]
      [XmlElement(ElementName="ProcessDefinitionId")]
      public int gxTpr_Processdefinitionid
      {
         get {
            return gxTv_SdtWFSDTFilter_Processdefinitionid ;
         }

         set {
            gxTv_SdtWFSDTFilter_Processdefinitionid = value;
            SetDirty("Processdefinitionid");
         }

      }

      [SoapElement(ElementName="ProcessDefinitionGUID")]
      [XmlElement(ElementName="ProcessDefinitionGUID")]
      public string gxTpr_Processdefinitionguid
      {
         get {
            return gxTv_SdtWFSDTFilter_Processdefinitionguid ;
         }

         set {
            gxTv_SdtWFSDTFilter_Processdefinitionguid = value;
            SetDirty("Processdefinitionguid");
         }

      }

      [SoapElement(ElementName="ProcessDefinitionName")]
      [XmlElement(ElementName="ProcessDefinitionName")]
      public string gxTpr_Processdefinitionname
      {
         get {
            return gxTv_SdtWFSDTFilter_Processdefinitionname ;
         }

         set {
            gxTv_SdtWFSDTFilter_Processdefinitionname = value;
            SetDirty("Processdefinitionname");
         }

      }

      [SoapElement(ElementName="ProcessDefinitionVersion")]
      [XmlElement(ElementName="ProcessDefinitionVersion")]
      public short gxTpr_Processdefinitionversion
      {
         get {
            return gxTv_SdtWFSDTFilter_Processdefinitionversion ;
         }

         set {
            gxTv_SdtWFSDTFilter_Processdefinitionversion = value;
            SetDirty("Processdefinitionversion");
         }

      }

      [SoapElement(ElementName="ActivityId")]
      [XmlElement(ElementName="ActivityId")]
      public short gxTpr_Activityid
      {
         get {
            return gxTv_SdtWFSDTFilter_Activityid ;
         }

         set {
            gxTv_SdtWFSDTFilter_Activityid = value;
            SetDirty("Activityid");
         }

      }

      [SoapElement(ElementName="ActivityName")]
      [XmlElement(ElementName="ActivityName")]
      public string gxTpr_Activityname
      {
         get {
            return gxTv_SdtWFSDTFilter_Activityname ;
         }

         set {
            gxTv_SdtWFSDTFilter_Activityname = value;
            SetDirty("Activityname");
         }

      }

      [SoapElement(ElementName="UserId")]
      [XmlElement(ElementName="UserId")]
      public string gxTpr_Userid
      {
         get {
            return gxTv_SdtWFSDTFilter_Userid ;
         }

         set {
            gxTv_SdtWFSDTFilter_Userid = value;
            SetDirty("Userid");
         }

      }

      [SoapElement(ElementName="UserName")]
      [XmlElement(ElementName="UserName")]
      public string gxTpr_Username
      {
         get {
            return gxTv_SdtWFSDTFilter_Username ;
         }

         set {
            gxTv_SdtWFSDTFilter_Username = value;
            SetDirty("Username");
         }

      }

      [SoapElement(ElementName="RoleId")]
      [XmlElement(ElementName="RoleId")]
      public int gxTpr_Roleid
      {
         get {
            return gxTv_SdtWFSDTFilter_Roleid ;
         }

         set {
            gxTv_SdtWFSDTFilter_Roleid = value;
            SetDirty("Roleid");
         }

      }

      [SoapElement(ElementName="ProcessInstanceId")]
      [XmlElement(ElementName="ProcessInstanceId")]
      public long gxTpr_Processinstanceid
      {
         get {
            return gxTv_SdtWFSDTFilter_Processinstanceid ;
         }

         set {
            gxTv_SdtWFSDTFilter_Processinstanceid = value;
            SetDirty("Processinstanceid");
         }

      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFSDTFilter_Name ;
         }

         set {
            gxTv_SdtWFSDTFilter_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="Description")]
      [XmlElement(ElementName="Description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtWFSDTFilter_Description ;
         }

         set {
            gxTv_SdtWFSDTFilter_Description = value;
            SetDirty("Description");
         }

      }

      [SoapElement(ElementName="CreatedFrom")]
      [XmlElement(ElementName="CreatedFrom", IsNullable=true)]
      public DateTime gxTpr_Createdfrom
      {
         get {
            return gxTv_SdtWFSDTFilter_Createdfrom ;
         }

         set {
            gxTv_SdtWFSDTFilter_Createdfrom = value;
            SetDirty("Createdfrom");
         }

      }

      [SoapElement(ElementName="CreatedTo")]
      [XmlElement(ElementName="CreatedTo", IsNullable=true)]
      public DateTime gxTpr_Createdto
      {
         get {
            return gxTv_SdtWFSDTFilter_Createdto ;
         }

         set {
            gxTv_SdtWFSDTFilter_Createdto = value;
            SetDirty("Createdto");
         }

      }

      [SoapElement(ElementName="EndedFrom")]
      [XmlElement(ElementName="EndedFrom", IsNullable=true)]
      public DateTime gxTpr_Endedfrom
      {
         get {
            return gxTv_SdtWFSDTFilter_Endedfrom ;
         }

         set {
            gxTv_SdtWFSDTFilter_Endedfrom = value;
            SetDirty("Endedfrom");
         }

      }

      [SoapElement(ElementName="EndedTo")]
      [XmlElement(ElementName="EndedTo", IsNullable=true)]
      public DateTime gxTpr_Endedto
      {
         get {
            return gxTv_SdtWFSDTFilter_Endedto ;
         }

         set {
            gxTv_SdtWFSDTFilter_Endedto = value;
            SetDirty("Endedto");
         }

      }

      [SoapElement(ElementName="UpdatedFrom")]
      [XmlElement(ElementName="UpdatedFrom", IsNullable=true)]
      public DateTime gxTpr_Updatedfrom
      {
         get {
            return gxTv_SdtWFSDTFilter_Updatedfrom ;
         }

         set {
            gxTv_SdtWFSDTFilter_Updatedfrom = value;
            SetDirty("Updatedfrom");
         }

      }

      [SoapElement(ElementName="UpdatedTo")]
      [XmlElement(ElementName="UpdatedTo", IsNullable=true)]
      public DateTime gxTpr_Updatedto
      {
         get {
            return gxTv_SdtWFSDTFilter_Updatedto ;
         }

         set {
            gxTv_SdtWFSDTFilter_Updatedto = value;
            SetDirty("Updatedto");
         }

      }

      [SoapElement(ElementName="DeadlineFrom")]
      [XmlElement(ElementName="DeadlineFrom", IsNullable=true)]
      public DateTime gxTpr_Deadlinefrom
      {
         get {
            return gxTv_SdtWFSDTFilter_Deadlinefrom ;
         }

         set {
            gxTv_SdtWFSDTFilter_Deadlinefrom = value;
            SetDirty("Deadlinefrom");
         }

      }

      [SoapElement(ElementName="DeadlineTo")]
      [XmlElement(ElementName="DeadlineTo", IsNullable=true)]
      public DateTime gxTpr_Deadlineto
      {
         get {
            return gxTv_SdtWFSDTFilter_Deadlineto ;
         }

         set {
            gxTv_SdtWFSDTFilter_Deadlineto = value;
            SetDirty("Deadlineto");
         }

      }

      [SoapElement(ElementName="From")]
      [XmlElement(ElementName="From", IsNullable=true)]
      public DateTime gxTpr_From
      {
         get {
            return gxTv_SdtWFSDTFilter_From ;
         }

         set {
            gxTv_SdtWFSDTFilter_From = value;
            SetDirty("From");
         }

      }

      [SoapElement(ElementName="To")]
      [XmlElement(ElementName="To", IsNullable=true)]
      public DateTime gxTpr_To
      {
         get {
            return gxTv_SdtWFSDTFilter_To ;
         }

         set {
            gxTv_SdtWFSDTFilter_To = value;
            SetDirty("To");
         }

      }

      [SoapElement(ElementName="Subject")]
      [XmlElement(ElementName="Subject")]
      public string gxTpr_Subject
      {
         get {
            return gxTv_SdtWFSDTFilter_Subject ;
         }

         set {
            gxTv_SdtWFSDTFilter_Subject = value;
            SetDirty("Subject");
         }

      }

      [SoapElement(ElementName="Priority")]
      [XmlElement(ElementName="Priority")]
      public short gxTpr_Priority
      {
         get {
            return gxTv_SdtWFSDTFilter_Priority ;
         }

         set {
            gxTv_SdtWFSDTFilter_Priority = value;
            SetDirty("Priority");
         }

      }

      [SoapElement(ElementName="State")]
      [XmlElement(ElementName="State")]
      public string gxTpr_State
      {
         get {
            return gxTv_SdtWFSDTFilter_State ;
         }

         set {
            gxTv_SdtWFSDTFilter_State = value;
            SetDirty("State");
         }

      }

      [SoapElement(ElementName="Warning")]
      [XmlElement(ElementName="Warning")]
      public string gxTpr_Warning
      {
         get {
            return gxTv_SdtWFSDTFilter_Warning ;
         }

         set {
            gxTv_SdtWFSDTFilter_Warning = value;
            SetDirty("Warning");
         }

      }

      [SoapElement(ElementName="Deadline")]
      [XmlElement(ElementName="Deadline")]
      public string gxTpr_Deadline
      {
         get {
            return gxTv_SdtWFSDTFilter_Deadline ;
         }

         set {
            gxTv_SdtWFSDTFilter_Deadline = value;
            SetDirty("Deadline");
         }

      }

      [SoapElement(ElementName="EventType")]
      [XmlElement(ElementName="EventType")]
      public short gxTpr_Eventtype
      {
         get {
            return gxTv_SdtWFSDTFilter_Eventtype ;
         }

         set {
            gxTv_SdtWFSDTFilter_Eventtype = value;
            SetDirty("Eventtype");
         }

      }

      [SoapElement(ElementName="EventTarget")]
      [XmlElement(ElementName="EventTarget")]
      public short gxTpr_Eventtarget
      {
         get {
            return gxTv_SdtWFSDTFilter_Eventtarget ;
         }

         set {
            gxTv_SdtWFSDTFilter_Eventtarget = value;
            SetDirty("Eventtarget");
         }

      }

      [SoapElement(ElementName="OutOfOffice")]
      [XmlElement(ElementName="OutOfOffice")]
      public string gxTpr_Outofoffice
      {
         get {
            return gxTv_SdtWFSDTFilter_Outofoffice ;
         }

         set {
            gxTv_SdtWFSDTFilter_Outofoffice = value;
            SetDirty("Outofoffice");
         }

      }

      [SoapElement(ElementName="ApplicationData")]
      [XmlArray(ElementName="ApplicationData")]
      [XmlArrayItemAttribute(ElementName="WFSDTAppDataItem", IsNullable=false )]
      public GXBaseCollection<SdtWFSDTAppData_WFSDTAppDataItem> gxTpr_Applicationdata
      {
         get {
            if ( gxTv_SdtWFSDTFilter_Applicationdata == null )
            {
               gxTv_SdtWFSDTFilter_Applicationdata = new GXBaseCollection<SdtWFSDTAppData_WFSDTAppDataItem>( context, "WFSDTAppDataItem", "");
            }
            return gxTv_SdtWFSDTFilter_Applicationdata ;
         }

         set {
            gxTv_SdtWFSDTFilter_Applicationdata = value;
            SetDirty("Applicationdata");
         }

      }

      [SoapElement(ElementName="Restrictions")]
      [XmlArray(ElementName="Restrictions")]
      [XmlArrayItemAttribute(ElementName="WFSDTRestriction", IsNullable=false )]
      public GXBaseCollection<SdtWFSDTRestrictions_WFSDTRestriction> gxTpr_Restrictions
      {
         get {
            if ( gxTv_SdtWFSDTFilter_Restrictions == null )
            {
               gxTv_SdtWFSDTFilter_Restrictions = new GXBaseCollection<SdtWFSDTRestrictions_WFSDTRestriction>( context, "WFSDTRestriction", "");
            }
            return gxTv_SdtWFSDTFilter_Restrictions ;
         }

         set {
            gxTv_SdtWFSDTFilter_Restrictions = value;
            SetDirty("Restrictions");
         }

      }

      [SoapElement(ElementName="ProcessDefinitionsNames")]
      [XmlArray(ElementName="ProcessDefinitionsNames")]
      [XmlArrayItemAttribute(ElementName="Item", IsNullable=false )]
      public GxSimpleCollection gxTpr_Processdefinitionsnames
      {
         get {
            if ( gxTv_SdtWFSDTFilter_Processdefinitionsnames == null )
            {
               gxTv_SdtWFSDTFilter_Processdefinitionsnames = new GxSimpleCollection();
            }
            return gxTv_SdtWFSDTFilter_Processdefinitionsnames ;
         }

         set {
            gxTv_SdtWFSDTFilter_Processdefinitionsnames = value;
            SetDirty("Processdefinitionsnames");
         }

      }

      [SoapElement(ElementName="ActiveState")]
      [XmlElement(ElementName="ActiveState")]
      public string gxTpr_Activestate
      {
         get {
            return gxTv_SdtWFSDTFilter_Activestate ;
         }

         set {
            gxTv_SdtWFSDTFilter_Activestate = value;
            SetDirty("Activestate");
         }

      }

      [SoapElement(ElementName="Application")]
      [XmlElement(ElementName="Application")]
      public string gxTpr_Application
      {
         get {
            return gxTv_SdtWFSDTFilter_Application ;
         }

         set {
            gxTv_SdtWFSDTFilter_Application = value;
            SetDirty("Application");
         }

      }

      [SoapElement(ElementName="DocumentTypeId")]
      [XmlElement(ElementName="DocumentTypeId")]
      public long gxTpr_Documenttypeid
      {
         get {
            return gxTv_SdtWFSDTFilter_Documenttypeid ;
         }

         set {
            gxTv_SdtWFSDTFilter_Documenttypeid = value;
            SetDirty("Documenttypeid");
         }

      }

      [SoapElement(ElementName="DocumentInstanceId")]
      [XmlElement(ElementName="DocumentInstanceId")]
      public long gxTpr_Documentinstanceid
      {
         get {
            return gxTv_SdtWFSDTFilter_Documentinstanceid ;
         }

         set {
            gxTv_SdtWFSDTFilter_Documentinstanceid = value;
            SetDirty("Documentinstanceid");
         }

      }

      [SoapElement(ElementName="EdgeType")]
      [XmlElement(ElementName="EdgeType")]
      public string gxTpr_Edgetype
      {
         get {
            return gxTv_SdtWFSDTFilter_Edgetype ;
         }

         set {
            gxTv_SdtWFSDTFilter_Edgetype = value;
            SetDirty("Edgetype");
         }

      }

      [SoapElement(ElementName="WorkitemId")]
      [XmlElement(ElementName="WorkitemId")]
      public long gxTpr_Workitemid
      {
         get {
            return gxTv_SdtWFSDTFilter_Workitemid ;
         }

         set {
            gxTv_SdtWFSDTFilter_Workitemid = value;
            SetDirty("Workitemid");
         }

      }

      [SoapElement(ElementName="ActionId")]
      [XmlElement(ElementName="ActionId")]
      public short gxTpr_Actionid
      {
         get {
            return gxTv_SdtWFSDTFilter_Actionid ;
         }

         set {
            gxTv_SdtWFSDTFilter_Actionid = value;
            SetDirty("Actionid");
         }

      }

      [SoapElement(ElementName="Author")]
      [XmlElement(ElementName="Author")]
      public string gxTpr_Author
      {
         get {
            return gxTv_SdtWFSDTFilter_Author ;
         }

         set {
            gxTv_SdtWFSDTFilter_Author = value;
            SetDirty("Author");
         }

      }

      [SoapElement(ElementName="Language")]
      [XmlElement(ElementName="Language")]
      public string gxTpr_Language
      {
         get {
            return gxTv_SdtWFSDTFilter_Language ;
         }

         set {
            gxTv_SdtWFSDTFilter_Language = value;
            SetDirty("Language");
         }

      }

      [SoapElement(ElementName="Query")]
      [XmlElement(ElementName="Query")]
      public string gxTpr_Query
      {
         get {
            return gxTv_SdtWFSDTFilter_Query ;
         }

         set {
            gxTv_SdtWFSDTFilter_Query = value;
            SetDirty("Query");
         }

      }

      [SoapElement(ElementName="FullTextQuery")]
      [XmlElement(ElementName="FullTextQuery")]
      public string gxTpr_Fulltextquery
      {
         get {
            return gxTv_SdtWFSDTFilter_Fulltextquery ;
         }

         set {
            gxTv_SdtWFSDTFilter_Fulltextquery = value;
            SetDirty("Fulltextquery");
         }

      }

      [SoapElement(ElementName="Blocked")]
      [XmlElement(ElementName="Blocked")]
      public string gxTpr_Blocked
      {
         get {
            return gxTv_SdtWFSDTFilter_Blocked ;
         }

         set {
            gxTv_SdtWFSDTFilter_Blocked = value;
            SetDirty("Blocked");
         }

      }

      [SoapElement(ElementName="RestrictionName")]
      [XmlElement(ElementName="RestrictionName")]
      public string gxTpr_Restrictionname
      {
         get {
            return gxTv_SdtWFSDTFilter_Restrictionname ;
         }

         set {
            gxTv_SdtWFSDTFilter_Restrictionname = value;
            SetDirty("Restrictionname");
         }

      }

      [SoapElement(ElementName="RestrictionValue")]
      [XmlElement(ElementName="RestrictionValue")]
      public string gxTpr_Restrictionvalue
      {
         get {
            return gxTv_SdtWFSDTFilter_Restrictionvalue ;
         }

         set {
            gxTv_SdtWFSDTFilter_Restrictionvalue = value;
            SetDirty("Restrictionvalue");
         }

      }

      [SoapElement(ElementName="Start")]
      [XmlElement(ElementName="Start")]
      public long gxTpr_Start
      {
         get {
            return gxTv_SdtWFSDTFilter_Start ;
         }

         set {
            gxTv_SdtWFSDTFilter_Start = value;
            SetDirty("Start");
         }

      }

      [SoapElement(ElementName="Limit")]
      [XmlElement(ElementName="Limit")]
      public long gxTpr_Limit
      {
         get {
            return gxTv_SdtWFSDTFilter_Limit ;
         }

         set {
            gxTv_SdtWFSDTFilter_Limit = value;
            SetDirty("Limit");
         }

      }

      [SoapElement(ElementName="Version")]
      [XmlElement(ElementName="Version")]
      public int gxTpr_Version
      {
         get {
            return gxTv_SdtWFSDTFilter_Version ;
         }

         set {
            gxTv_SdtWFSDTFilter_Version = value;
            SetDirty("Version");
         }

      }

      [SoapElement(ElementName="Id")]
      [XmlElement(ElementName="Id")]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtWFSDTFilter_Id ;
         }

         set {
            gxTv_SdtWFSDTFilter_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="ActivityCls")]
      [XmlElement(ElementName="ActivityCls")]
      public string gxTpr_Activitycls
      {
         get {
            return gxTv_SdtWFSDTFilter_Activitycls ;
         }

         set {
            gxTv_SdtWFSDTFilter_Activitycls = value;
            SetDirty("Activitycls");
         }

      }

      [SoapElement(ElementName="Parent")]
      [XmlElement(ElementName="Parent")]
      public long gxTpr_Parent
      {
         get {
            return gxTv_SdtWFSDTFilter_Parent ;
         }

         set {
            gxTv_SdtWFSDTFilter_Parent = value;
            SetDirty("Parent");
         }

      }

      [SoapElement(ElementName="Connected")]
      [XmlElement(ElementName="Connected")]
      public short gxTpr_Connected
      {
         get {
            return gxTv_SdtWFSDTFilter_Connected ;
         }

         set {
            gxTv_SdtWFSDTFilter_Connected = value;
            SetDirty("Connected");
         }

      }

      [SoapElement(ElementName="States")]
      [XmlArray(ElementName="States")]
      [XmlArrayItemAttribute(ElementName="Item", IsNullable=false )]
      public GxSimpleCollection gxTpr_States
      {
         get {
            if ( gxTv_SdtWFSDTFilter_States == null )
            {
               gxTv_SdtWFSDTFilter_States = new GxSimpleCollection();
            }
            return gxTv_SdtWFSDTFilter_States ;
         }

         set {
            gxTv_SdtWFSDTFilter_States = value;
            SetDirty("States");
         }

      }

      [SoapElement(ElementName="Attributes")]
      [XmlArray(ElementName="Attributes")]
      [XmlArrayItemAttribute(ElementName="WFSDTAttribute", IsNullable=false )]
      public GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> gxTpr_Attributes
      {
         get {
            if ( gxTv_SdtWFSDTFilter_Attributes == null )
            {
               gxTv_SdtWFSDTFilter_Attributes = new GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute>( context, "WFSDTAttribute", "");
            }
            return gxTv_SdtWFSDTFilter_Attributes ;
         }

         set {
            gxTv_SdtWFSDTFilter_Attributes = value;
            SetDirty("Attributes");
         }

      }

      [SoapElement(ElementName="ObjectId")]
      [XmlElement(ElementName="ObjectId")]
      public string gxTpr_Objectid
      {
         get {
            return gxTv_SdtWFSDTFilter_Objectid ;
         }

         set {
            gxTv_SdtWFSDTFilter_Objectid = value;
            SetDirty("Objectid");
         }

      }

      [SoapElement(ElementName="ObjectType")]
      [XmlElement(ElementName="ObjectType")]
      public short gxTpr_Objecttype
      {
         get {
            return gxTv_SdtWFSDTFilter_Objecttype ;
         }

         set {
            gxTv_SdtWFSDTFilter_Objecttype = value;
            SetDirty("Objecttype");
         }

      }

      [SoapElement(ElementName="Trigger")]
      [XmlElement(ElementName="Trigger")]
      public short gxTpr_Trigger
      {
         get {
            return gxTv_SdtWFSDTFilter_Trigger ;
         }

         set {
            gxTv_SdtWFSDTFilter_Trigger = value;
            SetDirty("Trigger");
         }

      }

      [SoapElement(ElementName="ClientApp")]
      [XmlElement(ElementName="ClientApp")]
      public string gxTpr_Clientapp
      {
         get {
            return gxTv_SdtWFSDTFilter_Clientapp ;
         }

         set {
            gxTv_SdtWFSDTFilter_Clientapp = value;
            SetDirty("Clientapp");
         }

      }

      [SoapElement(ElementName="OrganizationalUnitDefinitionName")]
      [XmlElement(ElementName="OrganizationalUnitDefinitionName")]
      public string gxTpr_Organizationalunitdefinitionname
      {
         get {
            return gxTv_SdtWFSDTFilter_Organizationalunitdefinitionname ;
         }

         set {
            gxTv_SdtWFSDTFilter_Organizationalunitdefinitionname = value;
            SetDirty("Organizationalunitdefinitionname");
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
         gxTv_SdtWFSDTFilter_Processdefinitionguid = "";
         gxTv_SdtWFSDTFilter_Processdefinitionname = "";
         gxTv_SdtWFSDTFilter_Activityname = "";
         gxTv_SdtWFSDTFilter_Userid = "";
         gxTv_SdtWFSDTFilter_Username = "";
         gxTv_SdtWFSDTFilter_Name = "";
         gxTv_SdtWFSDTFilter_Description = "";
         gxTv_SdtWFSDTFilter_Createdfrom = DateTime.MinValue;
         gxTv_SdtWFSDTFilter_Createdto = DateTime.MinValue;
         gxTv_SdtWFSDTFilter_Endedfrom = DateTime.MinValue;
         gxTv_SdtWFSDTFilter_Endedto = DateTime.MinValue;
         gxTv_SdtWFSDTFilter_Updatedfrom = DateTime.MinValue;
         gxTv_SdtWFSDTFilter_Updatedto = DateTime.MinValue;
         gxTv_SdtWFSDTFilter_Deadlinefrom = DateTime.MinValue;
         gxTv_SdtWFSDTFilter_Deadlineto = DateTime.MinValue;
         gxTv_SdtWFSDTFilter_From = DateTime.MinValue;
         gxTv_SdtWFSDTFilter_To = DateTime.MinValue;
         gxTv_SdtWFSDTFilter_Subject = "";
         gxTv_SdtWFSDTFilter_State = "";
         gxTv_SdtWFSDTFilter_Warning = "";
         gxTv_SdtWFSDTFilter_Deadline = "";
         gxTv_SdtWFSDTFilter_Outofoffice = "";
         gxTv_SdtWFSDTFilter_Activestate = "";
         gxTv_SdtWFSDTFilter_Application = "";
         gxTv_SdtWFSDTFilter_Edgetype = "";
         gxTv_SdtWFSDTFilter_Author = "";
         gxTv_SdtWFSDTFilter_Language = "";
         gxTv_SdtWFSDTFilter_Query = "";
         gxTv_SdtWFSDTFilter_Fulltextquery = "";
         gxTv_SdtWFSDTFilter_Blocked = "";
         gxTv_SdtWFSDTFilter_Restrictionname = "";
         gxTv_SdtWFSDTFilter_Restrictionvalue = "";
         gxTv_SdtWFSDTFilter_Activitycls = "";
         gxTv_SdtWFSDTFilter_Objectid = "";
         gxTv_SdtWFSDTFilter_Clientapp = "";
         gxTv_SdtWFSDTFilter_Organizationalunitdefinitionname = "";
         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected int gxTv_SdtWFSDTFilter_Processdefinitionid;

      protected string gxTv_SdtWFSDTFilter_Processdefinitionguid;

      protected string gxTv_SdtWFSDTFilter_Processdefinitionname;

      protected short gxTv_SdtWFSDTFilter_Processdefinitionversion;

      protected short gxTv_SdtWFSDTFilter_Activityid;

      protected string gxTv_SdtWFSDTFilter_Activityname;

      protected string gxTv_SdtWFSDTFilter_Userid;

      protected string gxTv_SdtWFSDTFilter_Username;

      protected int gxTv_SdtWFSDTFilter_Roleid;

      protected long gxTv_SdtWFSDTFilter_Processinstanceid;

      protected string gxTv_SdtWFSDTFilter_Name;

      protected string gxTv_SdtWFSDTFilter_Description;

      protected DateTime gxTv_SdtWFSDTFilter_Createdfrom;

      protected DateTime gxTv_SdtWFSDTFilter_Createdto;

      protected DateTime gxTv_SdtWFSDTFilter_Endedfrom;

      protected DateTime gxTv_SdtWFSDTFilter_Endedto;

      protected DateTime gxTv_SdtWFSDTFilter_Updatedfrom;

      protected DateTime gxTv_SdtWFSDTFilter_Updatedto;

      protected DateTime gxTv_SdtWFSDTFilter_Deadlinefrom;

      protected DateTime gxTv_SdtWFSDTFilter_Deadlineto;

      protected DateTime gxTv_SdtWFSDTFilter_From;

      protected DateTime gxTv_SdtWFSDTFilter_To;

      protected string gxTv_SdtWFSDTFilter_Subject;

      protected short gxTv_SdtWFSDTFilter_Priority;

      protected string gxTv_SdtWFSDTFilter_State;

      protected string gxTv_SdtWFSDTFilter_Warning;

      protected string gxTv_SdtWFSDTFilter_Deadline;

      protected short gxTv_SdtWFSDTFilter_Eventtype;

      protected short gxTv_SdtWFSDTFilter_Eventtarget;

      protected string gxTv_SdtWFSDTFilter_Outofoffice;

      protected GXBaseCollection<SdtWFSDTAppData_WFSDTAppDataItem> gxTv_SdtWFSDTFilter_Applicationdata = null;

      protected GXBaseCollection<SdtWFSDTRestrictions_WFSDTRestriction> gxTv_SdtWFSDTFilter_Restrictions = null;
      protected GxSimpleCollection gxTv_SdtWFSDTFilter_Processdefinitionsnames = null;

      protected string gxTv_SdtWFSDTFilter_Activestate;

      protected string gxTv_SdtWFSDTFilter_Application;

      protected long gxTv_SdtWFSDTFilter_Documenttypeid;

      protected long gxTv_SdtWFSDTFilter_Documentinstanceid;

      protected string gxTv_SdtWFSDTFilter_Edgetype;

      protected long gxTv_SdtWFSDTFilter_Workitemid;

      protected short gxTv_SdtWFSDTFilter_Actionid;

      protected string gxTv_SdtWFSDTFilter_Author;

      protected string gxTv_SdtWFSDTFilter_Language;

      protected string gxTv_SdtWFSDTFilter_Query;

      protected string gxTv_SdtWFSDTFilter_Fulltextquery;

      protected string gxTv_SdtWFSDTFilter_Blocked;

      protected string gxTv_SdtWFSDTFilter_Restrictionname;

      protected string gxTv_SdtWFSDTFilter_Restrictionvalue;

      protected long gxTv_SdtWFSDTFilter_Start;

      protected long gxTv_SdtWFSDTFilter_Limit;

      protected int gxTv_SdtWFSDTFilter_Version;

      protected long gxTv_SdtWFSDTFilter_Id;

      protected string gxTv_SdtWFSDTFilter_Activitycls;

      protected long gxTv_SdtWFSDTFilter_Parent;

      protected short gxTv_SdtWFSDTFilter_Connected;

      protected GxSimpleCollection gxTv_SdtWFSDTFilter_States = null;

      protected GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> gxTv_SdtWFSDTFilter_Attributes = null;

      protected string gxTv_SdtWFSDTFilter_Objectid;

      protected short gxTv_SdtWFSDTFilter_Objecttype;

      protected short gxTv_SdtWFSDTFilter_Trigger;

      protected string gxTv_SdtWFSDTFilter_Clientapp;

      protected string gxTv_SdtWFSDTFilter_Organizationalunitdefinitionname;

   }
}
