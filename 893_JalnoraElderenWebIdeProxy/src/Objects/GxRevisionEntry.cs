/*
 * Presents one history record of a knowledge-base entity, together with the revision it belongs
 * to, as read-only values: operation, entity key, description, display name and user. Every
 * property reads through the two fields that the internal constructor sets, so an instance built
 * with the parameterless constructor has nothing to read from.
 */
using System;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
    public class GxRevisionEntry
    {
        private Jalnora.Udm.Framework.EntityHistory m_entityHistory;
        private Jalnora.Architecture.Common.Objects.KBVersionRevision m_revision;
        
        public GxRevisionEntry()
        {
        }
        
        internal GxRevisionEntry(Jalnora.Udm.Framework.EntityHistory e, Jalnora.Architecture.Common.Objects.KBVersionRevision r)
        {
            m_entityHistory = e;
            m_revision = r;
        }

        public string Operation
        {
            get
            {
                return m_entityHistory.Operation.ToString();
            }
        }

        public GxEntityKey EntityKey
        {
            get
            {
                // Each read builds a new GxEntityKey around the history key rather than returning
                // a stored one.
                return new GxEntityKey(m_entityHistory.Key);
            }
        }

        public string OperationDescription
        {
            get
            {
                return m_revision.OperationDescription;
            }
        }

        public string Name
        {
            get
            {
                // The key's type GUID is compared with the GUIDs of three knowledge-base classes,
                // and a match gives a labelled name. The environment label uses the history
                // record's own name, while the version and knowledge base labels take their names
                // from the revision's model.
                if (m_entityHistory.Key.Type == typeof(Jalnora.Architecture.Common.Objects.KBModel).GUID)
                {
                    return String.Format("(Properties) Environment '{0}'", m_entityHistory.GetName());
                }
                else if (m_entityHistory.Key.Type == typeof(Jalnora.Architecture.Common.Objects.KBVersion).GUID)
                {
                    return String.Format("(Properties) Version '{0}'", m_revision.Model.Name);
                }
                else if (m_entityHistory.Key.Type == typeof(Jalnora.Architecture.Common.Objects.KBProperties).GUID)
                {
                    return String.Format("(Properties) Knowledge Base '{0}'", m_revision.Model.KB.Name);
                }
                // Any other entity type falls back to the name stored in the history record.
                return m_entityHistory.GetName();
            }
        }

        public string UserName
        {
            get
            {
                return m_entityHistory.Username;
            }
        }

    }
}
