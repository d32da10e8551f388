/*
 * Represents a role in the organizational model, with its users and its parent and child roles.
 * Name and GUID are fetched from GXInterop once and then kept. hasParent, hasChildren, Parent,
 * Users and Children ask the server on every read. LoadByName and LoadByGUID look the role up,
 * copy its Id into this object and call Invalidate. Changes to child roles and users go straight
 * to GXInterop and leave the return code in _error.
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

namespace GXflow.API
{
    public class Role : LazyLoading
    {
        private int _id;
        private System.String _name = string.Empty;
        private System.String _guid = string.Empty;
        private int _parentId;
        private Role _parent = null;
        private Collection<User> _users = null;
        private RoleCollection _children = null;
        /// <summary>
        /// Session handle set by the internal constructor and exposed through Session; it is empty
        /// for the other constructors.
        /// </summary>
        protected string _session = string.Empty;

        public Role()
        {
        }

        public Role(IGxContext context) : base(context)
        {

        }

        internal Role(IGxContext context, int id) : base(context)
        {
            _id = id;
        }

        internal Role(IGxContext context, string session, int id) : base(context)
        {
            _id = id;
            _session = session;
        }

        #region Properties

        public int Id
        {
            get
            {
                return _id;
            }
        }

        public string Name
        {
            get
            {
                // An empty field means not fetched yet, so a role whose name really is empty is
                // asked for on every read; GUID works the same way.
                if (_name == string.Empty)
                    _name = GXInterop.RoleGetName(this);
                return _name;
            }
        }

        public string GUID
        {
            get
            {
                if (_guid == string.Empty)
                    _guid = GXInterop.RoleGetGUID(this);
                return _guid;
            }
        }

        public bool hasParent
        {
            get
            {
                return GXInterop.RoleHasParent(this);
            }
        }

        public bool hasChildren
        {
            get
            {
                return GXInterop.RoleHasChildren(this);
            }
        }

        public Role Parent
        {
            get
            {
                // Parent, Users and Children overwrite their fields on each read rather than
                // reusing them, so every access is a server call.
                _parentId = GXInterop.RoleGetParent(this);
                _parent = new Role(this.GXContext, _parentId);
                return _parent;
            }
        }

        public System.Collections.Generic.List<User> Users
        {
            get
            {
                _users = GXInterop.RoleGetUsers(this);
                return _users.ToList();
            }
        }

        public System.Collections.Generic.List<Role> Children
        {
            get
            {
                _children = GXInterop.RoleGetChildren(this);
                return _children.ToList();
            }
        }

        internal string Session
        {
            get
            {
                return _session;
            }
        }

        #endregion

        #region Methods

        internal override bool Load()
        {
			// This lazy-loading override reports false and makes no server call; Name and GUID
			// fetch their own values.
			return false;
        }

        /// <summary>
        /// Filled from values already in hand; the name is trimmed, so a null name throws.
        /// </summary>
        internal void Load(int id, System.String name)
        {
            _id = id;
            _name = name.Trim();
            base.Load();;
        }

        public void Load(int id)
        {
            // Only the id changes; a Name or GUID fetched for the earlier id stays in its field.
            _id = id;
            Invalidate();
        }

        public void LoadByName(string name)
        {
            Role role;
            // The lookup uses an empty session string. Only the found role's Id is copied into
            // this object, and the returned Role is then dropped; LoadByGUID works the same way.
            short retVal = this.GXInterop.OMGetRoleByName("", name, out role);
            this._error = new Error(this.GXContext, retVal);
            this._id = role.Id;
            Invalidate();
        }

        public void LoadByGUID(string guid)
        {
            Role role;
            short retVal = this.GXInterop.OMGetRoleByGUID("", guid, out role);
            this._error = new Error(this.GXContext, retVal);
            this._id = role.Id;
            Invalidate();
        }

        public void AddChild(Role role)
        {
            short retVal = this.GXInterop.RoleAddChild(this, role);
            this._error = new Error(this.GXContext, retVal);
        }

        public void RemoveChild(Role role)
        {
            short retVal = this.GXInterop.RoleRemoveChild(this, role);
            this._error = new Error(this.GXContext, retVal);
        }

        public void AddUser(User user)
        {
            short retVal = this.GXInterop.RoleAddUser(this, user);
            this._error = new Error(this.GXContext, retVal);
        }

        public void RemoveUser(User user)
        {
            short retVal = this.GXInterop.RoleRemoveUser(this, user);
            this._error = new Error(this.GXContext, retVal);
        }

        #endregion
    }
}
