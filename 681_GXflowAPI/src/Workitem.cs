/*
 * Wraps one workflow work item on top of NodeInstance, reading and changing it through GXInterop.
 * Scalar fields come from the internal field-by-field Load and are read after LoadIfNeeded.
 * Comments and extended attributes are fetched once and kept, while candidates, collaborators and
 * document instances are fetched on every read. Setters store the field, push it with
 * WorkitemSetProperty and set _error with code 0. State-changing actions call Invalidate and then
 * store the interop result code in _error.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using System.Collections.Generic;

namespace GXflow.API
{
	public class Workitem : NodeInstance
	{
		DateTime _warningTime;
		DateTime _deadlineTime;
		short	_priority;
		string _comments;
		Activity _activity;
		/// <summary>
		/// Trimmed copy of the activity name, used when building Activity.
		/// </summary>
		string _activityName;
		User _participant;
		string _participantId;
		Collection<User> _participantCandidates;
		Collection<User> _collaborators;
		Collection<DocumentInstance> _documentInstances;
		ProcessInstance _subprocess;
		/// <summary>
		/// Zero or less means the item is not a subprocess step.
		/// </summary>
		long _subprocessId;
		short _index;
		long _duration;
		Collection<Attribute> _extendedAttributes;

		public Workitem() : base()
		{
		}

		public Workitem(IGxContext context) : base(context)
		{
		}

		internal Workitem(IGxContext context, long id) : base(context, id)
		{
		}

		public long Duration
		{
			get 
			{
				LoadIfNeeded();
				return _duration;
			}
		}

		public DateTime WarningTime
		{
			get 
			{
				LoadIfNeeded();
				return _warningTime; 
			}
			set 
			{
				_warningTime = value;
				// Sent under the name "Warning", not the property name.
				this.GXInterop.WorkitemSetProperty(this, "Warning", value);
				_error = new Error(GXContext, 0);
			}
		}

		public DateTime DeadlineTime
		{
			get
			{
				LoadIfNeeded();
				return _deadlineTime;
			}
			set 
			{
				_deadlineTime = value;
				// Likewise sent as "Deadline".
				this.GXInterop.WorkitemSetProperty(this, "Deadline", value);
				_error = new Error(GXContext, 0);
			}
		}

		public short Priority
		{
			get 
			{
				LoadIfNeeded();
				return _priority;
			}
			set 
			{
				_priority = value;
				this.GXInterop.WorkitemSetProperty(this, "Priority", value);
				_error = new Error(GXContext, 0);
			}
		}

		public string Comments
		{
			get
			{ 
				// Null triggers the fetch, so an empty string once returned is kept, but a null
				// result is fetched again on the next read.
				if (_comments == null)
				 	_comments = this.GXInterop.WorkitemGetComments(this);
				return _comments;
			}
			set 
			{
				_comments = value;
				this.GXInterop.WorkitemSetProperty(this, "Comments", value);
				_error = new Error(GXContext, 0);
			}
		}

		public Activity Activity
		{
			get 
			{
				if (_activity == null)
				{
					// Loads only when either id is still zero; once both are known, the Activity
					// is built from them and the current _activityName without a load.
					if (ProcessDefinitionId == 0 || NodeId == 0)
						LoadIfNeeded();
					_activity = new Activity(GXContext, ProcessDefinitionId, NodeId, _activityName);
				}
				return _activity;
			}
		}

		public short ActivityId
		{
			get
			{
				// Reads NodeId directly, with no load.
				return NodeId;
			}
		}

		public Activity PreviousActivity
		{
			get 
			{ 
				// Previous activity and previous work item are looked up on every read, not
				// cached.
				return this.GXInterop.WorkitemGetPreviousActivity(this);
			}
		}

		public Workitem Previous
		{
			get 
			{ 
				return this.GXInterop.WorkitemGetPrevious(this);
			}
		}

		public User Participant
		{
			get
			{
				LoadIfNeeded();
				// Built from _participantId once and reused.
				if (_participant == null)
					_participant = new User(GXContext, _participantId);
				return _participant;
			}
		}

		public List<User> ParticipantCandidates
		{
			get 
			{
				// Re-fetched on each read, overwriting the field from the last call.
				this.GXInterop.WorkitemGetParticipantCandidates(this, out _participantCandidates);
				return _participantCandidates.ToList();
			}
		}
			
		public List<User> Collaborators
		{
			get
			{
				this.GXInterop.WorkitemGetCollaborators(this, out _collaborators);
				return _collaborators.ToList();
			}
		}

		public short Index
		{
			get
			{
				LoadIfNeeded();
				return _index;
			}
		}
		public List<string> States
		{
			get 
			{
				// Fixed list of 15 dotted state names, parent before child (for example open,
				// open.active, open.active.ready), rebuilt on each read.
				Collection<string> states = new Collection<string>();
				states.Add("open");
				states.Add("open.active");
				states.Add("open.active.ready");
				states.Add("open.active.assigned");
				states.Add("open.active.in_process");
				states.Add("open.suspended");
				states.Add("closed");
				states.Add("closed.completed");
				states.Add("closed.abnormal");
				states.Add("closed.abnormal.aborted");
				states.Add("closed.abnormal.terminated");
				states.Add("closed.abnormal.expired");
				states.Add("closed.abnormal.skipped");
				states.Add("closed.abnormal.delegated");
				states.Add("closed.abnormal.undone");
				return states.ToList();
			}
		}

		public List<DocumentInstance> DocumentInstances
		{
			get 
			{
				// Also re-fetched on every read.
				this.GXInterop.WorkitemGetDocumentInstances(this, out _documentInstances);
				return _documentInstances.ToList();
			}
		}

		public bool isSubprocess
		{
			get 
			{ 
				LoadIfNeeded();
				// Example: a subprocess id of 42 gives true, and 0 gives false.
				return _subprocessId > 0;
			}
		}

		public ProcessInstance Subprocess
		{
			get
			{ 
				LoadIfNeeded();
				// Built from _subprocessId even when isSubprocess is false.
				if (_subprocess == null)
					_subprocess = new ProcessInstance(GXContext, _subprocessId);
				return _subprocess;
			}
		}

		public List<Attribute> ExtendedAttributes
		{
			get
			{
				// Cached after the first fetch, like Comments.
				if (_extendedAttributes == null)
					_extendedAttributes = this.GXInterop.WorkitemGetExtendedAttributes(this);
				return _extendedAttributes.ToList();
			}
		}

		public NodeInstance NodeInstance
		{
			get
			{
				// A new NodeInstance with the same Id is created on each read.
				return new NodeInstance(GXContext, Id);
			}
		}

		internal override bool Load()
		{
			this.GXInterop.WorkitemLoad(this);
			return base.Load();
		}

		public new void Load(long id)
		{
			base.Load(id);
			// The base load by id runs first, then the work item fields; only the latter's code is
			// kept in _error.
			short call = this.GXInterop.WorkitemLoad(this);
			_error = new Error(GXContext, call);
		}

		internal void Load(
			long id,
			DateTime created,
			DateTime ended,
			DateTime warning,
			DateTime deadline,
			short priority,
			string state,
			int processDefinitionId,
			string processDefinitionName,
			short activityId,
			string activityName,
			long processInstanceId,
			string processInstanceSubject,
			string participantId,
			short index,
			long subprocessId, 
			long duration)
		{
			// Shared node fields go to the base overload, which receives the activity name
			// untrimmed.
			Load(
				id,
				created,
				ended,
				state,
				processDefinitionId,
				processDefinitionName,
				activityId,
				activityName,
				processInstanceId,
				processInstanceSubject);
			_warningTime = warning;
			_deadlineTime = deadline;
			_priority = priority;
			// activityName must be non-null since it is trimmed here.
			_activityName = activityName.Trim();
			_participantId = participantId;
			_index = index;
			_subprocessId = subprocessId;
			_duration = duration;
		}

		public void Complete() 
		{
			// Each action calls Invalidate before storing the result code; if the interop call
			// throws, neither runs.
			short call = this.GXInterop.WorkitemComplete(this);
			Invalidate();
			_error = new Error(GXContext, call);
		}

		public void Assign(User user)
		{
			short call = this.GXInterop.WorkitemAssign(this, user);
			Invalidate();
			_error = new Error(GXContext, call);
		}
		
		public void Unassign()
		{
			short call = this.GXInterop.WorkitemUnassign(this);
			Invalidate();
			_error = new Error(GXContext, call);
		}
		
		public void AssignRole(Role role)
		{
			short call = this.GXInterop.WorkitemAssignRole(this, role);
			Invalidate();
			_error = new Error(GXContext, call);
		}
		
		public void Reassign(User source, User target)
		{
			short call = this.GXInterop.WorkitemReassign(this, source, target);
			Invalidate();
			_error = new Error(GXContext, call);
		}

		public void ChangeState(string state)
		{
			// The state string is passed through as given; States lists the known names.
			short call = this.GXInterop.WorkitemChangeState(this, state);
			Invalidate();
			_error = new Error(GXContext, call);
		}

		public void SelectSuccessiveActivity(Activity activity)
		{
			// Unlike the other actions, no Invalidate follows.
			short call = this.GXInterop.WorkitemSelectOptional(this, activity);
			_error = new Error(GXContext, call);
		}

		public Workitem Delegate(User user)
		{
			Workitem newWorkitem;
			// Delegate, Collaborate and DelegateToRole return the new work item from the interop
			// out argument, and still invalidate this one.
			short call = this.GXInterop.WorkitemDelegate(this, user, out newWorkitem);
			Invalidate();
			_error = new Error(GXContext, call);
			return newWorkitem;
		}

		public Workitem Collaborate(User user)
		{
			Workitem newWorkitem;
			short call = this.GXInterop.WorkitemCollaborate(this, user, out newWorkitem);
			Invalidate();
			_error = new Error(GXContext, call);
			return newWorkitem;
		}

		public Workitem DelegateToRole(Role role)
		{
			Workitem newWorkitem;
			short call = this.GXInterop.WorkitemDelegateToRole(this, role, out newWorkitem);
			Invalidate();
			_error = new Error(GXContext, call);
			return newWorkitem;
		}

		public void Skip()
		{
			short call = this.GXInterop.WorkitemSkip(this);
			Invalidate();
			_error = new Error(GXContext, call);
		}
		
		public void Undo()
		{
			short call = this.GXInterop.WorkitemUndo(this);
			Invalidate();
			_error = new Error(GXContext, call);
		}
		
		/// <summary>
		/// Of this method and ThrowError, only ThrowError calls Invalidate; both record code 0.
		/// </summary>
		public void PostConditionFailed(string message)
		{
			this.GXInterop.WorkitemPostConditionFailed(this, message);
			_error = new Error(GXContext, 0);
		}

		public void ThrowError(string error)
		{
			this.GXInterop.WorkitemThrowError(this, error);
			Invalidate();
			_error = new Error(GXContext, 0);
		}

		public bool IsDocumentActionRequired(DocumentDefinition document, short action)
		{
			short response;
			short call = this.GXInterop.WorkitemIsDocumentActionRequired(this, document, action, out response);
			_error = new Error(GXContext, 0);
			// Only a response of exactly 1 counts as required; 0 or any other value gives false.
			return (response == 1); 
		}

		public bool IsDocumentActionAuthorized(DocumentDefinition document, short action, User user)
		{
			bool response;
			// The user argument goes second to the interop call, ahead of the document and action.
			short call = this.GXInterop.WorkitemIsDocumentActionAuthorized(this, user, document, action, out response);
			_error = new Error(GXContext, 0);
			return response;
		}

		public void AddAttribute(Attribute attribute)
		{
			try
			{
				// Attribute operations, unlike the actions above, wrap GXInterop exceptions into
				// System.Exception with the same message.
				short call = this.GXInterop.WorkitemAddAttribute(this, attribute);
				_error = new Error(GXContext, call);
			}
			catch (GXInterop.Exception exception)
			{
				System.Diagnostics.Debug.Write(exception.Message); 
				throw new System.Exception(exception.Message); 
			}
		}

		public void RemoveAttribute(Attribute attribute)
		{
			try
			{
				short call = this.GXInterop.WorkitemRemoveAttribute(this, attribute);
				_error = new Error(GXContext, call);
			}
			catch (GXInterop.Exception exception)
			{
				System.Diagnostics.Debug.Write(exception.Message); 
				throw new System.Exception(exception.Message); 
			}
		}

		public Attribute GetAttributeByName(string name)
		{
			try
			{
				Attribute attribute;
				// Returns the attribute from the out argument.
				short call = this.GXInterop.WorkitemGetAttributeByName(this, name, out attribute);
				_error = new Error(GXContext, call);
				return attribute;
			}
			catch (GXInterop.Exception exception)
			{
				System.Diagnostics.Debug.Write(exception.Message);  
				throw new System.Exception(exception.Message); 
			}
		}
	}
}
