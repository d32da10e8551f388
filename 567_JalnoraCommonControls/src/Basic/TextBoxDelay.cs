using System;
using System.Windows.Forms;

namespace Jalnora.Common.Controls.Basic
{
	/// <summary>
	/// Tells of text typed in any of the given boxes once the typing pauses, so a filter is not
	/// run on every key. TextChanged's sender is the box last changed.
	/// </summary>
	public class TextBoxDelay : IDisposable
	{
		/// <summary>
		/// How long the typing must pause, in milliseconds.
		/// </summary>
		public const int DefaultDelay = 400;

		private readonly TextBox[] m_TextBoxes;
		private readonly Timer m_Timer;
		private TextBox m_Changed;

		public event EventHandler TextChanged;

		/// <summary>
		/// How long the typing must pause, in milliseconds (DefaultDelay unless set).
		/// </summary>
		public int Delay
		{
			get { return m_Timer.Interval; }
			set { m_Timer.Interval = value; }
		}

		public TextBoxDelay(params TextBox[] textBoxes)
		{
			m_TextBoxes = textBoxes;
			m_Timer = new Timer { Interval = DefaultDelay };
			m_Timer.Tick += Timer_Tick;
			foreach (TextBox textBox in m_TextBoxes)
				textBox.TextChanged += TextBox_TextChanged;
		}

		private void TextBox_TextChanged(object sender, EventArgs e)
		{
			// Each change starts the wait again.
			m_Changed = sender as TextBox;
			m_Timer.Stop();
			m_Timer.Start();
		}

		private void Timer_Tick(object sender, EventArgs e)
		{
			m_Timer.Stop();
			TextChanged?.Invoke(m_Changed, EventArgs.Empty);
		}

		public void Dispose()
		{
			foreach (TextBox textBox in m_TextBoxes)
				textBox.TextChanged -= TextBox_TextChanged;
			m_Timer.Dispose();
		}
	}
}
