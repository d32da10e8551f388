using System.Threading;

namespace Jalnora.Common.Helpers.Threading
{
	/// <summary>
	/// One value of T per thread, made on the thread's first read.
	/// </summary>
	public class ThreadStorage<T> where T : new()
	{
		private readonly ThreadLocal<T> m_Value = new ThreadLocal<T>(() => new T());

		public T Current
		{
			get { return m_Value.Value; }
		}
	}
}
