/*
 * Describes a packaged module: identity and text fields, an icon, a database flag, three links,
 * tags, and lists of target platforms and dependencies. The full constructor fills only id, name,
 * version, description, icon, database flag, platforms and dependencies. Owner, author, the three
 * URLs and tags keep their empty-string defaults until set. GetStorageName derives a file name
 * from Name alone.
 */
namespace Jalnora.Architecture.Common.Services
{
    #region Using directives.
    // ----------------------------------------------------------------------

    using System;
    using System.Collections.Generic;
    using System.Drawing;

    using Jalnora.Common.Framework;
    using Jalnora.Common.Resources;

    using Jalnora.Architecture.Common.Parts;
    using Jalnora.Architecture.Common.Objects;

    using Jalnora.Udm.Framework;

    using Jalnora.Common.Framework.Commands;
    using Jalnora.Common.Helpers.Strings;
    using Jalnora.Common.Helpers.Xml;
    using Jalnora.Common.Helpers.IO;
    using Jalnora.Architecture.Interfaces;

    using System.Xml.Serialization;

    using Jalnora.Common.Helpers;

    #endregion
    
	public class ModulePackage
	{
		#region Construction
		/// <summary>
		/// Leaves every string empty, Icon null and both lists null, so callers must check
		/// Platforms and Dependencies for null before iterating.
		/// </summary>
		public ModulePackage()
		{
		}
		
		/// <summary>
		/// The lists and the icon are stored by reference, so later changes the caller makes to
		/// those lists show up in this package.
		/// </summary>
		public ModulePackage(string id, string name, string version, string description, Icon icon, bool hasDatabase, List<ModulePlatform> platforms, List<PackagedModuleDependency> dependencies)
		{
			this._id = id;
			this._name = name;
			this._version = version;
			this._description = description;
			this._icon = icon;
			this._hasDatabase = hasDatabase;
			this._platforms = platforms;
			this._dependencies = dependencies;
		}
		#endregion

		#region Properties
        private string _id = string.Empty;
		public string ID
		{
			get 
			{
				return this._id;
			}
			set 
			{
				this._id = value;
			}
		}

        private string _name = string.Empty;
		public string Name
		{
			get 
			{
				return this._name;
			}
			set 
			{
				this._name = value;
			}
		}

        private string _version = string.Empty;
		public string Version
		{
			get 
			{
				return this._version;
			}
			set 
			{
				this._version = value;
			}
		}

        private string _description = string.Empty;
		public string Description
		{
			get 
			{
				return this._description;
			}
			set 
			{
				this._description = value;
			}
		}

        private string _owner = string.Empty;
		public string Owner
		{
			get 
			{
				return this._owner;
			}
			set 
			{
				this._owner = value;
			}
		}

        private string _author = string.Empty;
		public string Author
		{
			get 
			{
				return this._author;
			}
			set 
			{
				this._author = value;
			}
		}

        private Icon _icon = null;
		public Icon Icon
		{
			get 
			{
				return this._icon;
			}
			set 
			{
				this._icon = value;
			}
		}

        /// <summary>
        /// False by default, and the parameterless constructor leaves it so.
        /// </summary>
        private bool _hasDatabase = false;

		public bool HasDatabase
		{
			get 
			{
				return this._hasDatabase;
			}
			set 
			{
				this._hasDatabase = value;
			}
		}

        private string _licenseUrl = string.Empty;
		public string LicenseUrl
		{
			get 
			{
				return this._licenseUrl;
			}
			set 
			{
				this._licenseUrl = value;
			}
		}

        private string _projectUrl = string.Empty;
		public string ProjectUrl
		{
			get 
			{
				return this._projectUrl;
			}
			set 
			{
				this._projectUrl = value;
			}
		}

        private string _serverUrl = string.Empty;
		public string ServerUrl
		{
			get 
			{
				return this._serverUrl;
			}
			set 
			{
				this._serverUrl = value;
			}
		}

        /// <summary>
        /// Held as one string; this class does not split or parse it.
        /// </summary>
        private string _tags = string.Empty;

		public string Tags
		{
			get 
			{
				return this._tags;
			}
			set 
			{
				this._tags = value;
			}
		}
        
        private List<ModulePlatform> _platforms = null;
		public List<ModulePlatform> Platforms
		{
			get 
			{
				return this._platforms;
			}
			set 
			{
				this._platforms = value;
			}
		}

		private List<PackagedModuleDependency> _dependencies = null;
		public List<PackagedModuleDependency> Dependencies
		{
			get 
			{
				return this._dependencies;
			}
			set 
			{
				this._dependencies = value;
			}
		}
		#endregion

        #region Methods
        /// <summary>
        /// Passes Name through PathHelper.NormalizeFileSystemName and appends .xml. ID and Version
        /// play no part, so two packages whose names normalize to the same text get the same
        /// storage name.
        /// </summary>
        public string GetStorageName()
        {
            return String.Format("{0}.xml", PathHelper.NormalizeFileSystemName(this.Name));
        }
        #endregion
	}
}
