/*
 * Presents one workflow task definition to JSON/REST serialization by forwarding each data member
 * to the inner SdtWFSDTTasks_WFSDTTask reached through sdt.
 * SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_RESTInterface uses this type for the items of
 * its Activities collection. Most members are shorts that travel as nullable numbers and fall back
 * to 0, two are ints, and the rest are strings right-trimmed on read; unlike the other two
 * wrappers, this one has no date-time or long members. A deserialization callback supplies an
 * inner object before the serializer assigns members.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using GeneXus.Utils;
using System.Web.SessionState;
namespace GXflow.Programs
{
   /// <summary>
   /// The contract name WFSDTTasks.WFSDTTask in namespace GXflow identifies the item type, and the
   /// Order values run from 0 at ProcessDefinitionId to 31 at GatewayType.
   /// </summary>
   [DataContract(Name = @"WFSDTTasks.WFSDTTask", Namespace = "GXflow")]
   public class SdtWFSDTTasks_WFSDTTask_RESTInterface : GxGenericCollectionItem<SdtWFSDTTasks_WFSDTTask>, IRequiresSessionState
   {
      public SdtWFSDTTasks_WFSDTTask_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing task object through the base class; sdt then returns that object.
      /// </summary>
      public SdtWFSDTTasks_WFSDTTask_RESTInterface( SdtWFSDTTasks_WFSDTTask psdt ) : base(psdt)
      {
      }
      [DataMember( Name = "ProcessDefinitionId" , Order = 0 )]
      public Nullable<int> gxTpr_Processdefinitionid
      {
         get {
            // Carried as a nullable int, the same type as the Id member of
            // SdtWFSDTProcessDefinitions_WFSDTProcessDefinition_RESTInterface, with null stored as
            // 0.
            return sdt.gxTpr_Processdefinitionid ;
         }

         set {
            sdt.gxTpr_Processdefinitionid = (int)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "Id" , Order = 1 )]
      public Nullable<short> gxTpr_Id
      {
         get {
            return sdt.gxTpr_Id ;
         }

         set {
            // The task Id is a short, so it ranges from -32768 to 32767, and a null input is
            // stored as 0.
            sdt.gxTpr_Id = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "Name" , Order = 2 )]
      public  string gxTpr_Name
      {
         get {
            // Reads drop trailing spaces, and writes store the text as given; Description and the
            // other string members below follow the same rule.
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set {
            sdt.gxTpr_Name = value;
         }
      }

      [DataMember( Name = "Description" , Order = 3 )]
      public  string gxTpr_Description
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Description) ;
         }

         set {
            sdt.gxTpr_Description = value;
         }
      }

      [DataMember( Name = "ProcessDefinitionName" , Order = 4 )]
      public  string gxTpr_Processdefinitionname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Processdefinitionname) ;
         }

         set {
            sdt.gxTpr_Processdefinitionname = value;
         }
      }

      [DataMember( Name = "ProcessDefinitionDescription" , Order = 5 )]
      public  string gxTpr_Processdefinitiondescription
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Processdefinitiondescription) ;
         }

         set {
            sdt.gxTpr_Processdefinitiondescription = value;
         }
      }

      [DataMember( Name = "AutomaticExecute" , Order = 6 )]
      public Nullable<short> gxTpr_Automaticexecute
      {
         get {
            return sdt.gxTpr_Automaticexecute ;
         }

         set {
            // AutomaticExecute and the short members after it share one pattern: null becomes 0,
            // and the int produced by the conditional is narrowed back to short without loss,
            // since value.Value is already a short.
            sdt.gxTpr_Automaticexecute = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "AutomaticNext" , Order = 7 )]
      public Nullable<short> gxTpr_Automaticnext
      {
         get {
            return sdt.gxTpr_Automaticnext ;
         }

         set {
            sdt.gxTpr_Automaticnext = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "DisableNext" , Order = 8 )]
      public Nullable<short> gxTpr_Disablenext
      {
         get {
            return sdt.gxTpr_Disablenext ;
         }

         set {
            sdt.gxTpr_Disablenext = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "Consult" , Order = 9 )]
      public Nullable<short> gxTpr_Consult
      {
         get {
            return sdt.gxTpr_Consult ;
         }

         set {
            sdt.gxTpr_Consult = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "ConsultApp" , Order = 10 )]
      public  string gxTpr_Consultapp
      {
         get {
            // ConsultApp and PreviewApp are stored independently of the short Consult and Preview
            // members, so setting one leaves the other unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Consultapp) ;
         }

         set {
            sdt.gxTpr_Consultapp = value;
         }
      }

      [DataMember( Name = "Preview" , Order = 11 )]
      public Nullable<short> gxTpr_Preview
      {
         get {
            return sdt.gxTpr_Preview ;
         }

         set {
            sdt.gxTpr_Preview = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "PreviewApp" , Order = 12 )]
      public  string gxTpr_Previewapp
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Previewapp) ;
         }

         set {
            sdt.gxTpr_Previewapp = value;
         }
      }

      [DataMember( Name = "TaskCls" , Order = 13 )]
      public  string gxTpr_Taskcls
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Taskcls) ;
         }

         set {
            sdt.gxTpr_Taskcls = value;
         }
      }

      [DataMember( Name = "Cls" , Order = 14 )]
      public Nullable<short> gxTpr_Cls
      {
         get {
            // Cls is a short, while TaskCls above is a string, and each setter writes only its own
            // inner property.
            return sdt.gxTpr_Cls ;
         }

         set {
            sdt.gxTpr_Cls = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "Type" , Order = 15 )]
      public  string gxTpr_Type
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Type) ;
         }

         set {
            sdt.gxTpr_Type = value;
         }
      }

      [DataMember( Name = "Initial" , Order = 16 )]
      public Nullable<short> gxTpr_Initial
      {
         get {
            return sdt.gxTpr_Initial ;
         }

         set {
            sdt.gxTpr_Initial = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "Final" , Order = 17 )]
      public Nullable<short> gxTpr_Final
      {
         get {
            return sdt.gxTpr_Final ;
         }

         set {
            sdt.gxTpr_Final = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "Subprocess" , Order = 18 )]
      public Nullable<int> gxTpr_Subprocess
      {
         get {
            // Subprocess is an int here, wider than the short member of the same name in
            // SdtWFSDTProcessInstances_WFSDTProcessInstance_RESTInterface; null is stored as 0.
            return sdt.gxTpr_Subprocess ;
         }

         set {
            sdt.gxTpr_Subprocess = (int)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "Application" , Order = 19 )]
      public  string gxTpr_Application
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Application) ;
         }

         set {
            sdt.gxTpr_Application = value;
         }
      }

      [DataMember( Name = "ProjectName" , Order = 20 )]
      public  string gxTpr_Projectname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Projectname) ;
         }

         set {
            sdt.gxTpr_Projectname = value;
         }
      }

      [DataMember( Name = "CanDelegate" , Order = 21 )]
      public Nullable<short> gxTpr_Candelegate
      {
         get {
            return sdt.gxTpr_Candelegate ;
         }

         set {
            sdt.gxTpr_Candelegate = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "CanCollaborate" , Order = 22 )]
      public Nullable<short> gxTpr_Cancollaborate
      {
         get {
            return sdt.gxTpr_Cancollaborate ;
         }

         set {
            sdt.gxTpr_Cancollaborate = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "WorkWithDocuments" , Order = 23 )]
      public Nullable<short> gxTpr_Workwithdocuments
      {
         get {
            return sdt.gxTpr_Workwithdocuments ;
         }

         set {
            sdt.gxTpr_Workwithdocuments = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "Adhoc" , Order = 24 )]
      public Nullable<short> gxTpr_Adhoc
      {
         get {
            return sdt.gxTpr_Adhoc ;
         }

         set {
            sdt.gxTpr_Adhoc = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "SelectableForAdhoc" , Order = 25 )]
      public Nullable<short> gxTpr_Selectableforadhoc
      {
         get {
            return sdt.gxTpr_Selectableforadhoc ;
         }

         set {
            sdt.gxTpr_Selectableforadhoc = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "BusinessEventType" , Order = 26 )]
      public  string gxTpr_Businesseventtype
      {
         get {
            // BusinessEventType is text and BusinessEventTarget is a short; each is converted
            // separately under the usual trimming and null-to-0 rules.
            return StringUtil.RTrim( sdt.gxTpr_Businesseventtype) ;
         }

         set {
            sdt.gxTpr_Businesseventtype = value;
         }
      }

      [DataMember( Name = "BusinessEventTarget" , Order = 27 )]
      public Nullable<short> gxTpr_Businesseventtarget
      {
         get {
            return sdt.gxTpr_Businesseventtarget ;
         }

         set {
            sdt.gxTpr_Businesseventtarget = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "TimerType" , Order = 28 )]
      public  string gxTpr_Timertype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Timertype) ;
         }

         set {
            sdt.gxTpr_Timertype = value;
         }
      }

      [DataMember( Name = "Interrupts" , Order = 29 )]
      public Nullable<short> gxTpr_Interrupts
      {
         get {
            return sdt.gxTpr_Interrupts ;
         }

         set {
            sdt.gxTpr_Interrupts = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "GUID" , Order = 30 )]
      public  string gxTpr_Guid
      {
         get {
            // The GUID is handled as an ordinary string: it is right-trimmed on read and stored as
            // received on write, with no format check in this code.
            return StringUtil.RTrim( sdt.gxTpr_Guid) ;
         }

         set {
            sdt.gxTpr_Guid = value;
         }
      }

      [DataMember( Name = "GatewayType" , Order = 31 )]
      public  string gxTpr_Gatewaytype
      {
         get {
            // GatewayType is the last member at Order 31, so any member appended later needs a
            // higher Order to keep the current JSON order.
            return StringUtil.RTrim( sdt.gxTpr_Gatewaytype) ;
         }

         set {
            sdt.gxTpr_Gatewaytype = value;
         }
      }

      public SdtWFSDTTasks_WFSDTTask sdt
      {
         // Typed view of the base class's Sdt. Every member above reads and writes through it, so
         // assigning it swaps the wrapped task.
         get {
            return (SdtWFSDTTasks_WFSDTTask)Sdt ;
         }

         set {
            Sdt = value ;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFSDTTasks_WFSDTTask() ;
         }
      }

   }

}
