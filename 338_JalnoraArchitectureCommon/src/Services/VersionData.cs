using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Services
{
    #region Class:VersionData
    /// <summary>
    /// Class that would supply the UI with Version Data.
    /// </summary>
    public class VersionData
    {
        #region Data members

        /// <summary>
        /// Name of the Server Version.
        /// </summary>
        private string versionName = String.Empty;

        /// <summary>
        /// Description of the Server Version.
        /// </summary>
        private string description = String.Empty;

        /// <summary>
        /// Name of KBVersion Target.
        /// </summary>
        private IKBVersion fromVersion = null;

        #endregion

        #region Instance Constructors

        /// <summary>
        /// Public constructor for the VersionData.
        /// </summary>
        public VersionData()
            : base()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets name of New Version.
        /// </summary>
        public string Name
        {
            // Name starts as an empty string, not null, until it is set.
            get { return this.versionName; }
            set { this.versionName = value; }
        }

        /// <summary>
        /// Gets or sets description of New Version.
        /// </summary>
        public string Description
        {
            // Description also starts as an empty string.
            get { return this.description; }
            set { this.description = value; }
        }

        /// <summary>
        /// Gets or sets IKBVersion.
        /// </summary>
        public IKBVersion FromVersion
        {
            // FromVersion starts as null until a caller sets it.
            get { return this.fromVersion; }
            set { this.fromVersion = value; }
        }

        #endregion
    }

    /// <summary>
    /// Class that would update KB Version.
    /// In Remote Mode, the Parameter SetAsActive is not used and the Version
    /// would always be set as Work Area's Target Version.
    /// </summary>
    public class CheckoutVersionData : VersionData
    {
        #region Data members
        /// <summary>
        /// KBVersion to be checked out.
        /// </summary>
        private KBVersion parentVersion = null;

        /// <summary>
        /// If True, this KBVersion would be checked out.
        /// </summary>
        private bool isActive = true;


        #endregion

        #region Instance Constructors
        /// <summary>
        /// Public constructor for the Update KBVersion
        /// </summary>
        public CheckoutVersionData() : base()
        {
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets parent version.
        /// </summary>
        public KBVersion ParentVersion 
        {
            // ParentVersion starts as null and is a KBVersion, not the IKBVersion used by
            // FromVersion.
            get { return this.parentVersion; }
            set { this.parentVersion = value; }
        }

        /// <summary>
        /// Gets or sets KBVersion state.
        /// </summary>
        public bool SetAsActive
        {
            // Defaults to true, so a new instance asks for the version to be set active unless the
            // caller clears it.
            get { return this.isActive; }
            set { this.isActive = value; }
        }

        #endregion
    }

    /// <summary>
    /// Class that would create New KB Version.
    /// </summary>
    public class NewVersionData: CheckoutVersionData
    {
        #region Data members

        /// <summary>
        /// Set True will create version in Protected state.
        /// </summary>
        private bool createProtectedVersion = true;

        /// <summary>
        /// Set True will create a local linked version.
        /// </summary>
        private bool createLocalLinkVersion = true;
        #endregion

        #region Instance Constructors
        /// <summary>
        /// Public constructor for the NewVersionData.
        /// </summary>
        public NewVersionData()
            : base()
        {
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets value (if true, Version would be created in protected state).
        /// </summary>
        public bool CreateProtectedVersion
        {
            // Defaults to true, so new versions are protected unless a caller turns it off.
            get { return this.createProtectedVersion; }
            set { this.createProtectedVersion = value; }
        }

        /// <summary>
        /// Gets or sets value (if true, a local linked Version would be created).
        /// </summary>
        public bool CreateLocalLinkedVersion
        {
            // Also defaults to true; both flags start enabled along with SetAsActive inherited
            // from the base.
            get { return this.createLocalLinkVersion; }
            set { this.createLocalLinkVersion = value; }
        }

        #endregion

    }
    #endregion
}
