/*
 * An EntityDefault variant that records nothing new: adding keys and refreshing do nothing, key
 * reads return an empty string, and every flag reads false and ignores writes. The removal methods
 * are inherited unchanged, and because the IsDefault setter does nothing here, removing keys never
 * changes the flag.
 */
using System;

using Jalnora.Architecture.Common.Objects;

using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Defaults
{
    internal partial class EntityNoDefault : EntityDefault
    {
        public EntityNoDefault(Entity entity)
            : base(entity)
        {
        }

        public override bool CanCalculateDefault()
        {
            return true;
        }

        public override void AddAppendKey(string provider, string data)
        {
        }

        public override void AddDefaultKey(string provider, string data)
        {
        }

        public override void RefreshDefault()
        {
        }

        public override string GetAppendKeys(string provider)
        {
            return String.Empty;
        }

        public override string GetDefaultKeys(string provider)
        {
            return String.Empty;
        }

        public override bool IsCalculatingDefault
        {
            get { return false; }
            set { }
        }

        public override bool IsDefault
        {
            get { return false; }
            set { }
        }

        public override bool IsDefaultCalculated
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Nulls the Defaults and Appends properties, each one only when a value is currently
        /// stored.
        /// </summary>
        private void RemoveDefaultProperties()
        {
            if (m_Object.GetPropertyAsString(EntityNoDefault.Properties.Defaults) != null)
            {
                m_Object.SetPropertyValue(EntityNoDefault.Properties.Defaults, null);
            }

            if (m_Object.GetPropertyAsString(EntityNoDefault.Properties.Appends) != null)
            {
                m_Object.SetPropertyValue(EntityNoDefault.Properties.Appends, null);
            }

        }
    }
}
