/*
 * Abstract base for rows in a receive-changes preview. Subclasses supply the received item through
 * BaseItem. The base adds an include flag that notifies listeners, free-text notes, an enabled
 * flag and a list of reference warnings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Localization;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Packages.TeamDevClient.BL;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Udm.Framework;
using EldeRen.Server.Common;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
    internal abstract class RcvChangesPreviewHelper : TeamDevBaseHelper
    {
        /// <summary>
        /// Column keys; all but ITEM equal the names of properties of this class.
        /// </summary>
        public const string ITEM = "Item";
        public const string INCLUDE = "Include";
        public const string ENABLED = "Enabled";
        public const string NOTES = "Notes";
        public const string REFERENCE_MESSAGES = "ReferenceMessages";
        public const string BASE_ITEM = "BaseItem";
        private bool m_Inlcude;

        public event EventHandler IncludeChanged;

        public RcvChangesPreviewHelper()
        {
            // Both start non-null, so callers can add messages and read Notes without null checks;
            // Enabled starts false.
            ReferenceMessages = new List<KeyValuePair<string, string>>();
            this.Notes = string.Empty;
        }

        public abstract ReceiveChangesBaseItem BaseItem
        {
            get;
        }

        [DisplayName("")]
        public bool Include
        {
            get
            {
                return this.m_Inlcude;
            }
            set
            {
                // IncludeChanged fires only on an actual change, after the new value is stored, so
                // handlers that read Include see the new state. Assigning the same value again
                // raises nothing.
                if (this.m_Inlcude != value)
                {
                    this.m_Inlcude = value;

                    if (IncludeChanged != null)
                    {
                        IncludeChanged(this, new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Labelled with the Action resource of the Elderen messages rather than a Notes label.
        /// </summary>
        [LocalizedDisplayName(typeof(Jalnora.Elderen.UI.Resources.Messages), "Action")]
        public string Notes { get; set; }

        [DisplayName(" ")]
        public bool Enabled { get; set; }

        /// <summary>
        /// Formats the ObjectReferencesMissingExtension template with item name, dependency type
        /// and dependency name as arguments 0, 1 and 2. It then appends the result paired with the
        /// text of MessageLevel.Warning.
        /// </summary>
        public void addReferenceMessage(string item_name, string dependency_type, string dependency_name)
        {
             this.ReferenceMessages.Add(
                new System.Collections.Generic.KeyValuePair<string, string>(
                    string.Format(
                        Jalnora.Packages.TeamDevClient.UI.Resources.Messages.ObjectReferencesMissingExtension,
                        item_name,
                        dependency_type, 
                        dependency_name),
                    MessageLevel.Warning.ToString()
                    ));
        }
        
        public System.Collections.Generic.IList<System.Collections.Generic.KeyValuePair<string, string>> ReferenceMessages { get; set; }
    }
}
