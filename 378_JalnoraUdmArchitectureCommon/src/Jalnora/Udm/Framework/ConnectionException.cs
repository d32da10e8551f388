/*
 * Defines an exception for connection failures that carries either a message with an inner
 * exception or one code from a fixed list.
 */
using System;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.Udm.Framework
{
	///<summary> Excepción de conexión </summary>
	public class ConnectionException : GxException
	{
		public enum ErrorCode
		{
			Unknown,
			ServerUnavailable,
			AuthenticationFailed,
			NoPermisionsOnDB,
			NoCreateDatabasePermisions,
			FileSystemPermisionsDenied,
			ServerIsNotMsSqlServer,
			ServerDoesNotExist,
			InvalidUser,
			PermissionDeniedToCreateDb,
			InvalidAttachment
		}

		#region Error property

		// Type-safe property accessor
		private ErrorCode m_err;

		/// <summary>
		/// Unknown, the first member, unless the code constructor was used; the message
		/// constructors never set it.
		/// </summary>
		public ErrorCode Error
		{
			get { return m_err; }
		}

		#endregion

		public ConnectionException()
		{
		}

		public ConnectionException(string message, Exception innerException) :
			base(message, innerException)
		{
		}

		public ConnectionException(ErrorCode error)
		{
			m_err = error;
		}
	}
}
