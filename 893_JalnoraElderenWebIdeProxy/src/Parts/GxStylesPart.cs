/*
 * Exposes a design styles part's source text and its class references, which a DesignSystemHelper
 * built over the owning object collects and which are returned serialized to a JSON string.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Newtonsoft.Json;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
	public class GxStylesPart : GxKBObjectPart
	{

		internal DesignStylesPart m_stylesPart;
		DesignSystemHelper m_Helper;
		private GxKBObject m_owner;

		public GxStylesPart()
		{

		}

		internal GxStylesPart(DesignStylesPart part, GxKBObject owner)
			: base(part)
		{
			m_owner = owner;
			m_stylesPart = part;
			// The part's KBObject is cast with as, so the helper receives null when the owner is
			// not a DesignSystem.
			m_Helper = new DesignSystemHelper((part.KBObject as DesignSystem));
		}

		public string Source
        {
            get
            {
                return m_stylesPart.Source;
            }
        }

		public string References
		{
			get
			{
				return JsonConvert.SerializeObject(m_Helper.GetClassesReferences());
			}
		}
    }
}
