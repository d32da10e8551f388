/*
 * Describes where an export came from and serializes it as a Source element with Version children.
 * It records the knowledge base GUID, the user, the UNC form of the knowledge base location, and
 * the chain of versions from the root down to the exported version. ExportSourceKmwPropertyFilter
 * decides, per property, whether any of this is written, based on the export options in the
 * serialization context.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Connections;
using Jalnora.Architecture.Common.Exceptions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Servers;
using Jalnora.Common.Objects;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers.Identity;
using System;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.BL.Framework.Services.ClientServer;
using Jalnora.Architecture.Common.Properties.Options;

namespace Jalnora.Packages.KnowledgeManager.Services.Export
{
    [KmwElement("Source", CustomPropertyFilterType = typeof(ExportSourceKmwPropertyFilter))]
    public class ExportSource
    {
        #region Constructors

        /// <summary>
        /// Leaves every value at its default with an empty version path; the other constructors
        /// chain through here, so m_VersionPath is non-null after construction.
        /// </summary>
        public ExportSource()
        {
            m_VersionPath = new List<SourceVersion>();
        }

        /// <summary>
        /// Records the current identity as the username.
        /// </summary>
        public ExportSource(KBModel model)
            : this(model, IdentityHelper.CurrentUser)
        {
        }

        public ExportSource(KBModel model, string username)
            : this()
        {
            Username = username;
            KBGuid = model.KB.Properties.Guid;
            UNCPath = ShareCollection.PathToUnc(model.KB.Location);

            // Walking up through Parent collects versions newest first, and the Reverse below puts
            // the root first. For example, version C with parent B and grandparent A is collected
            // as C, B, A and stored as A, B, C.
            KBVersion actualVersion = model.KBVersion;
            while (actualVersion != null)
            {
                SourceVersion actual = new SourceVersion();
                actual.Name = actualVersion.Name;
                actual.Guid = actualVersion.Guid;
                m_VersionPath.Add(actual);
                actualVersion = actualVersion.Parent;
            }

            m_VersionPath.Reverse();
        }

        #endregion

        #region Properties

        private System.Guid m_kbGuid;
        [KmwElement("kb", Type=KmwElementType.Attribute)]
        public System.Guid KBGuid
        {
            get { return m_kbGuid; }
            set { m_kbGuid = value; }
        }

        private string m_username;
        [KmwElement("username", Type = KmwElementType.Attribute)]
        public string Username
        {
            get { return m_username; }
            set { m_username = value; }
        }

        private string m_UNCPath;
        [KmwElement("UNCPath", Type = KmwElementType.Attribute)]
        public string UNCPath
        {
            get { return m_UNCPath; }
            set { m_UNCPath = value; }
        }
        private List<SourceVersion> m_VersionPath;
        [KmwCollection(UseRoot=false)]
        public List<SourceVersion> VersionPath
        {
            get { return m_VersionPath; }
            set { m_VersionPath = value; }
        }
        #endregion
    }
    [KmwElement("Version")]
    public class SourceVersion
    {
        private System.Guid m_Guid;
        [KmwElement("guid", Type = KmwElementType.Attribute)]
        public System.Guid Guid
        {
            get { return m_Guid; }
            set { m_Guid = value; }
        }

        private string m_Name;
        [KmwElement("name", Type = KmwElementType.Attribute)]
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }
    /// <summary>
    /// Every ExportSource property is written when the context has no export options, and none is
    /// written when ExportKBInfo is false.
    /// </summary>
    internal class ExportSourceKmwPropertyFilter : KmwPropertyFilter
    {
        public override bool ShouldSerialize(object container, string property, object value, SerializationContext context)
        {
            ExportOptions exportOptions = context.GetExportOptions();
            
            return exportOptions == null || exportOptions.ExportKBInfo;
        }
    }
}
