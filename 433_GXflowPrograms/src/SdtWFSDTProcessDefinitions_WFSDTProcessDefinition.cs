// Written from its callers (issue 19): a record of the workflow that no part holds. Its members,
// their XML/JSON names and types are those its callers use and its REST view
// (SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_RESTInterface) reads and writes.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="WFSDTProcessDefinitions.WFSDTProcessDefinition")]
   [XmlType(TypeName="WFSDTProcessDefinitions.WFSDTProcessDefinition", Namespace="GXflow")]
   [Serializable]
   public class SdtWFSDTProcessDefinitions_WFSDTProcessDefinition : GxUserType
   {
      public SdtWFSDTProcessDefinitions_WFSDTProcessDefinition( )
      {
         /* Constructor for serialization */
      }

      public SdtWFSDTProcessDefinitions_WFSDTProcessDefinition(IGxContext context)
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
         AddObjectProperty("Id", gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Id, false);
         AddObjectProperty("Name", gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Name, false);
         AddObjectProperty("Description", gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Description, false);
         AddObjectProperty("Version", gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Version, false);
         AddObjectProperty("State", gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_State, false);
         AddObjectProperty("Created", DateTimeUtil.TToC2( gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Created), false);
         AddObjectProperty("Updated", DateTimeUtil.TToC2( gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Updated), false);
         AddObjectProperty("EstimatedDuration", gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Estimatedduration, false);
         AddObjectProperty("Main", gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Main, false);
         AddObjectProperty("ProjectName", gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Projectname, false);
         if ( gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Activities != null )
         {
            AddObjectProperty("Activities", gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Activities, false);
         }
         AddObjectProperty("GUID", gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Guid, false);
         AddObjectProperty("Calendar", gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Calendar, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="Id")]
      [XmlElement(ElementName="Id")]
      public int gxTpr_Id
      {
         get {
            return gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Id ;
         }

         set {
            gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Name ;
         }

         set {
            gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="Description")]
      [XmlElement(ElementName="Description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Description ;
         }

         set {
            gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Description = value;
            SetDirty("Description");
         }

      }

      [SoapElement(ElementName="Version")]
      [XmlElement(ElementName="Version")]
      public int gxTpr_Version
      {
         get {
            return gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Version ;
         }

         set {
            gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Version = value;
            SetDirty("Version");
         }

      }

      [SoapElement(ElementName="State")]
      [XmlElement(ElementName="State")]
      public string gxTpr_State
      {
         get {
            return gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_State ;
         }

         set {
            gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_State = value;
            SetDirty("State");
         }

      }

      [SoapElement(ElementName="Created")]
      [XmlElement(ElementName="Created", IsNullable=true)]
      public DateTime gxTpr_Created
      {
         get {
            return gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Created ;
         }

         set {
            gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Created = value;
            SetDirty("Created");
         }

      }

      [SoapElement(ElementName="Updated")]
      [XmlElement(ElementName="Updated", IsNullable=true)]
      public DateTime gxTpr_Updated
      {
         get {
            return gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Updated ;
         }

         set {
            gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Updated = value;
            SetDirty("Updated");
         }

      }

      [SoapElement(ElementName="EstimatedDuration")]
      [XmlElement(ElementName="EstimatedDuration")]
      public long gxTpr_Estimatedduration
      {
         get {
            return gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Estimatedduration ;
         }

         set {
            gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Estimatedduration = value;
            SetDirty("Estimatedduration");
         }

      }

      [SoapElement(ElementName="Main")]
      [XmlElement(ElementName="Main")]
      public short gxTpr_Main
      {
         get {
            return gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Main ;
         }

         set {
            gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Main = value;
            SetDirty("Main");
         }

      }

      [SoapElement(ElementName="ProjectName")]
      [XmlElement(ElementName="ProjectName")]
      public string gxTpr_Projectname
      {
         get {
            return gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Projectname ;
         }

         set {
            gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Projectname = value;
            SetDirty("Projectname");
         }

      }

      [SoapElement(ElementName="Activities")]
      [XmlArray(ElementName="Activities")]
      [XmlArrayItemAttribute(ElementName="WFSDTTask", IsNullable=false )]
      public GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxTpr_Activities
      {
         get {
            if ( gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Activities == null )
            {
               gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Activities = new GXBaseCollection<SdtWFSDTTasks_WFSDTTask>( context, "WFSDTTask", "");
            }
            return gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Activities ;
         }

         set {
            gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Activities = value;
            SetDirty("Activities");
         }

      }

      [SoapElement(ElementName="GUID")]
      [XmlElement(ElementName="GUID")]
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Guid ;
         }

         set {
            gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Guid = value;
            SetDirty("Guid");
         }

      }

      [SoapElement(ElementName="Calendar")]
      [XmlElement(ElementName="Calendar")]
      public short gxTpr_Calendar
      {
         get {
            return gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Calendar ;
         }

         set {
            gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Calendar = value;
            SetDirty("Calendar");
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
         gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Name = "";
         gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Description = "";
         gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_State = "";
         gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Created = (DateTime)(DateTime.MinValue);
         gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Updated = (DateTime)(DateTime.MinValue);
         gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Projectname = "";
         gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Guid = "";
         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected int gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Id;

      protected string gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Name;

      protected string gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Description;

      protected int gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Version;

      protected string gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_State;

      protected DateTime gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Created;

      protected DateTime gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Updated;

      protected long gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Estimatedduration;

      protected short gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Main;

      protected string gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Projectname;

      protected GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Activities = null;

      protected string gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Guid;

      protected short gxTv_SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_Calendar;

   }
}
