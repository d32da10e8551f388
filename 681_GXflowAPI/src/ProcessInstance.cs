/*
 * Represents one workflow process instance and reaches the server through GXInterop. Scalar
 * getters call the inherited LoadIfNeeded before returning their fields. Those fields are filled
 * either by the Load override, which calls ProcessInstanceLoad, or by the internal Load overload
 * that takes every value at once. Owner, Parent, ParentWorkitem and Calendar are built from the
 * stored keys and then kept. Most collections are fetched on first read and held in fields.
 * Setters and actions forward to GXInterop and replace the inherited _error, and most
 * state-changing actions also call Invalidate after their interop call.
 */
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using GeneXus.XML;

namespace GXflow.API {
    public class ProcessInstance : LazyLoading
    {
        private long _id;
        private System.String _subject = string.Empty;
        private DateTime _created;
        private DateTime _ended;
        private DateTime _warningTime;
        private DateTime _deadlineTime;
        private short _priority;
        /// <summary>
        /// _ownerId, _calendarId, _processDefinitionId, _parentId and _parentWorkitemId are the
        /// keys from which Owner, Calendar, ProcessDefinition, Parent and ParentWorkitem build
        /// their objects on first read.
        /// </summary>
        private string _ownerId;
        private User _owner;
        private Calendar _calendar;
        private short _calendarId;
        private string _comments;
        private string _state;
        private ProcessDefinition _processDefinition;
        private int _processDefinitionId;
        private string _processDefinitionName;
        private bool _hasParent;
        private long _parentId;
        private ProcessInstance _parent = null;
        private long _parentWorkitemId;
        private Workitem _parentWorkitem = null;
        /// <summary>
        /// Each collection field starts null and is filled by its property on first read; nothing
        /// in this class sets one back to null, so this object keeps the first result it got.
        /// </summary>
        private Collection<ProcessInstance> _children = null;
        private Collection<ProcessInstance> _recursiveChildren = null;
        private Collection<Workitem> _workitems = null;
        private Collection<NodeInstance> _nodes;
        private Collection<Workitem> _recursiveWorkitems = null;
        private Collection<User> _participants = null;
        private Collection<OrganizationalUnit> _OrganizationalUnits = null;
        private Collection<ApplicationData> _applicationData;
        private Collection<DocumentInstance> _documentInstances;
        private Collection<BusinessEventInstance> _businessEventInstances;
        /// <summary>
        /// Set only by the internal Load overload, with no setter of its own.
        /// </summary>
        private long _duration;
        private Collection<Attribute> _extendedAttributes = null;

        /// <summary>
        /// Leaves every field at its default: Id 0, an empty subject and no keys.
        /// </summary>
        public ProcessInstance() 
        {
            
        }

        public ProcessInstance(IGxContext context) : base (context)
        {

        }

        /// <summary>
        /// Holds only the id; the other fields are read later through LoadIfNeeded.
        /// </summary>
        internal ProcessInstance(IGxContext context, long id) : base (context)
        {
            _id = id;
        }

        /// <summary>
        /// The subject is trimmed here, so a null subject throws NullReferenceException. Because
        /// Subject skips loading while a subject is held, this lets Subject be read without a load.
        /// </summary>
        internal ProcessInstance(IGxContext context, long id, System.String subject) : base(context)
        {
            _id = id;
            _subject = subject.Trim();
        }

        #region Properties

        public long Id
        {
            get
            {
                return _id;
            }
        }

        public string Subject
        {
            get
            {
                // The load is skipped whenever a subject is already held, for example one given to
                // the constructor. An instance whose subject is blank goes through LoadIfNeeded on
                // every read.
                if ((_subject == null) || (_subject == string.Empty))
                    LoadIfNeeded();
                return _subject;
            }
            set
            {
                // Setter pattern shared by the writable properties: update the local field, send
                // the value to the server by property name, then reset the error to code 0 without
                // checking the interop result.
                _subject = value;
                this.GXInterop.ProcessInstanceSetProperty(this, "Subject", value);
                this._error = new Error(this.GXContext, 0);
            }
        }

        public DateTime Created
        {
            get
            {
                LoadIfNeeded();
                return _created;
            }
        }

        public User Owner
        {
            get
            {
                // The User is built from _ownerId on first read and then reused; a User assigned
                // through the setter replaces it.
                LoadIfNeeded();
                if (_owner == null)
                    _owner = new User(this.GXContext, _ownerId);
                return _owner;
            }
            set
            {
                _owner = value;
                // Only the user's Id is sent, so a null value throws NullReferenceException here,
                // after _owner has already been replaced.
                this.GXInterop.ProcessInstanceSetProperty(this, "Owner", _owner.Id);
                this._error = new Error(this.GXContext, 0);
            }
        }

        public DateTime Ended
        {
            get
            {
                LoadIfNeeded();
                return _ended;
            }
        }

        public long Duration
        {
            get
            {
                LoadIfNeeded();
                return _duration;
            }
        }

        public ProcessDefinition ProcessDefinition
        {
            get
            {
                if (_processDefinition == null)
                {
                    // ProcessDefinitionId already calls LoadIfNeeded, so the explicit call only
                    // repeats that when the id is still 0. The definition is then built from the
                    // id and name and kept for later reads.
                    if (ProcessDefinitionId == 0)
                        LoadIfNeeded();
                    _processDefinition = new ProcessDefinition(this.GXContext, _processDefinitionId, _processDefinitionName);
                }
                return _processDefinition;
            }
        }

        public int ProcessDefinitionId
        {
            get
            {
                LoadIfNeeded();
                return _processDefinitionId;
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
                this.GXInterop.ProcessInstanceSetProperty(this, "WarningTime", value);
                this._error = new Error(this.GXContext, 0);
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
                this.GXInterop.ProcessInstanceSetProperty(this, "DeadlineTime", value);
                this._error = new Error(this.GXContext, 0);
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
                this.GXInterop.ProcessInstanceSetProperty(this, "Priority", value);
                this._error = new Error(this.GXContext, 0);
            }
        }

        public string Comments
        {
            get
            {
                // Unlike the other getters, Comments is fetched from the server on every read
                // without LoadIfNeeded; the field only keeps the last result.
                _comments = this.GXInterop.ProcessInstanceGetComments(this);
                return _comments;
            }
            set
            {
                _comments = value;
                this.GXInterop.ProcessInstanceSetProperty(this, "Comments", value);
                 this._error = new Error(this.GXContext, 0);
           }
        }

        public string State
        {
            get
            {
                LoadIfNeeded();
                return _state;
            }
        }

        public bool hasParent
        {
            get
            {
                LoadIfNeeded();
                return _hasParent;
            }
        }

        public ProcessInstance Parent
        {
            get
            {
                LoadIfNeeded();
                // The parent object is built from _parentId whether or not hasParent is true, and
                // it is kept after the first read; ParentWorkitem below works the same way with
                // _parentWorkitemId.
                if (_parent == null)
                    _parent = new ProcessInstance(this.GXContext, _parentId);
                return _parent;
            }
        }

        public Workitem ParentWorkitem
        {
            get
            {
                LoadIfNeeded();
                if (_parentWorkitem == null)
                    _parentWorkitem = new Workitem(this.GXContext, _parentWorkitemId);
                return _parentWorkitem;
            }
        }

        public Calendar Calendar
        {
            get
            {
                LoadIfNeeded();
                if (_calendar == null)
                    _calendar = new Calendar(this.GXContext, _calendarId);
                return _calendar;
            }
            set
            {
                _calendar = value;
                // The whole Calendar object is passed to the server, whereas the Owner setter
                // sends only the user's Id.
                this.GXInterop.ProcessInstanceSetProperty(this, "Calendar", value);
                this._error = new Error(this.GXContext, 0);
            }
        }

        public bool hasChildren
        {
            get
            {
                // Reading this fetches and caches Children as a side effect.
                return Children.Count>0;
            }
        }

        public System.Collections.Generic.List<ProcessInstance> Children
        {
            get
            {
                // Fetched on first read and kept in _children. Later reads return lists from the
                // same cached collection, so children created afterwards do not appear through
                // this object.
                if (_children == null)
                    _children = this.GXInterop.ProcessInstanceGetChildren(this);
                return _children.ToList();
            }
        }

        public System.Collections.Generic.List<ProcessInstance> RecursiveChildren
        {
            get
            {
                // A separate interop call from the direct-children one, cached the same way in its
                // own field.
                if (_recursiveChildren == null)
                    _recursiveChildren = this.GXInterop.ProcessInstanceGetRecursiveChildren(this);
                return _recursiveChildren.ToList();
            }
        }

        public System.Collections.Generic.List<Workitem> Workitems
        {
            get
            {
                if (_workitems == null)
                    _workitems = this.GXInterop.ProcessInstanceGetWorkitems(this);
                return _workitems.ToList();
            }
        }

        public System.Collections.Generic.List<NodeInstance> NodeInstances
        {
            get
            {
                if (_nodes == null)
                    _nodes = this.GXInterop.ProcessInstanceGetNodeInstances(this);
                return _nodes.ToList();
            }
        }

        public System.Collections.Generic.List<BusinessEventInstance> BusinessEventInstances
        {
            get
            {
                if (_businessEventInstances == null)
                    _businessEventInstances = this.GXInterop.ProcessInstanceGetBusinessEventInstances(this);
                return _businessEventInstances.ToList();
            }
        }

        public System.Collections.Generic.List<Workitem> ActiveWorkitems
        {
            get
            {
                // Requested from the server on every read and never cached, unlike Workitems.
                return this.GXInterop.ProcessInstanceGetActiveWorkitems(this).ToList();
            }
        }

        public System.Collections.Generic.List<Workitem> RecursiveWorkitems
        {
            get
            {
                if (_recursiveWorkitems == null)
                    _recursiveWorkitems = this.GXInterop.ProcessInstanceGetRecursiveWorkitems(this);
                return _recursiveWorkitems.ToList();
            }
        }

        public System.Collections.Generic.List<User> Participants
        {
            get
            {
                if (_participants == null)
                    _participants = this.GXInterop.ProcessInstanceGetParticipants(this);
                return _participants.ToList();
            }
        }

        public System.Collections.Generic.List<string> States
        {
            get
            {
                // A fixed list of nine dotted state names, built anew on each read with no server
                // call. Each name after open or closed extends an earlier one with a dotted
                // suffix, for example open.notRunning.suspended.
                Collection<string> states = new Collection<string>();
                states.Add("open");
                states.Add("open.running");
                states.Add("open.notRunning");
                states.Add("open.notRunning.notStarted");
                states.Add("open.notRunning.suspended");
                states.Add("closed");
                states.Add("closed.completed");
                states.Add("closed.aborted");
                states.Add("closed.terminated");
                return states.ToList();
            }
        }

        public System.Collections.Generic.List<OrganizationalUnit> OrganizationalUnits
        {
            get
            {
                if (_OrganizationalUnits == null)
					_OrganizationalUnits = this.GXInterop.ProcessInstanceGetOrganizationalUnits(this);
                return _OrganizationalUnits.ToList();
            }
        }

        public System.Collections.Generic.List<ApplicationData> ApplicationData
        {
            get
            {
                if (_applicationData == null)
                    _applicationData = this.GXInterop.ProcessInstanceGetApplicationData(this);
                return _applicationData.ToList();
            }
        }

        public System.Collections.Generic.List<DocumentInstance> DocumentInstances
        {
            get
            {
                if (_documentInstances == null)
                    _documentInstances = this.GXInterop.ProcessInstanceGetDocumentInstances(this);
                return _documentInstances.ToList();
            }
        }

        public System.Collections.Generic.List<Attribute> ExtendedAttributes
        {
            get
            {
                if (_extendedAttributes == null)
                    _extendedAttributes = this.GXInterop.ProcessInstanceGetExtendedAttributes(this);
                return _extendedAttributes.ToList();
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Asks GXInterop to load this instance by its Id, ignores the returned code and then calls
        /// the base Load.
        /// </summary>
        internal override bool Load()
		{
			this.GXInterop.ProcessInstanceLoad(this);
			return base.Load();
        }

        /// <summary>
        /// Unlike the override, this keeps the interop return code in _error before calling
        /// base.Load; the result of base.Load is discarded.
        /// </summary>
        public void Load(long id)
        {
            this._id = id;
            short retVal = this.GXInterop.ProcessInstanceLoad(this);
            this._error = new Error(this.GXContext, retVal);
            base.Load();
        }

        /// <summary>
        /// Fills every scalar field from values already in hand, so no ProcessInstanceLoad call is
        /// made. The subject is trimmed, so a null subject throws. Related objects and collections
        /// built earlier are kept as they are.
        /// </summary>
        internal void Load(long id, System.String subject, DateTime created, DateTime ended, DateTime warning, DateTime deadline, short priority, string state, int processDefinitionId, System.String processDefinitionName, short calendarId, bool hasParent, long parentId, long parentWorkitemId, string owner, long duration)
        {
            _id = id;
            _subject = subject.Trim();
            _created = created;
            _ended = ended;
            _warningTime = warning;
            _deadlineTime = deadline;
            _priority = priority;
            _state = state;
            _processDefinitionId = processDefinitionId;
            _processDefinitionName = processDefinitionName;
            _calendarId = calendarId;
            _hasParent = hasParent;
            _parentId = parentId;
            _parentWorkitemId = parentWorkitemId;
            _ownerId = owner;
            _duration = duration;
            base.Load();
        }

        public ApplicationData GetApplicationDataByName(string applicationDataName)
        {
            ApplicationData appData;
            // The match comes back through the out parameter and is returned whatever the code;
            // the code goes to Error.
            short retVal = this.GXInterop.ProcessInstanceGetApplicationDataByName(this, applicationDataName, out appData);
            this._error = new Error(this.GXContext, retVal);
            return appData;
        }

        /// <summary>
        /// State-changing actions share one order: the interop call, then Invalidate, then _error
        /// from the returned code. The cached collection fields are left as they are.
        /// </summary>
        public void Start()
        {
            short retVal = this.GXInterop.ProcessInstanceStart(this);
            Invalidate();
            this._error = new Error(this.GXContext, retVal);
        }

        public void StartFrom(Activity activity)
        {
            short retVal = this.GXInterop.ProcessInstanceStartFrom(this, activity);
            Invalidate();
            this._error = new Error(this.GXContext, retVal);
        }

        public void Suspend()
        {
            short retVal = this.GXInterop.ProcessInstanceSuspend(this);
            Invalidate();
            this._error = new Error(this.GXContext, retVal);
        }

        public void Resume()
        {
            short retVal = this.GXInterop.ProcessInstanceResume(this);
            Invalidate();
            this._error = new Error(this.GXContext, retVal);
        }

        public void Abort()
        {
            short retVal = this.GXInterop.ProcessInstanceAbort(this);
            Invalidate();
            this._error = new Error(this.GXContext, retVal);
        }

        public void ChangeState(string state)
        {
            short retVal = this.GXInterop.ProcessInstanceChangeState(this, state);
            Invalidate();
            this._error = new Error(this.GXContext, retVal);
        }

        public void Reactivate(Activity activity)
        {
            short retVal = this.GXInterop.ProcessInstanceReactivate(this, activity);
            Invalidate();
            this._error = new Error(this.GXContext, retVal);
        }

        public void MigrateToActiveVersion()
        {
            short retVal = this.GXInterop.ProcessInstanceMigrateToActiveVersion(this);
            Invalidate();
            this._error = new Error(this.GXContext, retVal);
        }

        /// <summary>
        /// The new workitem comes back through the out parameter and is returned whatever the code,
        /// so callers check Error.
        /// </summary>
        public Workitem CreateWorkitem(Activity activity)
        {
            Workitem workitem;

            short retVal = this.GXInterop.ProcessInstanceCreateWorkitem(this, activity, out workitem);
            Invalidate();
            this._error = new Error(this.GXContext, retVal);
            return workitem;
        }

        /// <summary>
        /// Unlike the other actions, PreassignWorkitem and RebuildWorklist do not call Invalidate.
        /// </summary>
        public void PreassignWorkitem(Activity activity, User user)
        {
            short retVal = this.GXInterop.ProcessInstancePreassignWorkitem(this, activity, user);
            this._error = new Error(this.GXContext, retVal);
        }

        /// <summary>
        /// The one-argument overloads of Assign and UnassignOrganizationalUnit pass true for
        /// rebuild; the two-argument overloads let the caller choose.
        /// </summary>
        public void AssignOrganizationalUnit(OrganizationalUnit organizationalUnit)
        {
            short retVal = this.GXInterop.ProcessInstanceAddOrganizationalUnit(this, organizationalUnit, true);
            Invalidate();
            this._error = new Error(this.GXContext, retVal);
        }

        public void AssignOrganizationalUnit(OrganizationalUnit organizationalUnit, bool rebuild)
        {
            short retVal = this.GXInterop.ProcessInstanceAddOrganizationalUnit(this, organizationalUnit, rebuild);
            Invalidate();
            this._error = new Error(this.GXContext, retVal);
        }

        public void UnassignOrganizationalUnit(OrganizationalUnit organizationalUnit)
        {
            short retVal = this.GXInterop.ProcessInstanceRemoveOrganizationalUnit(this, organizationalUnit, true);
            Invalidate();
            this._error = new Error(this.GXContext, retVal);
        }

        public void UnassignOrganizationalUnit(OrganizationalUnit organizationalUnit, bool rebuild)
        {
            short retVal = this.GXInterop.ProcessInstanceRemoveOrganizationalUnit(this, organizationalUnit, rebuild);
            Invalidate();
            this._error = new Error(this.GXContext, retVal);
        }

        public void RebuildWorklist()
        {
            short retVal = this.GXInterop.ProcessInstanceRebuildWorklist(this);
            this._error = new Error(this.GXContext, retVal);
        }

        public Workitem GetWorkitemByActivity(Activity activity)
        {
            Workitem workitem;
            short retVal = this.GXInterop.ProcessInstanceGetWorkitemByActivity(this, activity, out workitem);
            this._error = new Error(this.GXContext, retVal);
            return workitem;
        }

        public void ThrowSignal(string signal)
        {
            // The result of the signal call is not captured, so the error is always reset to 0
            // afterwards.
            GXInterop.ProcessInstanceThrowSignal(this, signal);
            Invalidate();
            this._error = new Error(this.GXContext, 0);
        }

        public void AddAttribute(Attribute attribute)
        {
            // A GXInterop.Exception is written to debug output and rethrown as a plain
            // System.Exception that carries only its message; other exception types pass through
            // untouched. RemoveAttribute and GetAttributeByName do the same.
            try
            {
                short retVal = this.GXInterop.ProcessInstanceAddAttribute(this, attribute);
                this._error = new Error(this.GXContext, retVal);
            }
            catch (GXInterop.Exception ex)
            {
                System.Diagnostics.Debug.Write(ex.Message);
                throw new System.Exception(ex.Message);
            }
        }

        public void RemoveAttribute(Attribute attribute)
        {
            try
            {
                short retVal = this.GXInterop.ProcessInstanceRemoveAttribute(this, attribute);
                this._error = new Error(this.GXContext, retVal);
            }
            catch (GXInterop.Exception ex)
            {
                System.Diagnostics.Debug.Write(ex.Message);
                throw new System.Exception(ex.Message);
            }
        }
        public Attribute GetAttributeByName(string name)
        {
            try
            {
                Attribute attr;
                // The attribute comes back through the out parameter and is returned along with
                // the code in Error.
                short retVal = this.GXInterop.ProcessInstanceGetAttributeByName(this, name, out attr);
                this._error = new Error(this.GXContext, retVal);
                return attr;
            }
            catch (GXInterop.Exception ex)
            {
                System.Diagnostics.Debug.Write(ex.Message);
                throw new System.Exception(ex.Message);
            }
        }
        #endregion

    }
}
