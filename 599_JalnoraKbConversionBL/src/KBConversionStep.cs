/*
 * Reports a conversion task's progress as a snapshot of task id, total and current step numbers
 * and state, plus a Cancel flag that any holder can set.
 */
using Jalnora.Architecture.Common.Services;

namespace Jalnora.KbConversion.BL
{
	public class KBConversionStep: IKBConversionStep
	{
		private int m_taskId;
		private int m_total;
		private int m_current;
		private KBConversionTaskState m_state;
		private bool m_cancel;

		/// <summary>
		/// Internal, so only this assembly creates steps; every value except Cancel is fixed here
		/// and read-only afterwards.
		/// </summary>
		internal KBConversionStep(int taskId, int totalSteps, int currentStep, KBConversionTaskState state)
		{
			m_taskId = taskId;
			m_total = totalSteps;
			m_current = currentStep;
			m_state = state;
		}

		/// <summary>
		/// The only mutable member, and it starts false.
		/// </summary>
		public bool Cancel { get { return m_cancel; } set { m_cancel=value;} }
		public int ID { get { return m_taskId; } }
		public int Total { get { return m_total; } }
		public int Current { get { return m_current; } }
		public KBConversionTaskState State { get { return m_state; } }
	}
}
