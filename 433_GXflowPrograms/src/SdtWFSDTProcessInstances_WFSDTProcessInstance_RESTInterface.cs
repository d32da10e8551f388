/*
 * Presents one workflow process instance to JSON/REST serialization by forwarding each data member
 * to the inner SdtWFSDTProcessInstances_WFSDTProcessInstance reached through sdt. Members stored
 * as long (Id, Parent, ParentWorkitem, Duration, RootProcessId) travel as decimal strings, and
 * timestamps travel as text via DateTimeUtil. Short and int members travel as nullable numbers
 * that fall back to 0, and strings are right-trimmed on read. The properties hold no state
 * themselves; a deserialization callback makes sure an inner object exists before the serializer
 * assigns members.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using GeneXus.Utils;
using System.Web.SessionState;
namespace GXflow.Programs
{
   /// <summary>
   /// Contract name and namespace identify this type in the GXflow contract, and each member's
   /// Order fixes its place in the JSON, from Id at 0 to RootProcessId at 24.
   /// </summary>
   [DataContract(Name = @"WFSDTProcessInstances.WFSDTProcessInstance", Namespace = "GXflow")]
   public class SdtWFSDTProcessInstances_WFSDTProcessInstance_RESTInterface : GxGenericCollectionItem<SdtWFSDTProcessInstances_WFSDTProcessInstance>, IRequiresSessionState
   {
      public SdtWFSDTProcessInstances_WFSDTProcessInstance_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an instance object that already exists by handing it to the base class, where sdt
      /// reads it back.
      /// </summary>
      public SdtWFSDTProcessInstances_WFSDTProcessInstance_RESTInterface( SdtWFSDTProcessInstances_WFSDTProcessInstance psdt ) : base(psdt)
      {
      }
      [DataMember( Name = "Id" , Order = 0 )]
      public  string gxTpr_Id
      {
         get {
            // Str renders the long Id with width 10 and no decimals, and LTrim strips the leading
            // padding, so 1234 is sent as the string "1234" rather than as a JSON number.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 10, 0));
         }

         set {
            // Val parses with '.' as the decimal separator, and the cast to long drops the
            // fraction, so "77.5" stores 77.
            sdt.gxTpr_Id = (long)(NumberUtil.Val( value, ".")) ;
         }
      }

      [DataMember( Name = "Subject" , Order = 1 )]
      public  string gxTpr_Subject
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Subject) ;
         }

         set {
            sdt.gxTpr_Subject = value;
         }
      }

      [DataMember( Name = "Created" , Order = 2 )]
      public  string gxTpr_Created
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Created) ;
         }

         set {
            sdt.gxTpr_Created = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name = "Ended" , Order = 3 )]
      public  string gxTpr_Ended
      {
         // Uses the same text conversion as Created: TToC2 formats the inner date-time on read,
         // and CToT2 parses the string on write.
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Ended) ;
         }

         set {
            sdt.gxTpr_Ended = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name = "Priority" , Order = 4 )]
      public Nullable<short> gxTpr_Priority
      {
         get {
            return sdt.gxTpr_Priority ;
         }

         set {
            // A null Priority is stored as 0. The conditional yields an int, which the cast
            // narrows back to short without loss because value.Value is already a short.
            sdt.gxTpr_Priority = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "Warning" , Order = 5 )]
      public Nullable<short> gxTpr_Warning
      {
         get {
            return sdt.gxTpr_Warning ;
         }

         set {
            sdt.gxTpr_Warning = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "WarningTime" , Order = 6 )]
      public  string gxTpr_Warningtime
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Warningtime) ;
         }

         set {
            sdt.gxTpr_Warningtime = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name = "Deadline" , Order = 7 )]
      public Nullable<short> gxTpr_Deadline
      {
         get {
            return sdt.gxTpr_Deadline ;
         }

         set {
            sdt.gxTpr_Deadline = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "DeadlineTime" , Order = 8 )]
      public  string gxTpr_Deadlinetime
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Deadlinetime) ;
         }

         set {
            sdt.gxTpr_Deadlinetime = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name = "State" , Order = 9 )]
      public  string gxTpr_State
      {
         get {
            // Reads drop trailing spaces, and writes keep the text exactly as given.
            return StringUtil.RTrim( sdt.gxTpr_State) ;
         }

         set {
            sdt.gxTpr_State = value;
         }
      }

      [DataMember( Name = "Open" , Order = 10 )]
      public Nullable<short> gxTpr_Open
      {
         get {
            return sdt.gxTpr_Open ;
         }

         set {
            sdt.gxTpr_Open = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "ProcessDefinitionId" , Order = 11 )]
      public Nullable<int> gxTpr_Processdefinitionid
      {
         get {
            // ProcessDefinitionId is carried as a nullable int, while the instance's own Id is a
            // long carried as a string, so the two identifiers have different JSON shapes.
            return sdt.gxTpr_Processdefinitionid ;
         }

         set {
            sdt.gxTpr_Processdefinitionid = (int)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "ProcessDefinitionName" , Order = 12 )]
      public  string gxTpr_Processdefinitionname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Processdefinitionname) ;
         }

         set {
            sdt.gxTpr_Processdefinitionname = value;
         }
      }

      [DataMember( Name = "ProcessDefinitionVersion" , Order = 13 )]
      public Nullable<int> gxTpr_Processdefinitionversion
      {
         get {
            return sdt.gxTpr_Processdefinitionversion ;
         }

         set {
            sdt.gxTpr_Processdefinitionversion = (int)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "Subprocess" , Order = 14 )]
      public Nullable<short> gxTpr_Subprocess
      {
         get {
            return sdt.gxTpr_Subprocess ;
         }

         set {
            // Subprocess is carried as a short here, whereas SdtWFSDTTasks_WFSDTTask_RESTInterface
            // carries a member of the same name as an int.
            sdt.gxTpr_Subprocess = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "Parent" , Order = 15 )]
      public  string gxTpr_Parent
      {
         get {
            // Parent uses the same long-as-string mapping as Id: 0 is sent as "0", and an incoming
            // "0" stores 0.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Parent), 10, 0));
         }

         set {
            sdt.gxTpr_Parent = (long)(NumberUtil.Val( value, ".")) ;
         }
      }

      [DataMember( Name = "ParentWorkitem" , Order = 16 )]
      public  string gxTpr_Parentworkitem
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Parentworkitem), 10, 0));
         }

         set {
            sdt.gxTpr_Parentworkitem = (long)(NumberUtil.Val( value, ".")) ;
         }
      }

      [DataMember( Name = "Duration" , Order = 17 )]
      public  string gxTpr_Duration
      {
         get {
            // Duration follows the same long-as-string mapping, and any fractional part of the
            // incoming text is truncated.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Duration), 10, 0));
         }

         set {
            sdt.gxTpr_Duration = (long)(NumberUtil.Val( value, ".")) ;
         }
      }

      [DataMember( Name = "Creator" , Order = 18 )]
      public  string gxTpr_Creator
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Creator) ;
         }

         set {
            sdt.gxTpr_Creator = value;
         }
      }

      [DataMember( Name = "Comments" , Order = 19 )]
      public Nullable<short> gxTpr_Comments
      {
         get {
            return sdt.gxTpr_Comments ;
         }

         set {
            sdt.gxTpr_Comments = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "Documents" , Order = 20 )]
      public Nullable<short> gxTpr_Documents
      {
         get {
            return sdt.gxTpr_Documents ;
         }

         set {
            sdt.gxTpr_Documents = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "Calendar" , Order = 21 )]
      public Nullable<short> gxTpr_Calendar
      {
         get {
            return sdt.gxTpr_Calendar ;
         }

         set {
            sdt.gxTpr_Calendar = (short)(value.HasValue ? value.Value : 0);
         }
      }

      [DataMember( Name = "Owner" , Order = 22 )]
      public  string gxTpr_Owner
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Owner) ;
         }

         set {
            sdt.gxTpr_Owner = value;
         }
      }

      [DataMember( Name = "OwnerName" , Order = 23 )]
      public  string gxTpr_Ownername
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Ownername) ;
         }

         set {
            sdt.gxTpr_Ownername = value;
         }
      }

      [DataMember( Name = "RootProcessId" , Order = 24 )]
      public  string gxTpr_Rootprocessid
      {
         get {
            // RootProcessId is the last member, at Order 24, and also uses the long-as-string
            // mapping.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Rootprocessid), 10, 0));
         }

         set {
            sdt.gxTpr_Rootprocessid = (long)(NumberUtil.Val( value, ".")) ;
         }
      }

      public SdtWFSDTProcessInstances_WFSDTProcessInstance sdt
      {
         // Typed view of the base class's Sdt. Reading casts it to the instance type, and
         // assigning replaces the wrapped object that every member above reads and writes.
         get {
            return (SdtWFSDTProcessInstances_WFSDTProcessInstance)Sdt ;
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
            sdt = new SdtWFSDTProcessInstances_WFSDTProcessInstance() ;
         }
      }

   }

}
