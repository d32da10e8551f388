/*
 * Position in an object part that carries an arbitrary reference object and optional display text.
 */
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Location
{
	public class ReferencePosition : KBObjectPosition
	{
		private readonly object m_Reference;
		private string m_Text;

		public ReferencePosition(KBObjectPart part, object reference)
			: this(part, reference, string.Empty)
		{ }

		public ReferencePosition(KBObjectPart part, object reference, string text) : base(part)
		{
			m_Reference = reference;
			m_Text = text;
		}

		public string Text
		{
			get { return m_Text; }
			set { m_Text = value; }
		}

		public object Reference
		{
			get { return m_Reference; }
		}

		/// <summary>
		/// Display priority is non-empty Text, then the reference's own string, then the base
		/// position text; a null or empty Text never wins.
		/// </summary>
		public override string ToString()
		{
			if (m_Text != null && m_Text.Length > 0)
				return m_Text;
			if (m_Reference != null)
				return m_Reference.ToString();

			return base.ToString();
		}
	}
}
