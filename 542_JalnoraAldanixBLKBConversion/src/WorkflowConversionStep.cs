/*
 * Holds a conversion step's progress as plain settable values: an ID, total and current counts, a
 * task state and a cancel flag. There are no checks between them and no derived values.
 */
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Aldanix.BL.KBConversion
{
	internal class  WorkflowConversionStep : IKBConversionStep
	{
		private int m_ID;
		private int m_Total;
		private int m_Current;
		private KBConversionTaskState m_State;
		private bool m_Cancel;

		#region IKBConversionStep Members

		public int ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		public int Total
		{
			get { return m_Total; }
			set { m_Total = value; }
		}

		public int Current
		{
			get { return m_Current; }
			set { m_Current = value; }
		}

		public KBConversionTaskState State
		{
			get { return m_State; }
			set { m_State = value; }
		}

		public bool Cancel
		{
			get { return m_Cancel; }
			set { m_Cancel = value; }
		}

		#endregion
	}
}
