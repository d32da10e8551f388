/*
 * Wraps a data view structure part and presents its attributes and platforms as lists of
 * DVAttribute and DVPlatform wrappers. Both lists are filled together on the first read of either
 * property and reused afterwards, so they reflect the wrapped part as it was at that moment.
 * DVAttribute and DVPlatform themselves read through to the wrapped objects on every property
 * access.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.Internals;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public class GxDVStructurePart : GxKBObjectPart
    {
        DataViewStructurePart m_part;
        GxKBObject m_owner;        
        List<DVAttribute> m_attributes;
        List<DVPlatform>  m_platforms;

        internal GxDVStructurePart(DataViewStructurePart part, GxKBObject owner)
            : base(part)
        {
            m_part = part;
            m_owner = owner;
        }

        /// <summary>
        /// Passes null to the base and sets no fields. Attributes and Platforms then cannot load,
        /// because m_part is null.
        /// </summary>
        public GxDVStructurePart()
            : base(null)
        {

        }

        public List<DVAttribute> Attributes
        {
            get
            {
                OnBeforeDataAccess();
                return m_attributes;
            }
        }

        public List<DVPlatform> Platforms
        {
            get
            {
                OnBeforeDataAccess();
                return m_platforms;
            }
        }

        /// <summary>
        /// Both lists are reset and rebuilt whenever either one is still null, which keeps them
        /// loaded as a pair. A part with no attributes or platforms gives empty lists.
        /// </summary>
        void OnBeforeDataAccess()
        {
            if (m_platforms == null || m_attributes == null)
            {
                m_attributes = new List<DVAttribute>();
                m_platforms = new List<DVPlatform>();
                foreach (Jalnora.Elderen.Common.Objects.DataViewAttribute platform in m_part.Attributes)
                {
                    m_attributes.Add(new DVAttribute(platform));
                }
                foreach (Jalnora.Elderen.Common.Objects.DataViewPlatform platform in m_part.Platforms)
                {
                    m_platforms.Add(new DVPlatform(platform));
                }
            }
        }

        public override GxEntityKey OwnerKey
        {
            get { return base.OwnerKey; }
        }


    }

    public class DVAttribute
    {
        Jalnora.Elderen.Common.Objects.DataViewAttribute m_att;

        internal DVAttribute(Jalnora.Elderen.Common.Objects.DataViewAttribute att)
        {
            m_att = att;
        }

        /// <summary>
        /// Leaves m_att null, so the properties only work on instances created by the internal
        /// constructor.
        /// </summary>
        public DVAttribute() { }
      
        public string InternalName
        {
            get { return m_att.InternalName; }
        }

        public string ExternalName
        {
            get { return m_att.ExternalName; }
        }

        public string Description
        {
            get { return m_att.Description; }
        }


    }

    public class DVPlatform
    {
        Jalnora.Elderen.Common.Objects.DataViewPlatform m_platform;

        internal DVPlatform(Jalnora.Elderen.Common.Objects.DataViewPlatform platform)
        {
            m_platform = platform;
        }

        /// <summary>
        /// Leaves m_platform null, so Name and Description need an instance from the internal
        /// constructor.
        /// </summary>
        public DVPlatform() { }

        public string Name
        {
            // Uses the platform's ToString value as its name.
            get { return m_platform.ToString(); }
        }

        public string Description
        {
            get { return m_platform.Description; }
        }


    }
}
