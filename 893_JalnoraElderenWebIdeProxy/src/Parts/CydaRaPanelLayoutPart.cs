/*
 * Wraps a work-with-devices pattern part together with one pattern instance element and the
 * GxKBObject that owns it, and exposes them read-only; Owner returns the owner's inner KBObject.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Parts;


namespace Jalnora.Elderen.WebIdeProxy.Parts
{
	public class CydaRaPanelLayoutPart : GxKBObjectPart
	{
		Jalnora.Patterns.WorkWithDevices.Parts.WorkWithDevicesPatternPart m_part;
		PatternInstanceElement m_layoutElement;
		GxKBObject m_owner;
		internal CydaRaPanelLayoutPart(Jalnora.Patterns.WorkWithDevices.Parts.WorkWithDevicesPatternPart part, PatternInstanceElement pie, GxKBObject owner) : base(part)
		{
			m_part = part;
			m_owner = owner;
			m_layoutElement = pie;
		}
		/// <summary>
		/// All three fields stay null here, so Owner throws on m_owner while InnerPart and
		/// LayoutElement return null.
		/// </summary>
		public CydaRaPanelLayoutPart(): base (null) 
		{
		}

		internal WorkWithDevicesPatternPart InnerPart { get { return m_part; } }

		public PatternInstanceElement LayoutElement { get { return m_layoutElement; } }
		public KBObject Owner { get { return m_owner.InnerKBObject; } }




	}
}
