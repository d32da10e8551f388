/*
 * Declares a read-only row, column and character position, plus an implementation whose setters
 * and Initialize let one instance be reused.
 */
namespace Jalnora.Architecture.UI.Framework.Controls
{
	public interface ILineInformation
	{
		int Row {get;}
		int Column {get;}
		int Character {get;}
	}

	public class DCOLineInformation : ILineInformation
	{
		private int m_Row;
		private int m_Column;
		private int m_Character;

		public DCOLineInformation(int row, int column, int character)
		{
			m_Row = row;
			m_Column = column;
			m_Character = character;
		}

		public int Row
		{
			get {return m_Row;}
			set {m_Row = value;}
		}

		public int Column
		{
			get {return m_Column;}
			set {m_Column = value;}
		}

		public int Character
		{
			get {return m_Character;}
			set {m_Character = value;}
		}

		/// <summary>
		/// Resets all three values to zero through the property setters.
		/// </summary>
		public void Initialize()
		{
			Row = 0;
			Column = 0;
			Character = 0;
		}
	}
}
