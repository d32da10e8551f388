/*
 * Adds to the base row an entity key and the history record it belongs to.
 */
using System.ComponentModel;

using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Localization;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.TeamDevClient.BL;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Udm.Framework;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;

using Infragistics.Win;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
    internal class TeamDevEntityHelper : TeamDevBaseHelper
    {
        Jalnora.Architecture.Common.Objects.KBObjectHistory m_kBObjectHistory;
        [Browsable(false)]
        public Jalnora.Architecture.Common.Objects.KBObjectHistory KBObjectHistory
        {
            get { return m_kBObjectHistory; }
            // Assigning a history also overwrites Key with that history's key, or with null when
            // the history is null. Key can still be set on its own afterwards, so the two may
            // differ.
            set
            {
                m_kBObjectHistory = value;
                this.Key = value?.Key;
            }
        }

        [Browsable(false)]
        public EntityKey Key { get; set; }
    }
}
