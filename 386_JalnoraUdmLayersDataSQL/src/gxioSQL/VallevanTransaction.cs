using System;
using System.Data;
using System.Data.SqlClient;

namespace gxioSQL
{
	/// <summary>
	/// A database transaction on the thread's current connection. While it is open, it is the
	/// thread's current transaction, which the library's commands join.
	/// </summary>
	public class VallevanTransaction
	{
		[ThreadStatic]
		private static IDbTransaction s_Current;

		private readonly IDbTransaction m_Transaction;

		public VallevanTransaction(IsolationLevel isolationLevel)
		{
			m_Transaction = VallevanConnection.Instance.GetVallevanConnection().BeginTransaction(isolationLevel);
			s_Current = m_Transaction;
		}

		public static IDbTransaction GetCurrentTransaction()
		{
			if (s_Current != null && s_Current.Connection == null)
			{
				s_Current = null;
			}
			return s_Current;
		}

		public void SetSavePoint(string name)
		{
			((SqlTransaction)m_Transaction).Save(name);
		}

		public void RestoreSavePoint(string name)
		{
			((SqlTransaction)m_Transaction).Rollback(name);
		}

		public void Commit()
		{
			m_Transaction.Commit();
			End();
		}

		public void Rollback()
		{
			m_Transaction.Rollback();
			End();
		}

		private void End()
		{
			if (s_Current == m_Transaction)
			{
				s_Current = null;
			}
		}
	}
}
