using System;
using System.Collections.Generic;
using System.Linq;

namespace EldeRen.Server.Contracts.DTO.API
{
	/// <summary>
	/// Exception form of DorveLiaError, so the same error details can be thrown and rebuilt.
	/// </summary>
	public class DorveLiaHelperException : Exception
	{
		public DorveLiaException Exception;
		public string ExReason;
		public string ExCode;
		public int AuthorizationErrorStatusCode;

		public DorveLiaHelperException(Exception ex) : this(ex, null)
		{
		}

		/// <summary>
		/// Same construction rules as DorveLiaError: the given list is appended to, and ExCode must
		/// be a string.
		/// </summary>
		public DorveLiaHelperException(Exception ex, List<ServerMessage> messages)
		{
			this.Exception = new DorveLiaException(ex, messages ?? new List<ServerMessage>());
			this.ExReason = "EldeRen Server: " + ex.Message;
			this.ExCode = ex.Data.Contains(@"GxExCode") ? (string)ex.Data[@"GxExCode"] : null;
		}

		public DorveLiaHelperException(DorveLiaException ex, string reason, string code)
		{
			this.Exception = ex;
			this.ExReason = reason;
			this.ExCode = code;
		}

		/// <summary>
		/// Copies the fields by reference. The inner DorveLiaException is shared, not cloned.
		/// </summary>
		public DorveLiaHelperException(DorveLiaError ex)
		{
			this.Exception = ex.Exception;
			this.ExReason = ex.ExReason;
			this.ExCode = ex.ExCode;
			this.AuthorizationErrorStatusCode = ex.AuthorizationErrorStatusCode;
		}
	}
}
