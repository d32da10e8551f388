/*
 * Serializable record of an action on an entity: its key, name, Guid, version date and whether it
 * was updated, deleted or locked. Type and Id are set only through their properties, never by the
 * constructors.
 */
using System;
using Jalnora.Udm.Framework;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Common.Services
{
	[Serializable]
    public class ActionEventObject
	{
        public enum ActionEventName
        {
            Updated,
            Deleted,
            Locked
        }

        /// <summary>
        /// NonSerialized keeps the key out of binary serialization and XmlIgnore on Key keeps it
        /// out of XML; Key has no setter, so deserialization never restores it.
        /// </summary>
        [NonSerialized]        
        private EntityKey _key;
        private Guid _type;
        private int _id;

        private string m_Name;
        private Guid _guid;
        private DateTime _versionDate;
        private ActionEventName _action;

        /// <summary>
        /// Parameterless constructor needed by XmlSerializer; Action stays at its default, Updated.
        /// </summary>
        public ActionEventObject()
        {
        }

		/// <summary>
		/// Action is left at its default value, Updated, the enum's zero member.
		/// </summary>
		public ActionEventObject(EntityKey key, string name, Guid guid, DateTime versionDate)
        {
            _key = key;
            m_Name = name;
            _guid = guid;
            _versionDate = versionDate;
        }

		public ActionEventObject(EntityKey key, string name, Guid guid, DateTime versionDate, ActionEventName action) 
        {
            _key = key;
            m_Name = name;
            _guid = guid;
            _versionDate = versionDate;
            _action = action;
        }


        [XmlIgnore]
		public EntityKey Key { get { return _key; } }

		public Guid Type
        {
            get { return _type; }
            set { _type = value; }
        }

		public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

		public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public Guid Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        public DateTime VersionDate
        {
            get { return _versionDate; }
            set { _versionDate = value; }
        }

        public ActionEventName Action
        {
            get { return _action; }
            set { _action = value; }
        }
    }
}
