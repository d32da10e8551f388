/*
 * Manages a connection to the workflow server and is the entry point for lists and lookups.
 * Connect or Load sets the inherited _session handle and the connected User, and later calls pass
 * that handle to GXInterop. Disconnect clears the handle through Invalidate. List methods come in
 * pairs: the plain form delegates to the OrderBy form with GXInterop.OrderNone. Get…ById methods
 * build objects locally, while lookups by name or GUID and the repository getters go to the
 * server. Each call replaces the inherited _error.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using GeneXus.XML;
using System.ComponentModel;

namespace GXflow.API{
	public class Server : Session
	{	    
		/// <summary>
		/// Total count reported by the last process-instance or workitem listing; the other list
		/// calls leave it unchanged.
		/// </summary>
		private long _LastListCount=0;        
        private User _user;
        /// <summary>
        /// Assigned on a successful Connect or Load; nothing else in this class reads it.
        /// </summary>
        private string _userId;
        public Server() {}

        public Server(IGxContext context) : base (context)
        {
            
        }

        #region Properties

        /// <summary>
        /// Returns the raw handle, which is empty before a Connect or Load succeeds and after
        /// Disconnect.
        /// </summary>
        public string Session
        {
            get
            {
                return _session;
            }
        }

        /// <summary>
        /// Write-only: the flag is sent for the current session and the error is reset to 0 without
        /// checking a result; AutoRebuildWorklists works the same way.
        /// </summary>
        public bool AutoCommit
        {
            set
            {
                GXInterop.ServerSetAutoCommit(this._session, value);
                this._error = new Error(this.GXContext, 0);
            }
        }

        public bool AutoRebuildWorklists
        {
            set
            {
                GXInterop.ServerSetAutoRebuildWorklists(this._session, value);
                this._error = new Error(this.GXContext, 0);
            }
        }

        public User ConnectedUser
        {
            get
            {
                return this._user;
            }
        }

        public long LastListCount
        {
            get
            {
                return _LastListCount;
            }
        }

        public System.Collections.Generic.List<Setting> Settings
        {
            get
            {
                Collection<Setting> settings;
                // Read from the server on every access, with the return code kept in Error.
                short retVal = this.GXInterop.ServerGetSettings(_session, out settings);
                this._error = new Error(this.GXContext, retVal);
                return settings.ToList();
            }
        }

        #endregion

        #region Methods

        public void Load(string session)
        {
            string userId;
            // The handle is adopted only if the server accepts it with code 0. On failure the
            // earlier session and user stay as they were, and only Error changes.
            short retVal = this.GXInterop.ServerCheckSessionHandle(session, out userId);
            if (retVal == 0)
            {
                this._userId = userId;
                this._session = session;
                this._user = new User(this.GXContext, this.Session, userId);
            }
            this._error = new Error(this.GXContext, retVal);
        }

        public void Connect(string user, string password)
        {
            // The handle is written straight into _session through the out parameter, so it is
            // replaced even when the connection fails. The user id and User are set only on code
            // 0.
            short retVal = this.GXInterop.ServerConnect(user, password, out this._session);
            if (retVal == 0)
            {
                this._userId = user;
                this._user = new User(this.GXContext, this.Session, user);
            }
            this._error = new Error(this.GXContext, retVal);
        }

        public void Disconnect()
        {
            // Clears only the local handle and user and sets the error to 0; no interop call is
            // made.
            Invalidate();
            this._user = null;
            this._error = new Error(this.GXContext, 0);
        }

        #region List methods

        /// <summary>
        /// Pattern for every list pair: the OrderBy form sends the session, filter and order code,
        /// keeps the result code and returns the collection as a list.
        /// </summary>
        public System.Collections.Generic.List<ProcessDefinition> ListProcessDefinitionsOrderBy(Filter filter, short order)
        {
            Collection<ProcessDefinition> read;
            short retVal = GXInterop.ServerListProcessDefinitions(this._session, filter, order, out read);
            this._error = new Error(this.GXContext, retVal);
            return read.ToList();
        }

        public System.Collections.Generic.List<ProcessDefinition> ListProcessDefinitions(Filter filter)
        {
            return ListProcessDefinitionsOrderBy(filter, this.GXInterop.OrderNone);
        }

        public System.Collections.Generic.List<Application> ListApplications(Filter filter)
        {
            return ListApplicationsOrderBy(filter, this.GXInterop.OrderNone);
        }

        public System.Collections.Generic.List<Application> ListApplicationsOrderBy(Filter filter, short order)
        {
            Collection<Application> read;
            short retVal = GXInterop.ServerListApplications(this._session, filter, order, out read);
            this._error = new Error(this.GXContext, retVal);
            return read.ToList();
        }

        public System.Collections.Generic.List<Activity> ListActivitiesOrderBy(Filter filter, short order)
        {
            Collection<Activity> read;
            short retVal = GXInterop.ServerListActivities(this._session, filter, order, out read);
            this._error = new Error(this.GXContext, retVal);
            return read.ToList();
        }
        
        public System.Collections.Generic.List<Activity> ListActivities(Filter filter)
        {
            return ListActivitiesOrderBy(filter, this.GXInterop.OrderNone);
        }
        public System.Collections.Generic.List<Node> ListNodesOrderBy(Filter filter, short order)
        {
            Collection<Node> read;
            short retVal = GXInterop.ServerListNodes(this._session, filter, order, out read);
            this._error = new Error(this.GXContext, retVal);
            return read.ToList();
        }
        
        public System.Collections.Generic.List<Node> ListNodes(Filter filter)
        {
            return ListNodesOrderBy(filter, this.GXInterop.OrderNone);
        }
        public System.Collections.Generic.List<BusinessEvent> ListBusinessEventsOrderBy(Filter filter, short order)
        {
            Collection<BusinessEvent> read;
            short retVal = GXInterop.ServerListBusinessEvents(this._session, filter, order, out read);
            this._error = new Error(this.GXContext, retVal);
            return read.ToList();
        }

        public System.Collections.Generic.List<BusinessEvent> ListBusinessEvents(Filter filter)
        {
            return ListBusinessEventsOrderBy(filter, this.GXInterop.OrderNone);
        }

            public System.Collections.Generic.List<ProcessInstance> ListProcessInstancesOrderBy(Filter filter, short order)
        {
            Collection<ProcessInstance> read;
            // This call and the workitem listing also write the total count into _LastListCount
            // through a second out parameter.
            short retVal = GXInterop.ServerListProcessInstances(this._session, filter, order, out read, out _LastListCount);
            this._error = new Error(this.GXContext, retVal);
            return read.ToList();
        }

        public System.Collections.Generic.List<ProcessInstance> ListProcessInstances(Filter filter)
        {
            return ListProcessInstancesOrderBy(filter, this.GXInterop.OrderNone);
        }

        public System.Collections.Generic.List<Workitem> ListWorkitemsOrderBy(Filter filter, short order)
        {
            Collection<Workitem> read;
            short retVal = GXInterop.ServerListWorkitems(this._session, filter, order, out read, out _LastListCount);
            this._error = new Error(this.GXContext, retVal);
            return read.ToList();
        }

        public System.Collections.Generic.List<Workitem> ListWorkitems(Filter filter)
        {
            return ListWorkitemsOrderBy(filter, this.GXInterop.OrderNone);
        }

        public System.Collections.Generic.List<NodeInstance> ListNodeInstancesOrderBy(Filter filter, short order)
        {
            Collection<NodeInstance> read;
            short retVal = GXInterop.ServerListNodeInstances(this._session, filter, order, out read);
            this._error = new Error(this.GXContext, retVal);
            return read.ToList();
        }

        public System.Collections.Generic.List<NodeInstance> ListNodeInstances(Filter filter)
        {
            return ListNodeInstancesOrderBy(filter, this.GXInterop.OrderNone);
        }

        public System.Collections.Generic.List<BusinessEventInstance> ListBusinessEventInstancesOrderBy(Filter filter, short order)
        {
            Collection<BusinessEventInstance> read;
            short retVal = GXInterop.ServerListBusinessEventInstances(this._session, filter, order, out read);
            this._error = new Error(this.GXContext, retVal);
            return read.ToList();
        }

        public System.Collections.Generic.List<BusinessEventInstance> ListBusinessEventInstances(Filter filter)
        {
            return ListBusinessEventInstancesOrderBy(filter, this.GXInterop.OrderNone);
        }

        public System.Collections.Generic.List<Calendar> ListCalendarsOrderBy(Filter filter, short order)
        {
            Collection<Calendar> read;
            short retVal = GXInterop.ServerListCalendars(this._session, filter, order, out read);
            this._error = new Error(this.GXContext, retVal);
            return read.ToList();
        }

        public System.Collections.Generic.List<Calendar> ListCalendars(Filter filter)
        {
            return ListCalendarsOrderBy(filter, this.GXInterop.OrderNone);
        }

        public System.Collections.Generic.List<User> ListConnectedUsersOrderBy(Filter filter, short order)
        {
            Collection<User> read;
            short retVal = GXInterop.ServerListConnectedUsers(this._session, filter, order, out read);
            this._error = new Error(this.GXContext, retVal);
            return read.ToList();
        }

        public System.Collections.Generic.List<User> ListConnectedUsers(Filter filter)
        {
            return ListConnectedUsersOrderBy(filter, this.GXInterop.OrderNone);
        }

        #endregion

        public OrganizationalModel GetOrganizationalModel()
        {
            // The session is checked first, but the repository object is built and returned even
            // when validation fails; the code reaches only Error. The other repository and manager
            // getters work the same way.
            short retVal = this.GXInterop.ServerValidateSession(this.Session);
            this._error = new Error(this.GXContext, retVal);
            return new OrganizationalModel(this.GXContext, this.Session);
        }

        public EventRepository GetEventRepository()
        {
            short retVal = this.GXInterop.ServerValidateSession(this.Session);
            this._error = new Error(this.GXContext, retVal);
            return new EventRepository(this.GXContext, this.Session);
        }

        public DocumentRepository GetDocumentRepository()
        {
            short retVal = this.GXInterop.ServerValidateSession(this.Session);
            this._error = new Error(this.GXContext, retVal);
            return new DocumentRepository(this.GXContext, this.Session);
        }

        public ProcessDefinition GetProcessDefinitionById(int id)
        {
            // No server call is made: the object is built from the id and the error is set to 0,
            // so an unknown id is not detected here. The other Get…ById methods that build objects
            // work the same way.
            this._error = new Error(this.GXContext, 0);
            return new ProcessDefinition(this.GXContext, id);
        }

        public Activity GetActivityById(int processDefinitionId, short activityId)
        {
            return GetActivityById(processDefinitionId, activityId);
        }

        public Node GetNodeById(int processDefinitionId, short nodeId)
        {
            return GetActivityById(processDefinitionId, nodeId);
        }

        public BusinessEvent GetBusinessEventById(int processDefinitionId, short businessEventId)
        {
            this._error = new Error(this.GXContext, 0);
            return new BusinessEvent(this.GXContext, processDefinitionId, businessEventId);
        }

        public ProcessInstance GetProcessInstanceById(long id)
        {
            this._error = new Error(this.GXContext, 0);
            return new ProcessInstance(this.GXContext, id);
        }

        public Workitem GetWorkitemById(long workitemId)
        {
            this._error = new Error(this.GXContext, 0);
            return new Workitem(this.GXContext, workitemId);
        }

        public NodeInstance GetNodeInstanceById(long nodeId)
        {
            this._error = new Error(this.GXContext, 0);
            return new NodeInstance(this.GXContext, nodeId);
        }

        public BusinessEventInstance GetBusinessEventInstanceById(long businessEventInstanceId)
        {
            this._error = new Error(this.GXContext, 0);
            return new BusinessEventInstance(this.GXContext, businessEventInstanceId);
        }

        public ProcessDefinition GetProcessDefinitionByName(string name)
        {
            ProcessDefinition pd;
            short retVal = this.GXInterop.ServerGetProcessDefinitionByName(this.Session, name, out pd);
            this._error = new Error(this.GXContext, retVal);
            return pd;
        }

        public ProcessDefinition GetProcessDefinitionByGUID(string guid)
        {
            ProcessDefinition pd;
            short retVal = this.GXInterop.ServerGetProcessDefinitionByGUID(this.Session, guid, out pd);
            this._error = new Error(this.GXContext, retVal);
            return pd;
        }

        public Activity GetActivityByName(string name)
        {
            Activity activity;
            short retVal = this.GXInterop.ServerGetActivityByName(this.Session, name, out activity);
            this._error = new Error(this.GXContext, retVal);
            return activity;
        }

        public Activity GetActivityByGUID(string guid)
        {
            Activity activity;
            short retVal = this.GXInterop.ServerGetActivityByGUID(this.Session, guid, out activity);
            this._error = new Error(this.GXContext, retVal);
            return activity;
        }

        /// <summary>
        /// Nodes are found through the activity lookup, and the Activity found is returned as a
        /// Node.
        /// </summary>
        public Node GetNodeByName(string name)
        {
            return GetActivityByName(name);
        }

        public Node GetNodeByGUID(string guid)
        {
            return GetActivityByGUID(guid);
        }        
        
        public BusinessEvent GetBusinessEventByName(string name)
        {
            // Resolves the name with the activity lookup, then builds a BusinessEvent from the
            // found activity's ProcessDefinitionId and Id.
            Activity activityFound;
            short retVal = this.GXInterop.ServerGetActivityByName(this.Session, name, out activityFound);
            this._error = new Error(this.GXContext, retVal);
            return new BusinessEvent(this.GXContext, activityFound.ProcessDefinitionId, activityFound.Id);
        }

        public ProcessInstance GetProcessInstanceBySubject(string subject)
        {
            ProcessInstance processInstanceFound;
            // Finds the instance by its subject text; the match comes back through the out
            // parameter.
            short retVal = this.GXInterop.ServerGetProcessInstanceBySubject(this.Session, subject, out processInstanceFound);
            this._error = new Error(this.GXContext, retVal);
            return processInstanceFound;
        }

        public Calendar GetCalendarById(short id)
        {
            this._error = new Error(this.GXContext, 0);
            return new Calendar(this.GXContext, id);
        }

        public Calendar GetCalendarByName(string name)
        {
            Calendar calendar;
            short retVal = this.GXInterop.ServerGetCalendarByName(this.Session, name, out calendar);
            this._error = new Error(this.GXContext, retVal);
            return calendar;
        }

        public Setting GetSettingById(short id)
        {
            Setting setting;
            short retVal = this.GXInterop.ServerGetSettingById(this.Session, id, out setting);
            this._error = new Error(this.GXContext, 0);
            return setting;
        }

        public System.Collections.Generic.List<Setting> GetSettingsByGroup(short group)
        {
            Collection<Setting> settings;
            // Unlike the Settings property, this sends a group number and returns only that
            // group's settings.
            short retVal = this.GXInterop.ServerGetSettingsByGroup(this._session, group, out settings);
            this._error = new Error(this.GXContext, retVal);
            return settings.ToList();
        }

        public void ThrowSignal(string signal)
        {
            // The result of the signal call is not captured, so the error is always reset to 0.
            GXInterop.ServerThrowSignal(this.Session, signal);
            this._error = new Error(this.GXContext, 0);
        }

        public Backend GetBackend()
        {
            short retVal = GXInterop.ServerValidateSession(this.Session);
            this._error = new Error(this.GXContext, retVal);
            return new Backend(this.GXContext, this.Session);
        }

        public LicenseManager GetLicenseManager()
        {
            short retVal = this.GXInterop.ServerValidateSession(this.Session);
            this._error = new Error(this.GXContext, retVal);
            return new LicenseManager(this.GXContext, this.Session);
        }
        #endregion
    }

}
