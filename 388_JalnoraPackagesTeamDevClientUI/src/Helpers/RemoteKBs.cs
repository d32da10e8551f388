/*
 * Pairs a remote knowledge base name with its versions. Both are set only through the constructors
 * and exposed read-only.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.UI.Framework.Services;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Localization;
using Jalnora.Packages.TeamDevClient.UI.Resources;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
	[Serializable]
    public class RemoteKBs
    {
        string m_Name;
        List<IKBVersion> m_Versions;

        /// <summary>
        /// Leaves the name null and starts with an empty version list.
        /// </summary>
        public RemoteKBs()
        {
            m_Versions = new List<IKBVersion>();
        }

        /// <summary>
        /// Keeps the given list reference, so later changes made by the caller show through
        /// Versions.
        /// </summary>
        public RemoteKBs(string name, List<IKBVersion> versions)
        {
            m_Name = name;
            m_Versions = versions;
        }

        public string Name
        {
            get { return m_Name; }
        }

        public List<IKBVersion> Versions
        {
            get { return m_Versions; }
        }
    }
}
