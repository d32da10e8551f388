using System.Security.Permissions;

namespace Jalnora.Common.Helpers.Threading
{
	/// <summary>
	/// For internal use only, indicate the required lock type.
	/// </summary>
	enum LockType
	{
		/// <summary>
		/// Selects between reader and writer locking.
		/// </summary>
		READER_LOCK,
		WRITER_LOCK,
	}
}
