/*
 * Declares an open database connection that exposes its IKBConnectionInfo and IUdmCommandEngine.
 * It offers begin, commit and rollback calls, plus a way to save a memento within a transaction.
 */
namespace Jalnora.Udm.Architecture.Common
{
	public interface IUdmConnection
	{
		void CreateDatabaseTables(IKBConnectionInfo info);

		void Close();

		void Release();

		IKBConnectionInfo ConnectionInfo
		{
			get;
		}

		IUdmCommandEngine CommandEngine
		{
			get;
		}

		void BeginTransaction();

		void Commit();

		void Rollback();

		void SaveMementoInTransaction(Jalnora.Common.IMemento memento);
	}
}
