/*
 * Holds one server setting: its id, name, value, description, defaults, dependency and display
 * data. The internal Load overload fills every field from values already in hand. The getters
 * return these fields without any server call. Only SettingValues goes to GXInterop, once, and it
 * caches the result. Setting Value sends the new text to the server for this id.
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
using System.ComponentModel;


namespace GXflow.API
{
    public class Setting : LazyLoading
    {
        private short _id;
        private string _value;
        private bool _visible;
        private string _name;
        private string _description;
        private short _dependency;
        private string _dependencyValue;
        private string _defaultValue;
        private bool _isDefault;
        private bool _isPassword;
        private string _controlType;
        private Collection<SettingValue> _settingValues = null;

        #region Constructors
        public Setting()
		{
		}

		public Setting(IGxContext context) : base (context)
		{
            
		}

		/// <summary>
		/// Holds only the id; the other fields stay at their defaults until Load is called.
		/// </summary>
		public Setting(IGxContext context, short id) : base (context)		
		{
			_id = id;
		}

		internal Setting(IGxContext context, short id, string value) : base (context)		
		{
			_id = id;
			_value = value;
		}

		internal Setting(IGxContext context, short id, System.String name, string value) : base (context)		
		{
			_id = id;
			_name = name;
			_value = value;
		}
		#endregion

		#region Properties
		public short Id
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
				return _name;
			}
		}

		public string Description
		{
			get
			{
				return _description;
			}
		}

		public string Value
		{
			get
			{
				return _value;
			}
			set
			{
				// Sent with an empty session string and this setting's id; the error is reset to 0
				// without checking a result.
				this.GXInterop.SettingSetValue("", _id, value);
				this._error = new Error(this.GXContext, 0);
			}
		}

        public bool Visible
        {
            get
            {
                return _visible;
            }
        }

        public short Dependency
        {
            get
            {
                return _dependency;
            }
        }

        public string DependencyValue
        {
            get
            {
                return _dependencyValue;
            }
        }

        public string DefaultValue
        {
            get
            {
                return _defaultValue;
            }
        }

        public bool IsDefault
        {
            get
            {
                return _isDefault;
            }
        }

        public bool IsPassword
        {
            get
            {
                return _isPassword;
            }
        }

        public string ControlType
        {
            get
            {
                return _controlType;
            }
        }

        public System.Collections.Generic.List<SettingValue> SettingValues
        {
            get
            {
                // Built by GXInterop from this setting on first read and kept; later reads return
                // lists from the cached collection.
                if (_settingValues == null)
                    _settingValues = this.GXInterop.LoadSettingsValuesCollectionFromSdt(this);
                return _settingValues.ToList();
            }
        }
        #endregion

        /// <summary>
        /// Unlike the Load overloads of ProcessInstance and Role, this one does not call base.Load;
        /// it only assigns the fields.
        /// </summary>
        internal void Load(short id, System.String name, string value, bool visible, string description, short dependency, string dependencyValue, string defaultValue, bool isDefault, bool isPassword, string controlType)
		{
			_id = id;
			_value = value;
			_name = name;
			_visible = visible;
			_description = description;
            _dependency = dependency;
            _dependencyValue = dependencyValue;
            _defaultValue = defaultValue;
            _isDefault = isDefault;
            _isPassword = isPassword;
            _controlType = controlType;
        }
	}

}
