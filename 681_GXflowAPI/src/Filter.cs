/*
 * Holds query criteria that callers set before use: user, role, units, dates, process objects,
 * paging, search text and application data pairs. Each scalar property reads and writes its own
 * backing field, and Clear resets every field and empties the three lists in place. ToXml and
 * FromXml pass the whole object to the GXInterop owned by the base class. The multi-value criteria
 * are filled only by appending, through SetApplicationData and SetOrganizationalUnit, so they grow
 * until Clear is called.
 */
using System;
using System.Collections.Generic;

namespace GXflow.API
{
    public class Filter : GXBase
    {
        private User _user;
        private Role _role;
        private OrganizationalUnit _organizationalUnit;
        private OrganizationalUnitDefinition _organizationalUnitDefinition;
        /// <summary>
        /// String criteria start as empty strings rather than null, and Clear writes the same empty
        /// value back, so a new filter and a cleared one look alike.
        /// </summary>
        private string _state = string.Empty;
        private ProcessDefinition _processDefinition;
        private ProcessInstance _processInstance;
        private string _subject = string.Empty;
        private Activity _activity;
        /// <summary>
        /// Unset dates keep the DateTime default, which equals DateTime.MinValue, the value Clear
        /// writes back.
        /// </summary>
        private DateTime _from;
        private DateTime _to;
        private DateTime _createdFrom;
        private DateTime _createdTo;
        private DateTime _endedFrom;
        private DateTime _endedTo;
        private string _name = string.Empty;
        private short _priority;
        private short _eventType;
        private short _objectType;
        private DocumentDefinition _documentDefinition;
        private bool _withWarning;
        private long _start;
        private long _limit;
        private string _applicationDataName = string.Empty;
        /// <summary>
        /// Names and values sit in two parallel lists that SetApplicationData fills together, so
        /// index i of one pairs with index i of the other.
        /// </summary>
        private List<string> _applicationDataNames = new List<string>();
        private string _applicationDataValue = string.Empty;
        private List<string> _applicationDataValues = new List<string>();
        private string _search = string.Empty;
        private List<OrganizationalUnit> _organizationalUnits = new List<OrganizationalUnit>();

        public Filter() : base() { }
        public Filter(GeneXus.Application.IGxContext context) : base(context) { }

        public User User { get { return _user; } set { _user = value; } }
        public Role Role { get { return _role; } set { _role = value; } }
        public OrganizationalUnit OrganizationalUnit { get { return _organizationalUnit; } set { _organizationalUnit = value; } }
        public string ApplicationDataName { get { return _applicationDataName; } set { _applicationDataName = value; } }
        internal List<string> ApplicationDataNames { get { return _applicationDataNames; } }
        public string ApplicationDataValue { get { return _applicationDataValue; } set { _applicationDataValue = value; } }
        internal List<string> ApplicationDataValues { get { return _applicationDataValues; } }
        internal List<OrganizationalUnit> OrganizationalUnits { get { return _organizationalUnits; } }
        public OrganizationalUnitDefinition OrganizationalUnitDefinition { get { return _organizationalUnitDefinition; } set { _organizationalUnitDefinition = value; } }
        public string State { get { return _state; } set { _state = value; } }
        public ProcessDefinition ProcessDefinition { get { return _processDefinition; } set { _processDefinition = value; } }
        public ProcessInstance ProcessInstance { get { return _processInstance; } set { _processInstance = value; } }
        public string Subject { get { return _subject; } set { _subject = value; } }
        public Activity Activity { get { return _activity; } set { _activity = value; } }
        public DateTime From { get { return _from; } set { _from = value; } }
        public DateTime To { get { return _to; } set { _to = value; } }
        public DateTime CreatedFrom { get { return _createdFrom; } set { _createdFrom = value; } }
        public DateTime CreatedTo { get { return _createdTo; } set { _createdTo = value; } }
        public DateTime EndedFrom { get { return _endedFrom; } set { _endedFrom = value; } }
        public DateTime EndedTo { get { return _endedTo; } set { _endedTo = value; } }
        public short Priority { get { return _priority; } set { _priority = value; } }
        public string Name { get { return _name; } set { _name = value; } }
        public short EventType { get { return _eventType; } set { _eventType = value; } }
        public short ObjectType { get { return _objectType; } set { _objectType = value; } }
        public DocumentDefinition DocumentDefinition { get { return _documentDefinition; } set { _documentDefinition = value; } }
        public bool WithWarning { get { return _withWarning; } set { _withWarning = value; } }
        public long Start { get { return _start; } set { _start = value; } }
        public long Limit { get { return _limit; } set { _limit = value; } }
        public string Search { get { return _search; } set { _search = value; } }

        /// <summary>
        /// The lists are emptied with Clear rather than replaced, so references taken earlier from
        /// the internal list properties stay tied to this filter.
        /// </summary>
        public void Clear()
        {
            _user = null;
            _role = null;
            _organizationalUnit = null;
            _organizationalUnitDefinition = null;
            _state = string.Empty;
            _processDefinition = null;
            _processInstance = null;
            _activity = null;
            _from = DateTime.MinValue;
            _to = DateTime.MinValue;
            _createdFrom = DateTime.MinValue;
            _createdTo = DateTime.MinValue;
            _endedFrom = DateTime.MinValue;
            _endedTo = DateTime.MinValue;
            _name = string.Empty;
            _priority = 0;
            _eventType = 0;
            _objectType = 0;
            _documentDefinition = null;
            _withWarning = false;
            _subject = string.Empty;
            _start = 0;
            _limit = 0;
            _applicationDataName = string.Empty;
            _applicationDataValue = string.Empty;
            _search = string.Empty;
            _applicationDataNames.Clear();
            _applicationDataValues.Clear();
            _organizationalUnits.Clear();
        }

        public string ToXml()
        {
            return GXInterop.FilterSave(this);
        }

        /// <summary>
        /// Loads into this same instance and does not call Clear first, so it starts from whatever
        /// values the filter already holds.
        /// </summary>
        public void FromXml(string xml)
        {
            GXInterop.FilterLoad(this, xml);
        }

        /// <summary>
        /// Appends to both lists in one call, which keeps their lengths and indexes aligned.
        /// Calling it twice with one name stores two entries. It does not touch the single
        /// ApplicationDataName and ApplicationDataValue properties.
        /// </summary>
        public void SetApplicationData(string name, string value)
        {
            _applicationDataNames.Add(name);
            _applicationDataValues.Add(value);
        }

        /// <summary>
        /// Builds a unit bound to this filter's context, loads it by definition and name, then
        /// appends it through the other overload.
        /// </summary>
        public void SetOrganizationalUnit(string definition, string name)
        {
            OrganizationalUnit organizationalUnit = new OrganizationalUnit(this.GXContext);
            organizationalUnit.Load(definition, name);
            SetOrganizationalUnit(organizationalUnit);
        }

        /// <summary>
        /// Appends without checking for null or duplicates, and leaves the single
        /// OrganizationalUnit property unchanged.
        /// </summary>
        public void SetOrganizationalUnit(OrganizationalUnit organizationalUnit)
        {
            _organizationalUnits.Add(organizationalUnit);
        }
    }
}
