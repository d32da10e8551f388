// Written from its callers (issue 19): a record of the workflow that no part holds. Its members,
// their XML/JSON names and types are those its callers use and its REST view
// (SdtWFSDTEvents_WFSDTEvent_RESTInterface) reads and writes.
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
   [XmlSerializerFormat]
   [XmlRoot(ElementName="WFSDTEvents.WFSDTEvent")]
   [XmlType(TypeName="WFSDTEvents.WFSDTEvent", Namespace="GXflow")]
   [Serializable]
   public class SdtWFSDTEvents_WFSDTEvent : GxUserType
   {
      public SdtWFSDTEvents_WFSDTEvent( )
      {
         /* Constructor for serialization */
      }

      public SdtWFSDTEvents_WFSDTEvent(IGxContext context)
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
         AddObjectProperty("Id", gxTv_SdtWFSDTEvents_WFSDTEvent_Id, false);
         AddObjectProperty("Type", gxTv_SdtWFSDTEvents_WFSDTEvent_Type, false);
         AddObjectProperty("TypeDsc", gxTv_SdtWFSDTEvents_WFSDTEvent_Typedsc, false);
         AddObjectProperty("Source", gxTv_SdtWFSDTEvents_WFSDTEvent_Source, false);
         AddObjectProperty("Target", gxTv_SdtWFSDTEvents_WFSDTEvent_Target, false);
         AddObjectProperty("TargetDsc", gxTv_SdtWFSDTEvents_WFSDTEvent_Targetdsc, false);
         AddObjectProperty("Arg", gxTv_SdtWFSDTEvents_WFSDTEvent_Arg, false);
         AddObjectProperty("User", gxTv_SdtWFSDTEvents_WFSDTEvent_User, false);
         AddObjectProperty("UserName", gxTv_SdtWFSDTEvents_WFSDTEvent_Username, false);
         AddObjectProperty("TimeStamp", DateTimeUtil.TToC2( gxTv_SdtWFSDTEvents_WFSDTEvent_Timestamp), false);
         AddObjectProperty("Description", gxTv_SdtWFSDTEvents_WFSDTEvent_Description, false);
         AddObjectProperty("OldState", gxTv_SdtWFSDTEvents_WFSDTEvent_Oldstate, false);
         AddObjectProperty("NewState", gxTv_SdtWFSDTEvents_WFSDTEvent_Newstate, false);
         AddObjectProperty("Data", gxTv_SdtWFSDTEvents_WFSDTEvent_Data, false);
         AddObjectProperty("OldValue", gxTv_SdtWFSDTEvents_WFSDTEvent_Oldvalue, false);
         AddObjectProperty("NewValue", gxTv_SdtWFSDTEvents_WFSDTEvent_Newvalue, false);
         AddObjectProperty("OldPriority", gxTv_SdtWFSDTEvents_WFSDTEvent_Oldpriority, false);
         AddObjectProperty("NewPriority", gxTv_SdtWFSDTEvents_WFSDTEvent_Newpriority, false);
         AddObjectProperty("AssignmentType", gxTv_SdtWFSDTEvents_WFSDTEvent_Assignmenttype, false);
         AddObjectProperty("OldAssignedEntity", gxTv_SdtWFSDTEvents_WFSDTEvent_Oldassignedentity, false);
         AddObjectProperty("NewAssignedEntity", gxTv_SdtWFSDTEvents_WFSDTEvent_Newassignedentity, false);
         AddObjectProperty("ActionPerformed", gxTv_SdtWFSDTEvents_WFSDTEvent_Actionperformed, false);
         return;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="Id")]
      [XmlElement(ElementName="Id")]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtWFSDTEvents_WFSDTEvent_Id ;
         }

         set {
            gxTv_SdtWFSDTEvents_WFSDTEvent_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="Type")]
      [XmlElement(ElementName="Type")]
      public short gxTpr_Type
      {
         get {
            return gxTv_SdtWFSDTEvents_WFSDTEvent_Type ;
         }

         set {
            gxTv_SdtWFSDTEvents_WFSDTEvent_Type = value;
            SetDirty("Type");
         }

      }

      [SoapElement(ElementName="TypeDsc")]
      [XmlElement(ElementName="TypeDsc")]
      public string gxTpr_Typedsc
      {
         get {
            return gxTv_SdtWFSDTEvents_WFSDTEvent_Typedsc ;
         }

         set {
            gxTv_SdtWFSDTEvents_WFSDTEvent_Typedsc = value;
            SetDirty("Typedsc");
         }

      }

      [SoapElement(ElementName="Source")]
      [XmlElement(ElementName="Source")]
      public string gxTpr_Source
      {
         get {
            return gxTv_SdtWFSDTEvents_WFSDTEvent_Source ;
         }

         set {
            gxTv_SdtWFSDTEvents_WFSDTEvent_Source = value;
            SetDirty("Source");
         }

      }

      [SoapElement(ElementName="Target")]
      [XmlElement(ElementName="Target")]
      public short gxTpr_Target
      {
         get {
            return gxTv_SdtWFSDTEvents_WFSDTEvent_Target ;
         }

         set {
            gxTv_SdtWFSDTEvents_WFSDTEvent_Target = value;
            SetDirty("Target");
         }

      }

      [SoapElement(ElementName="TargetDsc")]
      [XmlElement(ElementName="TargetDsc")]
      public string gxTpr_Targetdsc
      {
         get {
            return gxTv_SdtWFSDTEvents_WFSDTEvent_Targetdsc ;
         }

         set {
            gxTv_SdtWFSDTEvents_WFSDTEvent_Targetdsc = value;
            SetDirty("Targetdsc");
         }

      }

      [SoapElement(ElementName="Arg")]
      [XmlElement(ElementName="Arg")]
      public string gxTpr_Arg
      {
         get {
            return gxTv_SdtWFSDTEvents_WFSDTEvent_Arg ;
         }

         set {
            gxTv_SdtWFSDTEvents_WFSDTEvent_Arg = value;
            SetDirty("Arg");
         }

      }

      [SoapElement(ElementName="User")]
      [XmlElement(ElementName="User")]
      public string gxTpr_User
      {
         get {
            return gxTv_SdtWFSDTEvents_WFSDTEvent_User ;
         }

         set {
            gxTv_SdtWFSDTEvents_WFSDTEvent_User = value;
            SetDirty("User");
         }

      }

      [SoapElement(ElementName="UserName")]
      [XmlElement(ElementName="UserName")]
      public string gxTpr_Username
      {
         get {
            return gxTv_SdtWFSDTEvents_WFSDTEvent_Username ;
         }

         set {
            gxTv_SdtWFSDTEvents_WFSDTEvent_Username = value;
            SetDirty("Username");
         }

      }

      [SoapElement(ElementName="TimeStamp")]
      [XmlElement(ElementName="TimeStamp", IsNullable=true)]
      public DateTime gxTpr_Timestamp
      {
         get {
            return gxTv_SdtWFSDTEvents_WFSDTEvent_Timestamp ;
         }

         set {
            gxTv_SdtWFSDTEvents_WFSDTEvent_Timestamp = value;
            SetDirty("Timestamp");
         }

      }

      [SoapElement(ElementName="Description")]
      [XmlElement(ElementName="Description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtWFSDTEvents_WFSDTEvent_Description ;
         }

         set {
            gxTv_SdtWFSDTEvents_WFSDTEvent_Description = value;
            SetDirty("Description");
         }

      }

      [SoapElement(ElementName="OldState")]
      [XmlElement(ElementName="OldState")]
      public string gxTpr_Oldstate
      {
         get {
            return gxTv_SdtWFSDTEvents_WFSDTEvent_Oldstate ;
         }

         set {
            gxTv_SdtWFSDTEvents_WFSDTEvent_Oldstate = value;
            SetDirty("Oldstate");
         }

      }

      [SoapElement(ElementName="NewState")]
      [XmlElement(ElementName="NewState")]
      public string gxTpr_Newstate
      {
         get {
            return gxTv_SdtWFSDTEvents_WFSDTEvent_Newstate ;
         }

         set {
            gxTv_SdtWFSDTEvents_WFSDTEvent_Newstate = value;
            SetDirty("Newstate");
         }

      }

      [SoapElement(ElementName="Data")]
      [XmlElement(ElementName="Data")]
      public string gxTpr_Data
      {
         get {
            return gxTv_SdtWFSDTEvents_WFSDTEvent_Data ;
         }

         set {
            gxTv_SdtWFSDTEvents_WFSDTEvent_Data = value;
            SetDirty("Data");
         }

      }

      [SoapElement(ElementName="OldValue")]
      [XmlElement(ElementName="OldValue")]
      public string gxTpr_Oldvalue
      {
         get {
            return gxTv_SdtWFSDTEvents_WFSDTEvent_Oldvalue ;
         }

         set {
            gxTv_SdtWFSDTEvents_WFSDTEvent_Oldvalue = value;
            SetDirty("Oldvalue");
         }

      }

      [SoapElement(ElementName="NewValue")]
      [XmlElement(ElementName="NewValue")]
      public string gxTpr_Newvalue
      {
         get {
            return gxTv_SdtWFSDTEvents_WFSDTEvent_Newvalue ;
         }

         set {
            gxTv_SdtWFSDTEvents_WFSDTEvent_Newvalue = value;
            SetDirty("Newvalue");
         }

      }

      [SoapElement(ElementName="OldPriority")]
      [XmlElement(ElementName="OldPriority")]
      public short gxTpr_Oldpriority
      {
         get {
            return gxTv_SdtWFSDTEvents_WFSDTEvent_Oldpriority ;
         }

         set {
            gxTv_SdtWFSDTEvents_WFSDTEvent_Oldpriority = value;
            SetDirty("Oldpriority");
         }

      }

      [SoapElement(ElementName="NewPriority")]
      [XmlElement(ElementName="NewPriority")]
      public short gxTpr_Newpriority
      {
         get {
            return gxTv_SdtWFSDTEvents_WFSDTEvent_Newpriority ;
         }

         set {
            gxTv_SdtWFSDTEvents_WFSDTEvent_Newpriority = value;
            SetDirty("Newpriority");
         }

      }

      [SoapElement(ElementName="AssignmentType")]
      [XmlElement(ElementName="AssignmentType")]
      public short gxTpr_Assignmenttype
      {
         get {
            return gxTv_SdtWFSDTEvents_WFSDTEvent_Assignmenttype ;
         }

         set {
            gxTv_SdtWFSDTEvents_WFSDTEvent_Assignmenttype = value;
            SetDirty("Assignmenttype");
         }

      }

      [SoapElement(ElementName="OldAssignedEntity")]
      [XmlElement(ElementName="OldAssignedEntity")]
      public string gxTpr_Oldassignedentity
      {
         get {
            return gxTv_SdtWFSDTEvents_WFSDTEvent_Oldassignedentity ;
         }

         set {
            gxTv_SdtWFSDTEvents_WFSDTEvent_Oldassignedentity = value;
            SetDirty("Oldassignedentity");
         }

      }

      [SoapElement(ElementName="NewAssignedEntity")]
      [XmlElement(ElementName="NewAssignedEntity")]
      public string gxTpr_Newassignedentity
      {
         get {
            return gxTv_SdtWFSDTEvents_WFSDTEvent_Newassignedentity ;
         }

         set {
            gxTv_SdtWFSDTEvents_WFSDTEvent_Newassignedentity = value;
            SetDirty("Newassignedentity");
         }

      }

      [SoapElement(ElementName="ActionPerformed")]
      [XmlElement(ElementName="ActionPerformed")]
      public short gxTpr_Actionperformed
      {
         get {
            return gxTv_SdtWFSDTEvents_WFSDTEvent_Actionperformed ;
         }

         set {
            gxTv_SdtWFSDTEvents_WFSDTEvent_Actionperformed = value;
            SetDirty("Actionperformed");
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
         gxTv_SdtWFSDTEvents_WFSDTEvent_Typedsc = "";
         gxTv_SdtWFSDTEvents_WFSDTEvent_Source = "";
         gxTv_SdtWFSDTEvents_WFSDTEvent_Targetdsc = "";
         gxTv_SdtWFSDTEvents_WFSDTEvent_Arg = "";
         gxTv_SdtWFSDTEvents_WFSDTEvent_User = "";
         gxTv_SdtWFSDTEvents_WFSDTEvent_Username = "";
         gxTv_SdtWFSDTEvents_WFSDTEvent_Timestamp = (DateTime)(DateTime.MinValue);
         gxTv_SdtWFSDTEvents_WFSDTEvent_Description = "";
         gxTv_SdtWFSDTEvents_WFSDTEvent_Oldstate = "";
         gxTv_SdtWFSDTEvents_WFSDTEvent_Newstate = "";
         gxTv_SdtWFSDTEvents_WFSDTEvent_Data = "";
         gxTv_SdtWFSDTEvents_WFSDTEvent_Oldvalue = "";
         gxTv_SdtWFSDTEvents_WFSDTEvent_Newvalue = "";
         gxTv_SdtWFSDTEvents_WFSDTEvent_Oldassignedentity = "";
         gxTv_SdtWFSDTEvents_WFSDTEvent_Newassignedentity = "";
         return  ;
      }

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;

      protected long gxTv_SdtWFSDTEvents_WFSDTEvent_Id;

      protected short gxTv_SdtWFSDTEvents_WFSDTEvent_Type;

      protected string gxTv_SdtWFSDTEvents_WFSDTEvent_Typedsc;

      protected string gxTv_SdtWFSDTEvents_WFSDTEvent_Source;

      protected short gxTv_SdtWFSDTEvents_WFSDTEvent_Target;

      protected string gxTv_SdtWFSDTEvents_WFSDTEvent_Targetdsc;

      protected string gxTv_SdtWFSDTEvents_WFSDTEvent_Arg;

      protected string gxTv_SdtWFSDTEvents_WFSDTEvent_User;

      protected string gxTv_SdtWFSDTEvents_WFSDTEvent_Username;

      protected DateTime gxTv_SdtWFSDTEvents_WFSDTEvent_Timestamp;

      protected string gxTv_SdtWFSDTEvents_WFSDTEvent_Description;

      protected string gxTv_SdtWFSDTEvents_WFSDTEvent_Oldstate;

      protected string gxTv_SdtWFSDTEvents_WFSDTEvent_Newstate;

      protected string gxTv_SdtWFSDTEvents_WFSDTEvent_Data;

      protected string gxTv_SdtWFSDTEvents_WFSDTEvent_Oldvalue;

      protected string gxTv_SdtWFSDTEvents_WFSDTEvent_Newvalue;

      protected short gxTv_SdtWFSDTEvents_WFSDTEvent_Oldpriority;

      protected short gxTv_SdtWFSDTEvents_WFSDTEvent_Newpriority;

      protected short gxTv_SdtWFSDTEvents_WFSDTEvent_Assignmenttype;

      protected string gxTv_SdtWFSDTEvents_WFSDTEvent_Oldassignedentity;

      protected string gxTv_SdtWFSDTEvents_WFSDTEvent_Newassignedentity;

      protected short gxTv_SdtWFSDTEvents_WFSDTEvent_Actionperformed;

   }
}
