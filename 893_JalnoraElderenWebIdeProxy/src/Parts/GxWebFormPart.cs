/*
 * Wraps a WebFormPart and its owning object, exposing the part to this assembly only through
 * InnerPart; the parameterless constructor passes null to the base and leaves both fields null.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.WebForm;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public class GxWebFormPart : GxKBObjectPart
    {
		private WebFormPart m_part;
		private GxKBObject m_owner;

		internal GxWebFormPart(WebFormPart part, GxKBObject owner) : base(part)
		{
			m_part = part;
			m_owner = owner; 
		}

		public GxWebFormPart() : base(null)
		{
		}

		internal WebFormPart InnerPart
		{
			get
			{
				return m_part;
			}
		}
    }
}
