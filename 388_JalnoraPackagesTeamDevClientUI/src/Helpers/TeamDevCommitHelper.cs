/*
 * Row model for an object offered in a commit. On top of the entity key it tracks conflict, ignore
 * and send flags, and an include flag that refuses objects which may not be committed. It also
 * keeps timestamps shown in local time, a change label with a matching icon, and a changeset name.
 * GetKBPropertiesHelper builds the row that stands for the knowledge base properties.
 */
using Jalnora.Architecture.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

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
using Jalnora.Packages.TeamDevClient.BL;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Udm.Framework;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;

using Infragistics.Win;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
    internal class TeamDevCommitHelper : TeamDevEntityHelper
    {
        private const string PROPERTIES_NAME = "Properties";

        [Browsable(false)]
        public bool PartialCommitted { get; set; }
        [Browsable(false)]
        public bool SuccessfullyMerged { get; set; }
        [Browsable(false)]
        public bool InConflict { get; set; }
        public bool Hide { get; set; }
        [Browsable(false)]
        public bool Ignore { get; set; }
        [Browsable(false)]
        public bool ForceSend { get; set; }

        bool m_Include;

        [DisplayName("")]
        public bool Include
        {
            get { return m_Include; }
            set
            {
                if (value != m_Include)
                {
                    // Only switching Include on is checked. It is refused when the row is in
                    // conflict, or when a key exists and CouldBeCommited rejects it. A refusal
                    // leaves Include false and writes a warning to the Team Development output,
                    // with the conflict message taking precedence. Switching Include off is always
                    // accepted.
                    if (value)
                    {
                        if (InConflict ||
                            (Key != null && !UIServices.TeamDevClient.CouldBeCommited(Key)))
                        {
                            m_Include = false;
                            CommonServices.Output.SelectOutput("Team Development");
                            if (InConflict)
                                CommonServices.Output.AddWarningLine(Messages.FormatConflictCommitObject(Type, Name));
                            else
                                CommonServices.Output.AddWarningLine(Messages.FormatCommitNoLockedObject(Type, Name));
                            return;
                        }
                    }
                    m_Include = value;
                }
            }
        }

        /// <summary>
        /// Applies the same check as the Include setter, but without the InConflict test and
        /// without any output. False is always stored; true is stored only when there is no key or
        /// the key may be committed, and otherwise the value is left as it was.
        /// </summary>
        internal void SilentSetIncludeProperty(bool include)
        {
            if (!include ||
                Key == null || UIServices.TeamDevClient.CouldBeCommited(Key))
            {
                m_Include = include;
            }
        }
                
        DateTime m_ModifiedOn;
        [LocalizedDisplayName(typeof(Messages), "ModifiedOn")]
        public DateTime? Modified
        {
            get
            {
                // DateTime.MinValue, the field default, means not set and reads as null. The
                // setter ignores null, so a stored time can be replaced but not cleared;
                // LastUpdate follows the same rule.
                if (m_ModifiedOn == DateTime.MinValue)
                    return null;
                else
                    return m_ModifiedOn.ToLocalTime();
            }
            set
            {
                if (value.HasValue)
                    m_ModifiedOn = value.Value;
            }
        }
        

        string m_Action;
        [LocalizedDisplayName(typeof(Messages), "LocalState")]
        public string Action
        {
            // A row in conflict reads as its label, a slash, then the conflict text. The result is
            // never null, because concatenation turns a null label into an empty string.
            get { return m_Action + (InConflict ? "/" + Messages.InConflict : ""); }
            set { m_Action = value; }
        }

        [DisplayName(" ")]
        public Bitmap ActionIcon
        {
            get
            {
                // Properties rows always get the modified icon. Other rows test the label by
                // substring against the localized inserted, modified and deleted labels in that
                // order, and the first hit wins, so the conflict suffix does not change the match.
                if (IsKBPropertiesHelper())
                    return GetModifiedIcon();

                if (Action.Contains(Mode.Insert.GetActionName()))
                    return GetInsertedIcon();
                else if (Action.Contains(Mode.Update.GetActionName()))
                    return UIServices.KB.CurrentModel.GetServerLockModel() && UIServices.TeamDevClient.IsForceEdit(Key) ? GetForceEditModifiedIcon() : GetModifiedIcon();
                else if (Action.Contains(Mode.Delete.GetActionName()))
                    return GetDeletedIcon();

                return null;
            }
        }

        DateTime m_LastUpdate;
        [LocalizedDisplayName(typeof(Messages), "LastSynchronized")]
        public DateTime? LastUpdate
        {
            get
            {
                if (m_LastUpdate == DateTime.MinValue)
                    return null;
                else
                    return m_LastUpdate.ToLocalTime();
            }
            set
            {
                if (value.HasValue)
                    m_LastUpdate = value.Value;
            }
        }

        [LocalizedDisplayName(typeof(Messages), "User")]
        public string User { get; set; }

        [LocalizedDisplayName(typeof(Messages), "Module")]
        public string Module { get; set; }

        /// <summary>
        /// New rows start with the localized no-changeset text; NOCHANGELIST is static, so it is
        /// set before any instance initializer reads it.
        /// </summary>
        string m_Changelist = NOCHANGELIST;

        static internal string NOCHANGELIST = Messages.NoChangeset;

        [LocalizedDisplayName(typeof(Messages), "ChangelistColumn")]
        public string Changeset
        {
            get { return m_Changelist; }
            set { m_Changelist = value; }
        }

        public bool MatchPattern(string pattern)
        {
            if (StringPatternHelper.MatchPattern(Name, Description, pattern))
                return true;
            return false;
        }

        public static PropertyHelper GetKBPropertiesHelper()
        {
            // The PropertyHelper constructor sets Include to true before this initializer assigns
            // Key, so Key is still null then and CouldBeCommited is not consulted. The key pairs
            // the KBProperties type GUID with id 1.
            return new PropertyHelper()
            {
                Type = PropertiesType.KnowledgeBase,
                Name = PROPERTIES_NAME,
                Description = string.Empty,
                Key = new EntityKey(typeof (KBProperties).GUID, 1) 
            };
        }
    }
}
