/*
 * Exposes the source text of a design tokens part, read from the wrapped part on each access.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
	public class GxTokensPart : GxKBObjectPart
	{

		internal DesignTokensPart m_tokensPart;
		private GxKBObject m_owner;

		/// <summary>
		/// Source reads m_tokensPart, which only the internal constructor sets.
		/// </summary>
		public GxTokensPart()
		{

		}

		internal GxTokensPart(DesignTokensPart part, GxKBObject owner)
			: base(part)
		{
			m_owner = owner;
			m_tokensPart = part;
		}

		public string Source
        {
            get
            {
                return m_tokensPart.Source;
            }
        }

    }
}
