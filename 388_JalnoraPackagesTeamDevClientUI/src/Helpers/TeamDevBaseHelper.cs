/*
 * Base for Team Development grid rows. It holds type, name and description under localized column
 * names, plus a per-row descriptor icon. Its action icons are created lazily and cached in static
 * fields, so all rows share one bitmap per action. Disposing any row clears those shared caches,
 * and the next icon getter called on any row builds a new bitmap.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Localization;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Common.Tracing;
using Messages = Jalnora.Packages.TeamDevClient.UI.Resources.Messages;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
    internal abstract class TeamDevBaseHelper : IDisposable
    {
        public const string NAME = "Name";
        public const string TYPE = "Type";
        public const string DESCRIPTION = "Description";

        public const string HIDE_COLUMN = "Hide";
        public const string ACTION_ICON = "ActionIcon";

        public const string DESCRIPTOR_ICON = "DescriptorIcon";

        /// <summary>
        /// Values of Type that mark a properties row; IsKBPropertiesHelper compares Type with
        /// KnowledgeBase by exact, case-sensitive equality.
        /// </summary>
        public class PropertiesType
        {
            public const string KnowledgeBase = "Knowledge Base Properties";
            public const string Version = "Version Properties";
            public const string Environment = "Environment";
        }

        private static Bitmap m_InsertedIcon;
        private static Bitmap m_ModifiedIcon;
        private static Bitmap m_DeletedIcon;
        private static Bitmap m_ForceEditModified;
        private Bitmap m_DescriptorIcon;
        private bool m_Disposed;

        [DisplayName(" ")]
        public Bitmap DescriptorIcon
        {
            get
            {
                // A knowledge-base properties row with no icon gets the folder icon on first read,
                // and setting the icon to null makes the next read rebuild it.
                if (m_DescriptorIcon == null && IsKBPropertiesHelper())
                    m_DescriptorIcon = GdiHelper.ToBitmap(Icons.FolderKB);
                return m_DescriptorIcon;
            }
            internal set { m_DescriptorIcon = value; }
        }

        [LocalizedDisplayName(typeof(Messages), "Type")]
        public string Type { get; set; }

        [LocalizedDisplayName(typeof(Messages), "Name")]
        public string Name { get; set; }

        [LocalizedDisplayName(typeof(Messages), "Description")]
        public string Description { get; set; }

        ~TeamDevBaseHelper()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            // A second call returns at once. m_Disposed is set only after cleanup, and
            // SuppressFinalize stops the finalizer from running for this object.
            if (m_Disposed)
                return;

            Dispose(true);
            GC.SuppressFinalize(this);
            m_Disposed = true;
        }
        protected virtual void Dispose(bool disposing)
        {
            // Only an explicit Dispose clears references, since the finalizer passes false and
            // does nothing here. The four icon fields are static, so clearing them affects every
            // row.
            if (disposing)
            {
                m_InsertedIcon = null;
                m_ModifiedIcon = null;
                m_DeletedIcon = null;
                m_ForceEditModified = null;
                DescriptorIcon = null;
            }
        }

        /// <summary>
        /// All four getters follow the same pattern: create the bitmap on first call, then return
        /// the cached one.
        /// </summary>
        public Bitmap GetInsertedIcon()
        {
            if (m_InsertedIcon == null)
                m_InsertedIcon = Images.Inserted.ToBitmap();
            return m_InsertedIcon;
        }

        public Bitmap GetModifiedIcon()
        {
            if (m_ModifiedIcon == null)
                m_ModifiedIcon = Images.Modified.ToBitmap();
            return m_ModifiedIcon;
        }

        public Bitmap GetDeletedIcon()
        {
            if (m_DeletedIcon == null)
                m_DeletedIcon = Images.Deleted.ToBitmap();
            return m_DeletedIcon;
        }

        public Bitmap GetForceEditModifiedIcon()
        {
            if (m_ForceEditModified == null)
                m_ForceEditModified = Images.LockByUserChanges.ToBitmap();
            return m_ForceEditModified;
        }

        internal bool IsKBPropertiesHelper()
        {
            return Type == PropertiesType.KnowledgeBase;
        }
    }
}
