/*
 * Plain data row describing an object held on a remote server; its column display names come from
 * the Messages resources.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Localization;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
    public class RemoteObjectInfo
    {
        /// <summary>
        /// Column keys. NAME, KBNAME, KBVERSIONNAME and DORVELIA equal the names of the properties
        /// they refer to.
        /// </summary>
        public const string NAME = "Name";
        public const string KBNAME = "KBName";
        public const string KBVERSIONNAME = "KBVersionName";
        public const string DORVELIA = "Server";
        /// <summary>
        /// Unlike the keys above, GUID does not equal its property name, which is Guid.
        /// </summary>
        public const string GUID = "ObjectGuid";

        private Bitmap m_DescriptorIcon;

        [DisplayName(" ")]
        public Bitmap DescriptorIcon
        {
            get { return m_DescriptorIcon; }
            // Only code in this assembly can set the icon.
            internal set { m_DescriptorIcon = value; }
        }

        [LocalizedDisplayName(typeof(Messages), "Name")]
        public string Name { get; set; }
        
        [LocalizedDisplayName(typeof(Messages), "Type")]
        public string Type { get; set; }

        [LocalizedDisplayName(typeof(Messages), "KBVersionName")]
        public string KBVersionName { get;  set; }

        [LocalizedDisplayName(typeof(Messages), "KBName")]
        public string KBName { get; set; }

        /// <summary>
        /// Server and Guid carry no display-name attribute, unlike the properties above.
        /// </summary>
        public string Server { get; set; }

        public Guid Guid { get; set; }

    }
}
