/*
 * Describes the connection settings consumed by IUdmConnectionManager and IUdmConnection. Every
 * member is read-only except Directory, which callers may also set.
 */
namespace Jalnora.Udm.Architecture.Common
{
	public interface IKBConnectionInfo
	{
		string Location
		{
			get;
		}

		string Directory
		{
			get;
			set;
		}

		string ConnectionStringBasic
		{
			get;
		}

		string ConnectionStringFull
		{
			get;
		}

		string ServerInstance
		{
			get;
		}

		string DBName
		{
			get;
		}

		bool EnableMultiUser
		{
			get;
		}

		bool DetachOnClose
		{
			get;
		}
	}
}
