/*
 * Plain mutable holder for an element's X and Y as floats plus a PositionType, with no checks on
 * the values.
 */
namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	public class ElementPosition
	{
		private float m_X;
		private float m_Y;
		private PositionType m_Type;

		public ElementPosition()
		{
		}

		public float X
		{
			get { return m_X; }
			set { m_X = value; }
		}

		public float Y
		{
			get { return m_Y; }
			set { m_Y = value; }
		}

		public PositionType Type
		{
			get { return m_Type; }
			set { m_Type = value; }
		}
	}
}
