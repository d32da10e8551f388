/*
 * Adapts one workflow workitem object to the data-contract serializer used for REST payloads. The
 * wrapper holds a single workitem, and every public property reads from or writes into it, so
 * serializing walks the getters and deserializing walks the setters. Getters turn stored values
 * into wire form: 64-bit identifiers become trimmed number strings, timestamps become text and
 * character fields lose trailing blanks. Setters parse those forms back. Nested assignment data
 * and the collaborator list go through their own REST wrapper types over the workitem's objects. A
 * hook that runs before deserialization creates an empty workitem so the setters have a target.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Application;
using GeneXus.Mime;
using GeneXus.Programs;
namespace GXflow.Programs
{
   /// <summary>
   /// The contract name and namespace set this type's name in the serialized contract. The member
   /// names on the wire come from each DataMember Name, not from the gxTpr_ identifiers, and Order
   /// fixes the sequence, 0 through 67, in which members are written.
   /// </summary>
   [DataContract(Name = @"WFSDTWorkitems.WFSDTWorkitem", Namespace = "GXflow")]
	 public class SdtWFSDTWorkitems_WFSDTWorkitem_RESTInterface : GxGenericCollectionItem<SdtWFSDTWorkitems_WFSDTWorkitem> , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Builds the wrapper without a workitem of its own. During deserialization the data-contract
      /// serializer creates the object without running any constructor, so checkSdt supplies the
      /// workitem in that case.
      /// </summary>
      public SdtWFSDTWorkitems_WFSDTWorkitem_RESTInterface() : base()
		{
		}
      /// <summary>
      /// Wraps psdt so that serializing this wrapper reads the current values of that workitem
      /// through the getters below.
      /// </summary>
      public SdtWFSDTWorkitems_WFSDTWorkitem_RESTInterface( SdtWFSDTWorkitems_WFSDTWorkitem psdt ) : base(psdt)
		{
		}
      #region Rest Properties
      /// <summary>
      /// Id is sent as a string rather than a number. The same long-to-string mapping is used by
      /// ProcessInstanceId, SubprocessId, Duration, Previous, ParentId, ParentSubprocessId and
      /// ParentProcessInstanceId.
      /// </summary>
      [DataMember( Name = "Id" , Order = 0 )]
      public  string gxTpr_Id
      {
         get { 
            // Str formats the value in 10 positions with no decimals, and LTrim removes the
            // leading padding. An Id of 4217 therefore comes out as "4217" rather than a
            // blank-padded field.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 10, 0));
         }

         set { 
            // NumberUtil.Val parses the text with "." as the decimal separator, and the
            // decimal-to-long cast drops any fraction, so "4217.8" is stored as 4217. A parsed
            // value outside the long range makes the cast throw an OverflowException.
            sdt.gxTpr_Id = (long)(NumberUtil.Val( value, "."));
         }
      }

      /// <summary>
      /// Created, Ended, WarningTime and DeadlineTime travel as text produced by DateTimeUtil.TToC2
      /// and are read back with CToT2. The payload carries whatever text format those two helpers
      /// use, not a serializer-native date.
      /// </summary>
      [DataMember( Name = "Created" , Order = 1 )]
      public  string gxTpr_Created
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Created);
         }

         set { 
            sdt.gxTpr_Created = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name = "Ended" , Order = 2 )]
      public  string gxTpr_Ended
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Ended);
         }

         set { 
            sdt.gxTpr_Ended = DateTimeUtil.CToT2( value);
         }
      }

      /// <summary>
      /// Flags and small numeric members are declared short? in the contract, so a client may send
      /// null for them.
      /// </summary>
      [DataMember( Name = "Priority" , Order = 3 )]
      public short? gxTpr_Priority
      {
         get { 
            return sdt.gxTpr_Priority;
         }

         set { 
            // GetValueOrDefault turns an explicit null from the client into 0 before the narrowing
            // cast. A member absent from the payload never reaches its setter and keeps the value
            // the workitem already had.
            sdt.gxTpr_Priority = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "Warning" , Order = 4 )]
      public short? gxTpr_Warning
      {
         get { 
            return sdt.gxTpr_Warning;
         }

         set { 
            sdt.gxTpr_Warning = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "WarningTime" , Order = 5 )]
      public  string gxTpr_Warningtime
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Warningtime);
         }

         set { 
            sdt.gxTpr_Warningtime = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name = "Deadline" , Order = 6 )]
      public short? gxTpr_Deadline
      {
         get { 
            return sdt.gxTpr_Deadline;
         }

         set { 
            sdt.gxTpr_Deadline = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "DeadlineTime" , Order = 7 )]
      public  string gxTpr_Deadlinetime
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Deadlinetime);
         }

         set { 
            sdt.gxTpr_Deadlinetime = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name = "State" , Order = 8 )]
      public  string gxTpr_State
      {
         // RTrim strips trailing blanks on output only. This wrapper passes incoming text to the
         // workitem as given, so the same trimming applies to every character member below.
         get { 
            return StringUtil.RTrim( sdt.gxTpr_State);
         }

         set { 
            sdt.gxTpr_State = value;
         }
      }

      [DataMember( Name = "Active" , Order = 9 )]
      public short? gxTpr_Active
      {
         get { 
            return sdt.gxTpr_Active;
         }

         set { 
            sdt.gxTpr_Active = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "ParticipantId" , Order = 10 )]
      public  string gxTpr_Participantid
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Participantid);
         }

         set { 
            sdt.gxTpr_Participantid = value;
         }
      }

      [DataMember( Name = "ParticipantName" , Order = 11 )]
      public  string gxTpr_Participantname
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Participantname);
         }

         set { 
            sdt.gxTpr_Participantname = value;
         }
      }

      /// <summary>
      /// ProcessInstanceId follows the Id pattern: a stored 905 is sent as "905", and "905"
      /// received sets 905.
      /// </summary>
      [DataMember( Name = "ProcessInstanceId" , Order = 12 )]
      public  string gxTpr_Processinstanceid
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Processinstanceid), 10, 0));
         }

         set { 
            sdt.gxTpr_Processinstanceid = (long)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "ProcessInstanceSubject" , Order = 13 )]
      public  string gxTpr_Processinstancesubject
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Processinstancesubject);
         }

         set { 
            sdt.gxTpr_Processinstancesubject = value;
         }
      }

      /// <summary>
      /// ProcessDefinitionId and ProcessDefinitionVersion are int-based, so their setters need no
      /// narrowing cast, and a null still becomes 0.
      /// </summary>
      [DataMember( Name = "ProcessDefinitionId" , Order = 14 )]
      public int? gxTpr_Processdefinitionid
      {
         get { 
            return sdt.gxTpr_Processdefinitionid;
         }

         set { 
            sdt.gxTpr_Processdefinitionid = value.GetValueOrDefault();
         }
      }

      [DataMember( Name = "ProcessDefinitionName" , Order = 15 )]
      public  string gxTpr_Processdefinitionname
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Processdefinitionname);
         }

         set { 
            sdt.gxTpr_Processdefinitionname = value;
         }
      }

      [DataMember( Name = "ProcessDefinitionVersion" , Order = 16 )]
      public int? gxTpr_Processdefinitionversion
      {
         get { 
            return sdt.gxTpr_Processdefinitionversion;
         }

         set { 
            sdt.gxTpr_Processdefinitionversion = value.GetValueOrDefault();
         }
      }

      [DataMember( Name = "TaskId" , Order = 17 )]
      public short? gxTpr_Taskid
      {
         get { 
            return sdt.gxTpr_Taskid;
         }

         set { 
            sdt.gxTpr_Taskid = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "TaskName" , Order = 18 )]
      public  string gxTpr_Taskname
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Taskname);
         }

         set { 
            sdt.gxTpr_Taskname = value;
         }
      }

      [DataMember( Name = "TaskType" , Order = 19 )]
      public  string gxTpr_Tasktype
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Tasktype);
         }

         set { 
            sdt.gxTpr_Tasktype = value;
         }
      }

      [DataMember( Name = "TaskCls" , Order = 20 )]
      public  string gxTpr_Taskcls
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Taskcls);
         }

         set { 
            sdt.gxTpr_Taskcls = value;
         }
      }

      [DataMember( Name = "Cls" , Order = 21 )]
      public short? gxTpr_Cls
      {
         get { 
            return sdt.gxTpr_Cls;
         }

         set { 
            sdt.gxTpr_Cls = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "TaskLoopType" , Order = 22 )]
      public  string gxTpr_Tasklooptype
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Tasklooptype);
         }

         set { 
            sdt.gxTpr_Tasklooptype = value;
         }
      }

      [DataMember( Name = "TaskGatewayType" , Order = 23 )]
      public  string gxTpr_Taskgatewaytype
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Taskgatewaytype);
         }

         set { 
            sdt.gxTpr_Taskgatewaytype = value;
         }
      }

      [DataMember( Name = "TaskGatewayExclusiveType" , Order = 24 )]
      public  string gxTpr_Taskgatewayexclusivetype
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Taskgatewayexclusivetype);
         }

         set { 
            sdt.gxTpr_Taskgatewayexclusivetype = value;
         }
      }

      [DataMember( Name = "EventType" , Order = 25 )]
      public  string gxTpr_Eventtype
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Eventtype);
         }

         set { 
            sdt.gxTpr_Eventtype = value;
         }
      }

      [DataMember( Name = "EventThrow" , Order = 26 )]
      public short? gxTpr_Eventthrow
      {
         get { 
            return sdt.gxTpr_Eventthrow;
         }

         set { 
            sdt.gxTpr_Eventthrow = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "HasAttachedEvents" , Order = 27 )]
      public short? gxTpr_Hasattachedevents
      {
         get { 
            return sdt.gxTpr_Hasattachedevents;
         }

         set { 
            sdt.gxTpr_Hasattachedevents = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "EventTarget" , Order = 28 )]
      public short? gxTpr_Eventtarget
      {
         get { 
            return sdt.gxTpr_Eventtarget;
         }

         set { 
            sdt.gxTpr_Eventtarget = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "CanDelegate" , Order = 29 )]
      public short? gxTpr_Candelegate
      {
         get { 
            return sdt.gxTpr_Candelegate;
         }

         set { 
            sdt.gxTpr_Candelegate = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "CanCollaborate" , Order = 30 )]
      public short? gxTpr_Cancollaborate
      {
         get { 
            return sdt.gxTpr_Cancollaborate;
         }

         set { 
            sdt.gxTpr_Cancollaborate = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "EnableDocuments" , Order = 31 )]
      public short? gxTpr_Enabledocuments
      {
         get { 
            return sdt.gxTpr_Enabledocuments;
         }

         set { 
            sdt.gxTpr_Enabledocuments = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "DisableNext" , Order = 32 )]
      public short? gxTpr_Disablenext
      {
         get { 
            return sdt.gxTpr_Disablenext;
         }

         set { 
            sdt.gxTpr_Disablenext = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "PreviewApp" , Order = 33 )]
      public  string gxTpr_Previewapp
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Previewapp);
         }

         set { 
            sdt.gxTpr_Previewapp = value;
         }
      }

      [DataMember( Name = "Query" , Order = 34 )]
      public short? gxTpr_Query
      {
         get { 
            return sdt.gxTpr_Query;
         }

         set { 
            sdt.gxTpr_Query = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "QueryApp" , Order = 35 )]
      public  string gxTpr_Queryapp
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Queryapp);
         }

         set { 
            sdt.gxTpr_Queryapp = value;
         }
      }

      [DataMember( Name = "Comments" , Order = 36 )]
      public short? gxTpr_Comments
      {
         get { 
            return sdt.gxTpr_Comments;
         }

         set { 
            sdt.gxTpr_Comments = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "Conditional" , Order = 37 )]
      public short? gxTpr_Conditional
      {
         get { 
            return sdt.gxTpr_Conditional;
         }

         set { 
            sdt.gxTpr_Conditional = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "Optional" , Order = 38 )]
      public short? gxTpr_Optional
      {
         get { 
            return sdt.gxTpr_Optional;
         }

         set { 
            sdt.gxTpr_Optional = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "Subprocess" , Order = 39 )]
      public short? gxTpr_Subprocess
      {
         get { 
            return sdt.gxTpr_Subprocess;
         }

         set { 
            sdt.gxTpr_Subprocess = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "SubprocessId" , Order = 40 )]
      public  string gxTpr_Subprocessid
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Subprocessid), 10, 0));
         }

         set { 
            sdt.gxTpr_Subprocessid = (long)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "Duration" , Order = 41 )]
      public  string gxTpr_Duration
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Duration), 10, 0));
         }

         set { 
            sdt.gxTpr_Duration = (long)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "Documents" , Order = 42 )]
      public short? gxTpr_Documents
      {
         get { 
            return sdt.gxTpr_Documents;
         }

         set { 
            sdt.gxTpr_Documents = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "Previous" , Order = 43 )]
      public  string gxTpr_Previous
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Previous), 10, 0));
         }

         set { 
            sdt.gxTpr_Previous = (long)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "PreviousActivity" , Order = 44 )]
      public short? gxTpr_Previousactivity
      {
         get { 
            return sdt.gxTpr_Previousactivity;
         }

         set { 
            sdt.gxTpr_Previousactivity = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "AdHoc" , Order = 45 )]
      public short? gxTpr_Adhoc
      {
         get { 
            return sdt.gxTpr_Adhoc;
         }

         set { 
            sdt.gxTpr_Adhoc = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "AdHocApp" , Order = 46 )]
      public  string gxTpr_Adhocapp
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Adhocapp);
         }

         set { 
            sdt.gxTpr_Adhocapp = value;
         }
      }

      [DataMember( Name = "AssignApp" , Order = 47 )]
      public  string gxTpr_Assignapp
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Assignapp);
         }

         set { 
            sdt.gxTpr_Assignapp = value;
         }
      }

      [DataMember( Name = "AssignmentType" , Order = 48 )]
      public  string gxTpr_Assignmenttype
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Assignmenttype);
         }

         set { 
            sdt.gxTpr_Assignmenttype = value;
         }
      }

      /// <summary>
      /// The getter casts the workitem's participant collection to GxSimpleCollection, so the
      /// stored object must be of that type for the read to succeed. ParticipantsNames works the
      /// same way.
      /// </summary>
      [DataMember( Name = "ParticipantsIds" , Order = 49 )]
      public GxSimpleCollection gxTpr_Participantsids
      {
         get { 
            return (GxSimpleCollection)sdt.gxTpr_Participantsids;
         }

         // Unlike Collaborators, this setter hands the incoming collection to the workitem's own
         // property setter instead of passing the workitem's existing list to LoadCollection.
         set { 
            sdt.gxTpr_Participantsids = value;
         }
      }

      [DataMember( Name = "ParticipantsNames" , Order = 50 )]
      public GxSimpleCollection gxTpr_Participantsnames
      {
         get { 
            return (GxSimpleCollection)sdt.gxTpr_Participantsnames;
         }

         set { 
            sdt.gxTpr_Participantsnames = value;
         }
      }

      [DataMember( Name = "DelegateApp" , Order = 51 )]
      public  string gxTpr_Delegateapp
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Delegateapp);
         }

         set { 
            sdt.gxTpr_Delegateapp = value;
         }
      }

      [DataMember( Name = "CollaborationApp" , Order = 52 )]
      public  string gxTpr_Collaborationapp
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Collaborationapp);
         }

         set { 
            sdt.gxTpr_Collaborationapp = value;
         }
      }

      [DataMember( Name = "Collaborate" , Order = 53 )]
      public short? gxTpr_Collaborate
      {
         get { 
            return sdt.gxTpr_Collaborate;
         }

         set { 
            sdt.gxTpr_Collaborate = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "Return" , Order = 54 )]
      public short? gxTpr_Return
      {
         get { 
            return sdt.gxTpr_Return;
         }

         set { 
            sdt.gxTpr_Return = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "Dimension" , Order = 55 )]
      public short? gxTpr_Dimension
      {
         get { 
            return sdt.gxTpr_Dimension;
         }

         set { 
            sdt.gxTpr_Dimension = (short)(value.GetValueOrDefault());
         }
      }

      /// <summary>
      /// Assignment is a nested object with its own REST wrapper, so its members follow that type's
      /// contract rather than this one's.
      /// </summary>
      [DataMember( Name = "Assignment" , Order = 56 )]
      public SdtWFSDTAssignment_RESTInterface gxTpr_Assignment
      {
         get { 
            // Each read builds a new SdtWFSDTAssignment_RESTInterface around the workitem's
            // current assignment. The serialized form therefore reflects that object at the moment
            // of the read, with no cached wrapper in this class.
            return new SdtWFSDTAssignment_RESTInterface(sdt.gxTpr_Assignment);
         }

         set { 
            // The setter reaches the incoming wrapper's sdt member, so it expects a non-null
            // wrapper and stores the workitem-level object it holds.
            sdt.gxTpr_Assignment = value.sdt;
         }
      }

      [DataMember( Name = "Index" , Order = 57 )]
      public short? gxTpr_Index
      {
         get { 
            return sdt.gxTpr_Index;
         }

         set { 
            sdt.gxTpr_Index = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "Collaborators" , Order = 58 )]
      public GxGenericCollection<SdtWFSDTCollaborator_RESTInterface> gxTpr_Collaborators
      {
         get {
            // A new wrapper collection is built over the workitem's collaborator list on every
            // read, so nothing is cached between calls.
            return new GxGenericCollection<SdtWFSDTCollaborator_RESTInterface>(sdt.gxTpr_Collaborators);
         }

         set {
            // The workitem's list is not reassigned here. Instead, that existing list is passed to
            // the incoming value's LoadCollection, so the workitem keeps the same collection
            // object it already referenced.
            value.LoadCollection(sdt.gxTpr_Collaborators);
         }
      }

      [DataMember( Name = "Open" , Order = 59 )]
      public short? gxTpr_Open
      {
         get { 
            return sdt.gxTpr_Open;
         }

         set { 
            sdt.gxTpr_Open = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "Calendar" , Order = 60 )]
      public short? gxTpr_Calendar
      {
         get { 
            return sdt.gxTpr_Calendar;
         }

         set { 
            sdt.gxTpr_Calendar = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "Interrupted" , Order = 61 )]
      public short? gxTpr_Interrupted
      {
         get { 
            return sdt.gxTpr_Interrupted;
         }

         set { 
            sdt.gxTpr_Interrupted = (short)(value.GetValueOrDefault());
         }
      }

      [DataMember( Name = "Loop" , Order = 62 )]
      public short? gxTpr_Loop
      {
         get { 
            return sdt.gxTpr_Loop;
         }

         set { 
            sdt.gxTpr_Loop = (short)(value.GetValueOrDefault());
         }
      }

      /// <summary>
      /// ParentId, ParentSubprocessId and ParentProcessInstanceId use the same trimmed-string read
      /// and Val-plus-cast write as Id, including the truncation of any fractional part.
      /// </summary>
      [DataMember( Name = "ParentId" , Order = 63 )]
      public  string gxTpr_Parentid
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Parentid), 10, 0));
         }

         set { 
            sdt.gxTpr_Parentid = (long)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "ParentSubprocessId" , Order = 64 )]
      public  string gxTpr_Parentsubprocessid
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Parentsubprocessid), 10, 0));
         }

         set { 
            sdt.gxTpr_Parentsubprocessid = (long)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "ParentProcessInstanceId" , Order = 65 )]
      public  string gxTpr_Parentprocessinstanceid
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Parentprocessinstanceid), 10, 0));
         }

         set { 
            sdt.gxTpr_Parentprocessinstanceid = (long)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "IsParent" , Order = 66 )]
      public short? gxTpr_Isparent
      {
         get { 
            return sdt.gxTpr_Isparent;
         }

         set { 
            sdt.gxTpr_Isparent = (short)(value.GetValueOrDefault());
         }
      }

      /// <summary>
      /// This is the last member, with Order 67. A member added to this contract needs its own
      /// Order value so the written sequence stays defined.
      /// </summary>
      [DataMember( Name = "PostConditionMsg" , Order = 67 )]
      public  string gxTpr_Postconditionmsg
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Postconditionmsg);
         }

         set { 
            sdt.gxTpr_Postconditionmsg = value;
         }
      }

      #endregion

      /// <summary>
      /// Typed view over the base class's Sdt storage. Every property above goes through it, so the
      /// wrapped workitem is the only state the wrapper carries.
      /// </summary>
      public SdtWFSDTWorkitems_WFSDTWorkitem sdt
      {
         get { 
            // The cast assumes Sdt holds a workitem, which the typed constructor and checkSdt set
            // up.
            return (SdtWFSDTWorkitems_WFSDTWorkitem)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Because of OnDeserializing, this runs before any member setter while a payload is read.
      /// The object was created without a constructor, so without this step sdt would be null and
      /// the first setter would fail when it dereferenced it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // An already attached workitem is kept, so the hook creates one only when none is
         // present.
         if ( sdt == null )
         {
            // The new workitem starts with its type's defaults, and members missing from the
            // payload keep those defaults.
            sdt = new SdtWFSDTWorkitems_WFSDTWorkitem() ;
         }
      }
	}
}
