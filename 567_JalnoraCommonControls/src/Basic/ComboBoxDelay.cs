using System;
using System.Windows.Forms;

namespace Jalnora.Common.Controls.Basic
{
	/// <summary>
	/// Tells of text typed in a combo box once the typing has paused for the given time, so the
	/// work it starts (e.g. asking a server) runs once instead of on every key.
	/// </summary>
	public class ComboBoxDelay : IDisposable
	{
		private readonly ComboBox m_ComboBox;
		private readonly Timer m_Timer;

		public event EventHandler TextUpdate;

		public ComboBoxDelay(ComboBox comboBox)
			: this(comboBox, TextBoxDelay.DefaultDelay)
		{
		}

		public ComboBoxDelay(ComboBox comboBox, int delay)
		{
			m_ComboBox = comboBox;
			m_Timer = new Timer { Interval = delay };
			m_Timer.Tick += Timer_Tick;
			m_ComboBox.TextUpdate += ComboBox_TextUpdate;
		}

		private void ComboBox_TextUpdate(object sender, EventArgs e)
		{
			// Each change starts the wait again.
			m_Timer.Stop();
			m_Timer.Start();
		}

		private void Timer_Tick(object sender, EventArgs e)
		{
			m_Timer.Stop();
			TextUpdate?.Invoke(m_ComboBox, EventArgs.Empty);
		}

		public void Dispose()
		{
			m_ComboBox.TextUpdate -= ComboBox_TextUpdate;
			m_Timer.Dispose();
		}
	}
}
